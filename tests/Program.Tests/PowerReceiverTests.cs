/*
 * Checks session 1's power and receiver calibrations. The three power calibration perform calls
 * are refused before a meter and powers are set. Apply calls are refused until a calibration
 * exists for that port. Abort, preset, save and recall move that state out of the session and back
 * from files. The saved lines are read to show that stored values are corrections from the source
 * level to the target power. Saved is the shared step that writes one calibration file and returns
 * its path for later reading or recall.
 */
using System.IO;
using System.Linq;
using Xunit;
using static Native;

public unsafe class PowerReceiverTests
{
	/// <summary>
	/// Calls a save entry point for session 1 with a temp path built from name and asserts that it
	/// returned zero. The caller then uses the path for reading or recall.
	/// </summary>
	private static string Saved(delegate* unmanaged<uint, sbyte*, int> save, string name)
	{
		string path = TempFile(name);
		Assert.Equal(0, save(1, Text(path)));
		return path;
	}

	[Fact]
	public void PowerCalibrationsNeedAMeterAndStoreCorrectionsToTheTargetPower()
	{
		Open();
		delegate* unmanaged<uint, short, int> performSweep = &Module1.PerformFrequencySweepPowerCalibration;
		delegate* unmanaged<uint, short, int> performCw = &Module1.PerformCWFrequencyPowerCalibration;
		delegate* unmanaged<uint, short, int> performSegmented = &Module1.SetSegmentedSweepPowerCalPerformCalibration;
		delegate* unmanaged<uint, short, ushort, int> applySweep = &Module1.ApplyFrequencySweepPowerCalibration;
		delegate* unmanaged<uint, short, ushort, int> applyCw = &Module1.ApplyCWFrequencyPowerCalibration;
		delegate* unmanaged<uint, short, ushort, int> applySegmented = &Module1.ApplySegmentedSweepPowerCalibration;
		// Before the meter ID and powers are set, all three perform calls return WrongState. The
		// array comparison checks all three in one assert.
		Assert.Equal(new int[] { WrongState, WrongState, WrongState }, new int[] { performSweep(1, 1), performCw(1, 1), performSegmented(1, 1) });
		int status = ((delegate* unmanaged<uint, int, int>)&Module1.SetPowerMeterIDForPowerCalibration)(1, 5)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetFrequencySweepPortPower)(1, 1, -5)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetFrequencySweepPowerCalTargetPower)(1, 1, -10)
			| ((delegate* unmanaged<uint, short, double, int>)&Module1.SetCWFrequencyPowerCalibrationTargetStartPower)(1, 1, -20)
			| ((delegate* unmanaged<uint, short, double, int>)&Module1.SetCWFrequencyPowerCalibrationTargetStopPower)(1, 1, -10)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetCWFrequencyPowerSweepStartPower)(1, 1, -25)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetCWFrequencyPowerSweepStopPower)(1, 1, -15)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetSegmentedSweepPowerCalTargetPower)(1, 1, -3)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetFrequencySweepPortPowerSlope)(1, 1, 0.5f)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.ApplyFrequencySweepPortPowerSlope)(1, 1)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.CoupleFrequencySweepPowerCalibrationPortPower)(1, 1);
		Assert.Equal(0, status);
		// The slope is stored per port, and the two switches are stored as True.
		SetupHas("FrequencySweepPortPowerSlope[1]=0.5", "ApplyFrequencySweepPortPowerSlope=True", "CoupleFrequencySweepPowerCalibrationPortPower=True");
		// The zeroed first byte makes the suffix checks fail if nothing is written.
		sbyte* instruction = stackalloc sbyte[1024];
		instruction[0] = 0;
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.GetFrequencySweepPowerCalibrationInstructionString)(1, instruction));
		// The sweep instruction quotes the target power for the port.
		Assert.EndsWith("to port 1: FrequencySweepPowerCalTargetPower -10 dBm.", new string(instruction));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.GetCWFrequencyPowerCalibrationInstructionString)(1, instruction));
		// The CW instruction quotes the stop target of -10, not the start target of -20.
		Assert.EndsWith("to port 1: CWFrequencyPowerCalibrationTargetStopPower -10 dBm.", new string(instruction));

		// Apply is refused before the calibration has been performed.
		Assert.Equal(WrongState, applySweep(1, 1, 1));
		// Segmented perform stays refused with a meter set but no segment. The four calls after it
		// add one segment of two points up to 2e9, with source power -1 on port 1.
		Assert.Equal(WrongState, performSegmented(1, 1));
		((delegate* unmanaged<uint, short, int>)&Module1.AddFrequencyOrIndexBasedSegmentedSweepSegment)(1, 0);
		((delegate* unmanaged<uint, short, short, double, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepFrequencyTwo)(1, 1, 0, 2e9);
		((delegate* unmanaged<uint, short, short, uint, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepNumberOfPoints)(1, 1, 0, 2);
		((delegate* unmanaged<uint, short, short, short, float, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepSrcPortPwr)(1, 1, 0, 1, -1);
		Assert.Equal(0, performSweep(1, 1) | performCw(1, 1) | performSegmented(1, 1));
		Assert.Equal(0, applySweep(1, 1, 1) | applyCw(1, 1, 1) | applySegmented(1, 1, 0));
		// Only port 1 was calibrated, so applying to port 2 is refused.
		Assert.Equal(WrongState, applySweep(1, 2, 1));
		string sweep = Saved(&Module1.SaveFrequencySweepPowerCalibration, "sweep-power-cal.txt");
		string cw = Saved(&Module1.SaveCWFrequencyPowerCalibration, "cw-power-cal.txt");
		string segmented = Saved(&Module1.SaveSegmentedSweepPowerCalibration, "segmented-power-cal.txt");
		// The line after the first holds frequency=correction pairs. The port power is -5 and the
		// target is -10, and -10 minus -5 gives the -5 stored at 10000000.
		Assert.StartsWith("@FrequencySweepPowerCal[1]=10000000=-5;", File.ReadAllLines(sweep)[1]);
		// Here the pairs are power level=correction. At the sweep start of -25, the correction 5
		// equals the target start of -20 minus -25, and -24 also gets 5.
		Assert.StartsWith("@CWFrequencyPowerCal[1]=-25=5;-24=5;", File.ReadAllLines(cw)[1]);
		// Both segment points, 0 and 2e9, store -2, which is the target of -3 minus the segment
		// source power of -1.
		Assert.Equal("@SegmentedSweepPowerCal[1]=0=-2;2000000000=-2", File.ReadAllLines(segmented)[1]);

		// Aborting drops the sweep and CW calibrations, so applying either is refused. The
		// segmented one is shown gone only after Preset.
		Assert.Equal(0, ((delegate* unmanaged<uint, short, int>)&Module1.AbortFrequencySweepPowerCalibration)(1, 1));
		Assert.Equal(0, ((delegate* unmanaged<uint, short, int>)&Module1.AbortPowerSweepPowerCalibration)(1, 1));
		Assert.Equal(WrongState, applySweep(1, 1, 1));
		Assert.Equal(WrongState, applyCw(1, 1, 1));
		Assert.Equal(0, Preset());
		Assert.Equal(WrongState, applySegmented(1, 1, 1));
		// A missing file fails with FileError. Recalling each saved file then restores its
		// calibration, so all three apply again.
		Assert.Equal(FileError, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallFrequencySweepPowerCalibration)(1, Text(TempFile("missing.txt"))));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallFrequencySweepPowerCalibration)(1, Text(sweep)));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallCWFrequencyPowerCalibration)(1, Text(cw)));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallSegmentedSweepPowerCalibration)(1, Text(segmented)));
		Assert.Equal(0, applySweep(1, 1, 1) | applyCw(1, 1, 1) | applySegmented(1, 1, 1));
		Assert.Equal(0, Preset());
		// The general RecallPowerCal also accepts a sweep calibration file.
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallPowerCal)(1, Text(sweep)));
		Assert.Equal(0, applySweep(1, 1, 1));
	}

	[Fact]
	public void PowerSweepAndGainCompressionSettingsAreKept()
	{
		Open();
		int status = ((delegate* unmanaged<uint, int, int>)&Module1.SetCWFrequencyPowerSweepNumberOfPoints)(1, 21)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetCWFrequencyPowerSweepStartPower)(1, 1, -30)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetCWFrequencyPowerSweepStopPower)(1, 2, 5)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetCWFrequencyPowerSweepPowerOffset)(1, 1, 1.5f)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetCWFrequencyPowerSweepStepSize)(1, 1, 0.25f)
			| ((delegate* unmanaged<uint, short, ushort, int>)&Module1.SetCWFrequencyPowerSweepSinglePowerMode)(1, 2, 1)
			| ((delegate* unmanaged<uint, short, float, int>)&Module1.SetCWFrequencyPowerSweepSinglePowerLevel)(1, 2, -7)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.CouplePortPower)(1, 1)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetCWFrequencyGainCompressionSelfNormalization)(1, 1)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetCWFrequencyGainCompressionCompressionReference)(1, 2)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetCWFrequencyGainCompressionManualCompressionReference)(1, -12.5)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetCWFrequencyGainCompressionCompressionPoint)(1, 1);
		Assert.Equal(0, status);
		// Per-port values keep the port they were set on, such as start power on port 1 and stop
		// power on port 2.
		SetupHas("CWFrequencyPowerSweepNumberOfPoints=21", "CWFrequencyPowerSweepStartPower[1]=-30", "CWFrequencyPowerSweepStopPower[2]=5", "CWFrequencyPowerSweepPowerOffset[1]=1.5", "CWFrequencyPowerSweepStepSize[1]=0.25", "CWFrequencyPowerSweepSinglePowerMode[2]=True", "CWFrequencyPowerSweepSinglePowerLevel[2]=-7", "CouplePortPower=True", "CWFrequencyGainCompressionSelfNormalization=True", "CWFrequencyGainCompressionCompressionReference=2", "CWFrequencyGainCompressionManualCompressionReference=-12.5", "CWFrequencyGainCompressionCompressionPoint=1");
	}

	[Fact]
	public void ReceiverCalibrationIsMeasuredSavedAndRecalledWithoutTouchingTheFile()
	{
		Open();
		delegate* unmanaged<uint, short, ushort, int> applyTest = &Module1.ApplyTestReceiverCal;
		delegate* unmanaged<uint, short, ushort, int> applyReference = &Module1.ApplyReferenceReceiverCal;
		delegate* unmanaged<uint, ushort, int> applySParameters = &Module1.ApplyReceiverCalibrationToSParameters;
		// All three apply calls are refused until a receiver calibration has been performed.
		Assert.Equal(WrongState, applyTest(1, 1, 1));
		Assert.Equal(WrongState, applyReference(1, 1, 0));
		Assert.Equal(WrongState, applySParameters(1, 1));
		int status = ((delegate* unmanaged<uint, short, int>)&Module1.SetReceiverType)(1, 2)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetReceiverPort)(1, 2)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetDriverPort)(1, 1)
			| ((delegate* unmanaged<uint, int>)&Module1.PerformReceiverCalibration)(1);
		Assert.Equal(0, status);
		Assert.Contains("DriverPort=1", Setup());
		Assert.Equal(0, applyTest(1, 1, 1) | applyReference(1, 2, 1) | applySParameters(1, 1));
		string path = Saved(&Module1.SaveReceiverCalibration, "receiver-cal.txt");
		byte[] saved = File.ReadAllBytes(path);
		// The saved line lists receiver type, receiver port and driver port before its
		// frequency=value pairs, which start at 10000000.
		Assert.StartsWith("@ReceiverCal=ReceiverType=2;ReceiverPort=2;DriverPort=1;10000000=-0.0004", File.ReadAllLines(path).First(l => l.StartsWith("@ReceiverCal=")));
		// Preset drops the receiver calibration, so apply is refused again.
		Assert.Equal(0, Preset());
		Assert.Equal(WrongState, applyTest(1, 1, 1));
		Assert.Equal(FileError, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallReceiverCalibration)(1, Text(TempFile("missing.txt"))));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallReceiverCalibration)(1, Text(path)));
		// Recall reads the file without rewriting it.
		Assert.Equal(saved, File.ReadAllBytes(path));
		// The recalled calibration applies again, here with the reference and S-parameter switches
		// given 0.
		Assert.Equal(0, applyTest(1, 1, 1) | applyReference(1, 2, 0) | applySParameters(1, 0));
	}
}
