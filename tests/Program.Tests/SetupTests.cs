/*
 * Exercises session handling and the stored instrument setup that the Setup listing shows line by
 * line. Sessions are numbered from one and are dropped by ShutDownApp, and a bridge built with no
 * connected analyzer has no session. Sweep, frequency and reference-plane values written through
 * Module1 entry points are read back as listing lines or flags. Most tests call Open and then use
 * session 1. Status chains are joined with bitwise OR, which is 0 only when every call returned 0.
 * Preset, SaveSetup and RecallSetup are checked together, including that a failed recall keeps the
 * current setup.
 */
using System;
using System.IO;
using System.Linq;
using AC_BridgeLayer;
using AnalyzerStandIn;
using Xunit;
using static Native;

public unsafe class SetupTests
{
	[Fact]
	public void SessionsAreNumberedFromOneAndClosedByShutDownApp()
	{
		Open();
		delegate* unmanaged<uint, uint, int> setIFBW = &Module1.SetIFBW;
		// Open gives session 1, so this call succeeds, while an unopened number such as 7 is
		// reported as UnknownSession.
		Assert.Equal(0, setIFBW(1, 1000));
		Assert.Equal(UnknownSession, setIFBW(7, 1000));
		// After ShutDownApp the same number 1 is unknown as well, so a closed session cannot be
		// used again.
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.ShutDownApp)(1));
		Assert.Equal(UnknownSession, setIFBW(1, 1000));
	}

	[Fact]
	public void FinishEnumerateDevicesFailsWhenNoAnalyzerIsConnected()
	{
		// Analyzer.Connected is shared static state; the copy lets the list be put back right
		// after the bridge is built, so other tests still see their analyzers.
		Analyzer[] connected = Analyzer.Connected.ToArray();
		Analyzer.Connected.Clear();
		BridgeClass bridge = new BridgeClass();
		Analyzer.Connected.AddRange(connected);
		// The list is already restored before this call, yet the bridge built while it was empty
		// is expected to report UnknownSession, and Preset on session 1 fails the same way.
		Assert.Equal(BridgeClass.UnknownSession, bridge.FinishEnumerateDevices());
		Assert.Equal(BridgeClass.UnknownSession, bridge.Preset(1));
	}

	[Fact]
	public void SweepSetupIsKeptAndFlagsReadBackWithOnlyOneTrue()
	{
		Open();
		// Setters for indexed values take the index as their second argument, and the listing
		// shows it in brackets, as SmoothingPercentage[2] and InternalSrcPwr[2].
		int status = ((delegate* unmanaged<uint, uint, int>)&Module1.SetIFBW)(1, 500)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetAveragingFactor)(1, 8)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetAveragingType)(1, 2)
			| ((delegate* unmanaged<uint, int>)&Module1.ResetAveragingCount)(1)
			| ((delegate* unmanaged<uint, uint, float, int>)&Module1.SetSmoothingPercentage)(1, 2, 5.5f)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetInternalSrcPwr)(1, 2, -10f)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetSweepType)(1, 3)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetDelayPerPoint)(1, 0.25)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetAveragingOnOff)(1, 1)
			| ((delegate* unmanaged<uint, uint, ushort, int>)&Module1.SetSmoothingMode)(1, 2, 1)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetCwMode)(1, 2)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetDelayPerPointMode)(1, 1)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetHighSensitivity)(1, 0xFFFF);
		Assert.Equal(0, status);
		// Only 1 counts as on: CwMode set to 2 and HighSensitivity set to 0xFFFF both read back
		// False.
		SetupHas("IFBW=500", "AveragingFactor=8", "AveragingType=2", "SmoothingPercentage[2]=5.5", "InternalSrcPwr[2]=-10", "SweepType=3", "DelayPerPoint=0.25", "AveragingOnOff=True", "SmoothingMode[2]=True", "CwMode=False", "DelayPerPointMode=True", "HighSensitivity=False");
		Assert.Equal(1, Flag(&Module1.GetAveragingOnOff));
		Assert.Equal(0, Flag(&Module1.GetCwMode));
		Assert.Equal(1, Flag(&Module1.GetDelayPerPointMode));
		Assert.Equal(0, Flag(&Module1.GetHighSensitivity));
		// Seeded with 7 so each GetSmoothingMode call must overwrite it; index 3 was never set and
		// reads 0.
		ushort mode = 7;
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, ushort*, int>)&Module1.GetSmoothingMode)(1, 2, &mode));
		Assert.Equal(1, mode);
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, ushort*, int>)&Module1.GetSmoothingMode)(1, 3, &mode));
		Assert.Equal(0, mode);
	}

	[Fact]
	public void SmoothingPercentageOutsideZeroToHundredFailsAndChangesNothing()
	{
		Open();
		delegate* unmanaged<uint, uint, float, int> setPercentage = &Module1.SetSmoothingPercentage;
		// 100 is accepted, so the upper bound is inclusive; 100.5 and -1 are refused and the
		// stored value stays 100.
		Assert.Equal(0, setPercentage(1, 1, 100));
		Assert.Equal(BadValue, setPercentage(1, 1, 100.5f));
		Assert.Equal(BadValue, setPercentage(1, 1, -1));
		Assert.Contains("SmoothingPercentage[1]=100", Setup());
	}

	[Fact]
	public void FrequenciesFollowStartStopCenterSpanAndCw()
	{
		Open();
		((delegate* unmanaged<uint, double, int>)&Module1.SetStartFrequency)(1, 1e9);
		((delegate* unmanaged<uint, double, int>)&Module1.SetStopFrequency)(1, 2e9);
		((delegate* unmanaged<uint, uint, int>)&Module1.SetNumberOfFrequencyPoints)(1, 11);
		// Eleven points from 1e9 to 2e9 are spaced (2e9 - 1e9) / 10 = 1e8 apart, giving 10e8, 11e8
		// and so on up to 20e8.
		Assert.Equal(Enumerable.Range(10, 11).Select(i => i * 1e8), Frequencies(11));
		((delegate* unmanaged<uint, double, int>)&Module1.SetCenterFrequency)(1, 5e9);
		((delegate* unmanaged<uint, double, int>)&Module1.SetSpanFrequency)(1, 2e9);
		// Center 5e9 with span 2e9 gives a first point of 5e9 - 1e9 = 4e9 and a last point, the
		// eleventh, of 6e9.
		double[] frequencies = Frequencies(11);
		Assert.Equal(4e9, frequencies[0]);
		Assert.Equal(6e9, frequencies[10]);
		((delegate* unmanaged<uint, double, int>)&Module1.SetCwFrequency)(1, 3e9);
		((delegate* unmanaged<uint, uint, int>)&Module1.SetCwNumberOfPoints)(1, 5);
		((delegate* unmanaged<uint, ushort, int>)&Module1.SetCwMode)(1, 1);
		Assert.Equal(1, Flag(&Module1.GetCwMode));
		// In CW mode all five points sit at 3e9, and the sixth slot requested reads 0.
		Assert.Equal(new double[] { 3e9, 3e9, 3e9, 3e9, 3e9, 0 }, Frequencies(6));
	}

	[Fact]
	public void PresetRestoresDefaultsAndRecallSetupRestoresWhatWasSaved()
	{
		Open();
		// The file keeps the changed setup so that RecallSetup can undo the Preset below.
		string path = TempFile("saved-setup.txt");
		((delegate* unmanaged<uint, uint, int>)&Module1.SetIFBW)(1, 300);
		((delegate* unmanaged<uint, short, double, int>)&Module1.SetReferencePlaneDistance)(1, 1, 0.02);
		((delegate* unmanaged<uint, double, int>)&Module1.SetCwFrequency)(1, 2e9);
		((delegate* unmanaged<uint, ushort, int>)&Module1.SetCwMode)(1, 1);
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.SaveSetup)(1, Text(path)));
		Assert.Equal(0, Preset());
		// Preset brings IFBW back to 1000, drops the per-port reference plane distance and turns
		// CW mode off.
		Assert.Contains("IFBW=1000", Setup());
		Assert.DoesNotContain("ReferencePlaneDistance[1]=0.02", Setup());
		Assert.Equal(0, Flag(&Module1.GetCwMode));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallSetup)(1, Text(path)));
		// After recall the listing equals the saved file line for line, and with CW mode back on
		// the first frequency is the saved CW frequency.
		Assert.Equal(File.ReadAllLines(path), Setup());
		Assert.Equal(1, Flag(&Module1.GetCwMode));
		Assert.Equal(2e9, Frequencies(1)[0]);
		// A missing file gives FileError, and the setup still equals the saved file, so a failed
		// recall changes nothing.
		Assert.Equal(FileError, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallSetup)(1, Text(TempFile("missing.txt"))));
		Assert.Equal(File.ReadAllLines(path), Setup());
	}

	[Fact]
	public void ReferencePlaneIsKeptPerPortAndAutoReferencePlaneMeasuresTheDevice()
	{
		Open();
		int status = ((delegate* unmanaged<uint, short, double, int>)&Module1.SetReferencePlaneDistance)(1, 2, 0.05)
			| ((delegate* unmanaged<uint, short, double, int>)&Module1.SetReferencePlaneTime)(1, 1, 1e-10)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetDielectricType)(1, 4)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetDielectricOtherVal)(1, 2.2)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetReferencePlanePhaseOffset)(1, 2, 45f)
			| ((delegate* unmanaged<uint, short, double, int>)&Module1.SetReferencePlaneLossValue)(1, 1, 0.5)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetSystemReference)(1, 1);
		Assert.Equal(0, status);
		// Per-port values carry the port in brackets, and the port 1 time is listed as 1E-10.
		SetupHas("ReferencePlaneDistance[2]=0.05", "ReferencePlaneTime[1]=1E-10", "DielectricType=4", "DielectricOtherVal=2.2", "ReferencePlanePhaseOffset[2]=45", "ReferencePlaneLossValue[1]=0.5", "SystemReference=1");
		((delegate* unmanaged<uint, double, int>)&Module1.SetStartFrequency)(1, 1e9);
		((delegate* unmanaged<uint, double, int>)&Module1.SetStopFrequency)(1, 1e9);
		// Start and stop are both 1e9, so the device is measured at that single frequency, and the
		// measured value replaces the port 2 reference plane time.
		Assert.Equal(0, ((delegate* unmanaged<uint, short, int>)&Module1.PerformAutoReferencePlane)(1, 2));
		string time = Setup().Single(l => l.StartsWith("ReferencePlaneTime[2]="));
		// The text after the 22-character prefix ReferencePlaneTime[2]= must equal 1 / (4π × 1e9),
		// about 7.96e-11, to 15 decimal places.
		Assert.Equal(1 / (4 * Math.PI * 1e9), double.Parse(time.Substring(22)), 15);
	}
}
