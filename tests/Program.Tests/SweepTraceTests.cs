/*
 * Checks sweep timing, trigger state, trace data and trace files through Module1 entry points on
 * session 1. The helpers read a completion flag after a given wait, fetch three formatted trace
 * values into a four-slot buffer of 7s, and set a three-point sweep from 0 Hz to a stop frequency.
 * With that buffer, each test sees exactly which slots a call wrote. The sweep tests rely on
 * elapsed time: a flag reads 0 at once and turns 1 within a long enough wait. The trace tests
 * store live data to memory, change the sweep and compare. They then save and recall formatted,
 * unformatted, text and Touchstone files, expecting FileError and no change when a file is missing
 * or of the wrong kind.
 */
using System.IO;
using Xunit;
using static Native;

public unsafe class SweepTraceTests
{
	/// <summary>
	/// Returns the completion flag after the entry point has used the given wait time; the 7 seed
	/// proves the flag was written, and a nonzero status fails the test at once.
	/// </summary>
	private static ushort Wait(delegate* unmanaged<uint, uint, ushort*, int> getFlag, uint waitTime)
	{
		ushort complete = 7;
		Assert.Equal(0, getFlag(1, waitTime, &complete));
		return complete;
	}

	/// <summary>
	/// Asks for 3 values into a 4-slot buffer, so the last slot keeps its 7 when the count is
	/// respected; fixed pins the array so its address stays valid during the unmanaged call.
	/// </summary>
	private static float[] Trace(uint traceNum, ushort isMemoryTrace, int expected)
	{
		float[] data = { 7, 7, 7, 7 };
		fixed (float* pointer = data)
		{
			Assert.Equal(expected, ((delegate* unmanaged<uint, uint, ushort, float*, uint, int>)&Module1.GetTraceFormattedDataValues)(1, traceNum, isMemoryTrace, pointer, 3));
		}
		return data;
	}

	/// <summary>
	/// Three points from 0 to stop fall at 0, stop / 2 and stop; with stop 2e9 that gives 0, 1e9
	/// and 2e9.
	/// </summary>
	private static void ThreePointSweep(double stop)
	{
		((delegate* unmanaged<uint, double, int>)&Module1.SetStartFrequency)(1, 0);
		((delegate* unmanaged<uint, double, int>)&Module1.SetStopFrequency)(1, stop);
		((delegate* unmanaged<uint, uint, int>)&Module1.SetNumberOfFrequencyPoints)(1, 3);
	}

	[Fact]
	public void SweepsTakeRealTimeAndChangesRegenerateTheWholeSweep()
	{
		Open();
		delegate* unmanaged<uint, uint, ushort*, int> sweepComplete = &Module1.GetSweepCompleteFlag;
		delegate* unmanaged<uint, uint, ushort*, int> regenerated = &Module1.GetRegenerateWholeSweepCompleteFlag;
		delegate* unmanaged<uint, uint, int> restart = &Module1.RestartSweepAndInformComplete;
		// Right after Open, and with no waiting, both flags are still 0.
		Assert.Equal(0, Wait(sweepComplete, 0));
		Assert.Equal(0, Wait(regenerated, 0));
		((delegate* unmanaged<uint, uint, int>)&Module1.SetNumberOfFrequencyPoints)(1, 11);
		// Changing the point count starts a regeneration that is not finished at once but is
		// finished within a 1000 wait.
		Assert.Equal(0, Wait(regenerated, 0));
		Assert.Equal(1, Wait(regenerated, 1000));
		// Restart clears the sweep-complete flag, which returns to 1 only after the sweep has had
		// time to run.
		Assert.Equal(0, restart(1, 1));
		Assert.Equal(0, Wait(sweepComplete, 0));
		Assert.Equal(1, Wait(sweepComplete, 1000));
		((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetResponse)(1, 1, 2, 0);
		// SetResponse with a last argument of 0 leaves the regenerate flag at 1; with 1 the flag
		// drops to 0 because a regeneration starts.
		Assert.Equal(1, Wait(regenerated, 0));
		((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetResponse)(1, 1, 2, 1);
		Assert.Equal(0, Wait(regenerated, 0));
		((delegate* unmanaged<uint, double, int>)&Module1.SetDelayPerPoint)(1, 0.1);
		((delegate* unmanaged<uint, ushort, int>)&Module1.SetDelayPerPointMode)(1, 1);
		Assert.Equal(0, restart(1, 1));
		// The per-point delay makes the 11-point sweep slow enough to be unfinished after a 500
		// wait, yet done within a further 1000.
		Assert.Equal(0, Wait(sweepComplete, 500));
		Assert.Equal(1, Wait(sweepComplete, 1000));
	}

	[Fact]
	public void TriggerReadyIsKeptFromTheLastReadAndSignalsAreDisabledByType()
	{
		Open();
		int status = ((delegate* unmanaged<uint, uint, int>)&Module1.SetTriggerSource)(1, 2)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetTriggerEdge)(1, 1)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetBackplaneLineSelection)(1, 3)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetHoldState)(1, 1)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetKrakatoaTriggerSource)(1, 4);
		Assert.Equal(0, status);
		// Assignments are listed as TriggerSignal[type][line]=signal, so assign(1, 1, 5, 0) shows
		// as TriggerSignal[0][1]=5.
		delegate* unmanaged<uint, short, short, short, int> assign = &Module1.AssignBackPlaneFrontPanelTriggerLineToSignal;
		assign(1, 1, 5, 0);
		assign(1, 2, 6, 1);
		SetupHas("TriggerSource=2", "TriggerEdge=1", "BackplaneLineSelection=3", "HoldState=1", "KrakatoaTriggerSource=4", "TriggerSignal[0][1]=5", "TriggerSignal[1][2]=6");
		// DisableAllInputSignals removes only the type 0 entry, and the type 1 entry stays until
		// DisableAllOutputSignals.
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.DisableAllInputSignals)(1));
		Assert.DoesNotContain("TriggerSignal[0][1]=5", Setup());
		Assert.Contains("TriggerSignal[1][2]=6", Setup());
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.DisableAllOutputSignals)(1));
		Assert.DoesNotContain("TriggerSignal[1][2]=6", Setup());
		// Both assignments are made again so that DisableAllTriggerSignals can be seen removing
		// every type at once.
		assign(1, 1, 5, 0);
		assign(1, 2, 6, 1);
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.DisableAllTriggerSignals)(1));
		Assert.DoesNotContain(Setup(), l => l.StartsWith("TriggerSignal"));

		delegate* unmanaged<uint, int> read = &Module1.ReadTriggerReadyFlag;
		// With no sweep running, the read finds the trigger ready and GetLastReadTriggerReady
		// reports 1.
		Assert.Equal(0, read(1));
		Assert.Equal(1, Flag(&Module1.GetLastReadTriggerReady));
		((delegate* unmanaged<uint, uint, int>)&Module1.RestartSweepAndInformComplete)(1, 2);
		// This read happens during the restarted sweep; its not-ready result is kept after the
		// sweep completes, until the next read refreshes it to 1.
		Assert.Equal(0, read(1));
		Assert.Equal(1, Wait(&Module1.GetSweepCompleteFlag, 1000));
		Assert.Equal(0, Flag(&Module1.GetLastReadTriggerReady));
		Assert.Equal(0, read(1));
		Assert.Equal(1, Flag(&Module1.GetLastReadTriggerReady));
	}

	[Fact]
	public void TraceDataComesFromTheSimulatedDeviceAndMemoryKeepsIt()
	{
		Open();
		ThreePointSweep(2e9);
		// With points at 0, 1e9 and 2e9 the three values must match those shown to within 1e-4,
		// and the fourth slot keeps its seed of 7.
		float[] data = Trace(1, 0, 0);
		Assert.Equal(new float[] { 0f, -3.0103f, -6.9897f, 7f }, data, (a, b) => System.Math.Abs(a - b) < 1e-4);
		// Storing trace 1 makes only trace 1's memory available, and trace 2 reports 0.
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, int>)&Module1.StoreDataToMemory)(1, 1));
		ushort available = 7;
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, ushort*, int>)&Module1.IsMemoryTraceAvailable)(1, 1, &available));
		Assert.Equal(1, available);
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, ushort*, int>)&Module1.IsMemoryTraceAvailable)(1, 2, &available));
		Assert.Equal(0, available);
		ThreePointSweep(4e9);
		// Widening the sweep to 4e9 changes the live trace, while trace 1's memory still holds the
		// stored values.
		Assert.NotEqual(data, Trace(1, 0, 0));
		Assert.Equal(data, Trace(1, 1, 0));
		// Trace 2 has no memory, so the read fails with WrongState and all four seed values
		// remain.
		Assert.Equal(new float[] { 7, 7, 7, 7 }, Trace(2, 1, WrongState));

		// All twelve calls must return 0, and values that take a trace number list it in brackets,
		// as ReferenceValue[1]=-3.5.
		int status = ((delegate* unmanaged<uint, uint, uint, uint, short, ushort, int>)&Module1.SetUserDefinedTrace)(1, 2, 2, 1, 1, 0)
			| ((delegate* unmanaged<uint, uint, uint, int>)&Module1.SetTraceFormat)(1, 1, 2)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetNumberOfTraces)(1, 2)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetTraceLayout)(1, 1)
			| ((delegate* unmanaged<uint, uint, uint, int>)&Module1.SetViewTraceMode)(1, 2, 1)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetActiveTraceNum)(1, 2)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetNumberOfVerticalDivisions)(1, 10)
			| ((delegate* unmanaged<uint, uint, ushort, int>)&Module1.SetReferenceLine)(1, 1, 5)
			| ((delegate* unmanaged<uint, uint, float, int>)&Module1.SetReferenceValue)(1, 1, -3.5f)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetMarkerMode)(1, 1)
			| ((delegate* unmanaged<uint, uint, uint, int>)&Module1.SetDataMemoryMathOperation)(1, 1, 2)
			| ((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetResponse)(1, 1, 3, 1);
		Assert.Equal(0, status);
		SetupHas("UserDefinedTrace[2]=2/1 port 1", "TraceFormat[1]=2", "NumberOfTraces=2", "TraceLayout=1", "ViewTraceMode[2]=1", "ActiveTraceNum=2", "NumberOfVerticalDivisions=10", "ReferenceLine[1]=5", "ReferenceValue[1]=-3.5", "MarkerMode=1", "DataMemoryMathOperation[1]=2", "Response[1]=3");
	}

	[Fact]
	public void DataFilesReadBackWhatWasSavedAndMissingFilesChangeNothing()
	{
		Open();
		ThreePointSweep(2e9);
		string formatted = TempFile("formatted.txt");
		string unformatted = TempFile("unformatted.txt");
		string sxp = TempFile("trace.s1p");
		string missing = TempFile("missing.txt");
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, sbyte*, ushort, int>)&Module1.SaveTraceFormattedData)(1, 1, Text(formatted), 0));
		// The second line holds the 1e9 point; its first 18 characters, 1000000000 -3.0103, pin
		// the frequency and value without fixing the rest of the formatting.
		Assert.Equal("1000000000 -3.0103", File.ReadAllLines(formatted)[1].Substring(0, 18));
		// Recalling with a last argument of 1 loads the file into trace 1's memory, which then
		// equals the live trace.
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, sbyte*, ushort, int>)&Module1.RecallTraceFormattedData)(1, 1, Text(formatted), 1));
		Assert.Equal(Trace(1, 0, 0), Trace(1, 1, 0));
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, sbyte*, ushort, int>)&Module1.SaveTraceUnformattedData)(1, 1, Text(unformatted), 0));
		// Each unformatted data line carries three space-separated fields.
		Assert.Equal(3, File.ReadAllLines(unformatted)[2].Split(' ').Length);
		// The unformatted file saved from trace 1 goes into trace 2's memory, which then matches
		// trace 1's live data.
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, sbyte*, ushort, int>)&Module1.RecallTraceUnformattedData)(1, 2, Text(unformatted), 1));
		Assert.Equal(Trace(1, 0, 0), Trace(2, 1, 0));
		// This overwrites the formatted file with a four-line text file, which is later refused as
		// unformatted input.
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, sbyte*, int>)&Module1.SaveTxtFile)(1, 0, Text(formatted)));
		Assert.Equal(4, File.ReadAllLines(formatted).Length);

		float[] saved = Trace(1, 0, 0);
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, sbyte*, int>)&Module1.SaveSxPFile)(1, 1, Text(sxp)));
		// The Touchstone option line gives frequency in Hz, S-parameters in real and imaginary
		// form, and a 50-ohm reference.
		Assert.Contains("# Hz S RI R 50", File.ReadAllLines(sxp));
		ThreePointSweep(4e9);
		// With the sweep widened to 4e9, recalling the saved s1p brings trace 1 back to the saved
		// values.
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, uint, int>)&Module1.RecallSxPFile)(1, Text(sxp), 1));
		Assert.Equal(saved, Trace(1, 0, 0));

		Assert.Equal(FileError, ((delegate* unmanaged<uint, sbyte*, uint, int>)&Module1.RecallSxPFile)(1, Text(missing), 1));
		Assert.Equal(FileError, ((delegate* unmanaged<uint, uint, sbyte*, ushort, int>)&Module1.RecallTraceFormattedData)(1, 2, Text(missing), 1));
		// The file passed here is the text file from SaveTxtFile, which is not accepted as
		// unformatted data.
		Assert.Equal(FileError, ((delegate* unmanaged<uint, uint, sbyte*, ushort, int>)&Module1.RecallTraceUnformattedData)(1, 2, Text(formatted), 1));
		// After the three failures the live trace and both memory traces are unchanged.
		Assert.Equal(saved, Trace(1, 0, 0));
		Assert.Equal(Trace(1, 1, 0), Trace(2, 1, 0));
	}
}
