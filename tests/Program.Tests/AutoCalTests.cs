/*
 * Drives session 1's AutoCal entry points through unmanaged function pointers. It checks that each
 * setting reaches the saved setup, and that begin and save are refused until a characterization
 * file is loaded. Once one is loaded, the steps advance readiness flags only in this order: begin,
 * port 2 connection, adapter removal step, true thru, isolation. Completion leaves a stored RF
 * calibration. A second pass with a zero adapter length shows the adapter step refused and
 * AbortAutoCal clearing the progress flags.
 */
using System.IO;
using Xunit;
using static Native;

public unsafe class AutoCalTests
{
	[Fact]
	public void AutoCalRunsItsStepsInOrderOnceACharacterizationIsLoaded()
	{
		Open();
		string characterization = TempFile("characterization.txt");
		string copy = TempFile("characterization-copy.txt");
		File.WriteAllText(characterization, "module 1\nports 2\n");
		delegate* unmanaged<uint, short, ushort, int> setOrientation = &Module1.SetAutoCalModuleOrientation;
		// The statuses are ORed so that one assert covers the whole chain. The error codes are
		// negative, so any failure leaves the result nonzero, though the result does not say which
		// call failed.
		int status = ((delegate* unmanaged<uint, sbyte*, int>)&Module1.SetComPort)(1, Text("COM3"))
			| ((delegate* unmanaged<uint, uint, int>)&Module1.SetAutoCalThruType)(1, 2)
			| setOrientation(1, 1, 1)
			| setOrientation(1, 2, 0)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetTrueThruLength)(1, 0.01)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetTrueThruImpedance)(1, 50)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetTrueThruLineLoss)(1, 0.1)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetTrueThruReferenceFrequency)(1, 1e9)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetIsThruReciprocal)(1, 1)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetAutoCalAutoSense)(1, 1)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetAutoCalAdapterRemovalCalibrationAdapterPortOrientation)(1, 2)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetAutoCalAdapterRemovalCalibrationAdapterLength)(1, 0.02);
		Assert.Equal(0, status);
		// Orientation is stored per port under a bracketed index. Doubles are written without an
		// exponent, so 1e9 appears as 1000000000.
		SetupHas("ComPort=COM3", "AutoCalThruType=2", "AutoCalModuleOrientation[1]=True", "TrueThruLength=0.01", "TrueThruImpedance=50", "TrueThruLineLoss=0.1", "TrueThruReferenceFrequency=1000000000", "IsThruReciprocal=True", "AutoCalAutoSense=True", "AutoCalAdapterRemovalCalibrationAdapterPortOrientation=2", "AutoCalAdapterRemovalCalibrationAdapterLength=0.02");
		// Seeded with 7 so that the following assert proves the getter really wrote 0 for port 2;
		// Flag seeds its value the same way.
		ushort isLeft = 7;
		Assert.Equal(0, ((delegate* unmanaged<uint, short, ushort*, int>)&Module1.GetAutoCalModuleOrientation)(1, 2, &isLeft));
		Assert.Equal(0, isLeft);
		Assert.Equal(1, Flag(&Module1.GetIsThruReciprocal));

		delegate* unmanaged<uint, int> begin = &Module1.BeginAutoCalCalibration;
		delegate* unmanaged<uint, int> port2 = &Module1.ContinueCalibrationAfterACModulePort2Connection;
		delegate* unmanaged<uint, int> adapter = &Module1.ContinueAutoCalAfterAdapterRemovalCalStep;
		delegate* unmanaged<uint, int> trueThru = &Module1.ContinueAutoCalWithTrueThruConnected;
		// With no characterization loaded, beginning and saving both return WrongState, while a
		// path that does not exist gives FileError.
		Assert.Equal(WrongState, begin(1));
		Assert.Equal(WrongState, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.SaveAutoCalCharacterizationFile)(1, Text(copy)));
		Assert.Equal(FileError, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.LoadAutoCalCharacterizationFile)(1, Text(TempFile("missing.txt"))));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.LoadAutoCalCharacterizationFile)(1, Text(characterization)));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.SaveAutoCalCharacterizationFile)(1, Text(copy)));
		// The saved characterization reproduces the loaded text exactly.
		Assert.Equal(File.ReadAllText(characterization), File.ReadAllText(copy));

		Assert.Equal(0, begin(1));
		Assert.Equal(1, Flag(&Module1.IsAutoCalReadyForACModuleConnectionToPort2));
		Assert.Equal(0, Flag(&Module1.IsReadyForTrueThru));
		// True thru is refused after begin until the port 2 and adapter removal steps have run.
		Assert.Equal(WrongState, trueThru(1));
		Assert.Equal(0, port2(1));
		Assert.Equal(0, Flag(&Module1.IsAutoCalReadyForACModuleConnectionToPort2));
		Assert.Equal(0, adapter(1));
		Assert.Equal(1, Flag(&Module1.IsReadyForTrueThru));
		Assert.Equal(0, trueThru(1));
		Assert.Equal(1, Flag(&Module1.IsReadyForIsolationAfterACTrueThru));
		Assert.Equal(0, Flag(&Module1.IsAutoCalibrationComplete));
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.ContinueAutoCalWithIsolationConnected)(1));
		Assert.Equal(1, Flag(&Module1.IsAutoCalibrationComplete));
		Assert.Equal(1, Flag(&Module1.IsAutoCalibrationSuccessful));
		Assert.Equal(1, Flag(&Module1.GetRFCalExistStatus));

		((delegate* unmanaged<uint, double, int>)&Module1.SetAutoCalAdapterRemovalCalibrationAdapterLength)(1, 0);
		// With the adapter length set to zero just above, begin and the port 2 step still succeed,
		// but the adapter removal step is refused.
		Assert.Equal(0, begin(1));
		Assert.Equal(0, port2(1));
		Assert.Equal(WrongState, adapter(1));
		// Aborting clears the readiness, completion and success flags, so the true thru step is
		// refused again.
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.AbortAutoCal)(1));
		Assert.Equal(0, Flag(&Module1.IsReadyForTrueThru));
		Assert.Equal(0, Flag(&Module1.IsAutoCalibrationComplete));
		Assert.Equal(0, Flag(&Module1.IsAutoCalibrationSuccessful));
		Assert.Equal(WrongState, trueThru(1));
	}
}
