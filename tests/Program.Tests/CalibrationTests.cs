/*
 * Exercises session 1's RF calibration entry points. It covers which measured standards let
 * SetRFCalComplete accept, how the stored calibration keeps its status and high-sensitivity
 * setting, and how a setup-and-cal file carries it across a preset. It also checks that LRL/LRM
 * devices and adapter removal lead to a complete calibration. The helpers OR the statuses of
 * several calls so that one assert covers them. Calibrate runs a full measurement set and
 * completes it, which the adapter removal test uses twice to produce two calibration files.
 */
using System.IO;
using Xunit;
using static Native;

public unsafe class CalibrationTests
{
	/// <summary>
	/// Measures each listed reflection type on the given port of session 1, in order, and returns
	/// the OR of the statuses. The result is zero only if every call returned zero; a type listed
	/// twice is measured twice.
	/// </summary>
	private static int Reflections(short port, params uint[] types)
	{
		int status = 0;
		foreach (uint type in types)
		{
			status |= ((delegate* unmanaged<uint, uint, short, int>)&Module1.MeasureReflectionStandard)(1, type, port);
		}
		return status;
	}

	private static int SetRFCalComplete()
	{
		return ((delegate* unmanaged<uint, int>)&Module1.SetRFCalComplete)(1);
	}

	/// <summary>
	/// Reflection types 1, 2 and 3 on both ports plus one transmission measurement are enough for
	/// SetRFCalComplete to accept here, including when this runs twice in a row.
	/// </summary>
	private static void Calibrate()
	{
		Assert.Equal(0, Reflections(1, 1, 2, 3) | Reflections(2, 1, 2, 3) | ((delegate* unmanaged<uint, int>)&Module1.MeasureTransmissionStandard)(1));
		Assert.Equal(0, SetRFCalComplete());
	}

	[Fact]
	public void RFCalibrationIsStoredOnceItHasWhatItNeedsAndSavedWithTheSetup()
	{
		Open();
		string kit = TempFile("kit.txt");
		File.WriteAllText(kit, "open 0\nshort 0\nload 50\n");
		// The index comes before the value: SetRFCalType(1, 1, 2) is saved as RFCalType[1]=2. For
		// LoadCalKit the last argument is the index and the one before it is the file type, which
		// gives CalKitFileType[3]=0.
		int status = ((delegate* unmanaged<uint, short, uint, int>)&Module1.SetRFCalType)(1, 1, 2)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetCalMethod)(1, 1)
			| ((delegate* unmanaged<uint, short, uint, int>)&Module1.SetConnectorType)(1, 2, 3)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetInterpolatedCalibrationStatus)(1, 1)
			| ((delegate* unmanaged<uint, uint, sbyte*, int>)&Module1.ChangeUserDefinedLocationDisplayString)(1, 1, Text("Fixture A"))
			| ((delegate* unmanaged<uint, sbyte*, uint, uint, int>)&Module1.LoadCalKit)(1, Text(kit), 0, 3)
			| ((delegate* unmanaged<uint, uint, int>)&Module1.RestoreStandardCalKit)(1, 3);
		Assert.Equal(0, status);
		// A kit path that does not exist fails with FileError.
		Assert.Equal(FileError, ((delegate* unmanaged<uint, sbyte*, uint, uint, int>)&Module1.LoadCalKit)(1, Text(TempFile("missing.txt")), 0, 3));
		SetupHas("RFCalType[1]=2", "CalMethod=1", "ConnectorType[2]=3", "InterpolatedCalibrationStatus=True", "UserDefinedLocationDisplayString[1]=Fixture A", "CalKitFileType[3]=0");

		// Six reflections set the last-standard flag but do not complete the needed set, so
		// completion is refused. Adding isolation does not change that; the transmission
		// measurement does.
		Assert.Equal(0, Flag(&Module1.GetIsLastRFStandardMeasurementDone));
		Assert.Equal(0, Reflections(1, 1, 2, 3) | Reflections(2, 1, 2, 3));
		Assert.Equal(1, Flag(&Module1.GetIsLastRFStandardMeasurementDone));
		Assert.Equal(0, Flag(&Module1.GetIsCompleteNeededMeasurement));
		Assert.Equal(WrongState, SetRFCalComplete());
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.MeasureIsolationStandard)(1));
		Assert.Equal(0, Flag(&Module1.GetIsCompleteNeededMeasurement));
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.MeasureTransmissionStandard)(1));
		Assert.Equal(1, Flag(&Module1.GetIsCompleteNeededMeasurement));
		((delegate* unmanaged<uint, ushort, int>)&Module1.SetHighSensitivity)(1, 1);
		// Completing stores the calibration with the high-sensitivity setting made just before it,
		// marks its status on, and clears the last-standard flag.
		Assert.Equal(0, SetRFCalComplete());
		Assert.Equal(1, Flag(&Module1.GetRFCalExistStatus));
		Assert.Equal(1, Flag(&Module1.GetRFCalStatus));
		Assert.Equal(1, Flag(&Module1.GetExistingRFCalHighSensistivity));
		Assert.Equal(0, Flag(&Module1.GetIsLastRFStandardMeasurementDone));
		delegate* unmanaged<uint, ushort, int> setStatus = &Module1.SetRFCalStatus;
		// Status can be switched off while a calibration exists.
		Assert.Equal(0, setStatus(1, 0));
		Assert.Equal(0, Flag(&Module1.GetRFCalStatus));

		string saved = TempFile("setup-and-cal.txt");
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.SaveSetupAndCal)(1, Text(saved)));
		// Preset drops the calibration. With none present, turning status on is refused, while
		// turning it off is accepted.
		Assert.Equal(0, Preset());
		Assert.Equal(0, Flag(&Module1.GetRFCalExistStatus));
		Assert.Equal(WrongState, setStatus(1, 1));
		Assert.Equal(0, setStatus(1, 0));
		// Recalling the file restores the calibration, its high-sensitivity setting and the setup
		// lines, after which status can be turned on again.
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallSetupAndCal)(1, Text(saved)));
		Assert.Equal(1, Flag(&Module1.GetRFCalExistStatus));
		Assert.Equal(1, Flag(&Module1.GetExistingRFCalHighSensistivity));
		Assert.Contains("ConnectorType[2]=3", Setup());
		Assert.Equal(0, setStatus(1, 1));

		// IF calibration is confirmed by the line it adds to the service log.
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.PerformIFCalibration)(1));
		Assert.Contains("IF calibration performed", ServiceLog());
	}

	[Fact]
	public void OnePortCalibrationNeedsThreeReflectionTypesOnItsPortAndAbortDropsTheStandards()
	{
		Open();
		((delegate* unmanaged<uint, short, int>)&Module1.SetCalPortForOnePortCal)(1, 2);
		// Type 1 measured twice plus type 2 leaves the one-port set on port 2 incomplete, because
		// a repeat does not stand in for the missing third type. Type 3 on the next measurement
		// completes it.
		Assert.Equal(0, Reflections(2, 1, 1, 2));
		Assert.Equal(0, Flag(&Module1.GetIsCompleteNeededMeasurement));
		Assert.Equal(0, Reflections(2, 3));
		Assert.Equal(1, Flag(&Module1.GetIsCompleteNeededMeasurement));
		Assert.Equal(0, SetRFCalComplete());
		// Aborting after a further reflection clears the last-standard flag but leaves the
		// calibration already stored in place.
		Assert.Equal(0, Reflections(2, 1));
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.AbortCurrentRFCal)(1));
		Assert.Equal(0, Flag(&Module1.GetIsLastRFStandardMeasurementDone));
		Assert.Equal(1, Flag(&Module1.GetRFCalExistStatus));
	}

	[Fact]
	public void LrlLrmSettingsAreKeptAndItsDevicesCompleteTheCalibration()
	{
		Open();
		int status = ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMReferenceImpedance)(1, 50)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetLRLMReferencePlaneLocation)(1, 1)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetLRLMNumberOfBands)(1, 2)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMDevice1LineLength)(1, 0.01)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMDevice1LineLoss)(1, 0.1)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMDevice1LineFrequency)(1, 1e9)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetLRLMBand1Device2)(1, 2)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMBand1Device2LineLength)(1, 0.02)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetLRLMBand1ReflectionType)(1, 1)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetLRLMBand2Device3)(1, 3)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetLRLMBand2Device4)(1, 4)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMDevice3LineLength)(1, 0.03)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMDevice3LineLoss)(1, 0.3)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMDevice3LineFrequency)(1, 3e9)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMBand2Device4LineLength)(1, 0.04)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetLRLMBand2ReflectionType)(1, 2)
			| ((delegate* unmanaged<uint, short, double, int>)&Module1.SetLRLMBandReflectionTypeOffsetLength)(1, 2, 0.005)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetLRLMManualBreakPointFrequency)(1, 2e9);
		Assert.Equal(0, status);
		// The per-band offset length is stored under its band index, [2], and frequencies appear
		// without an exponent, so 3e9 is written as 3000000000.
		SetupHas("LRLMReferenceImpedance=50", "LRLMReferencePlaneLocation=1", "LRLMNumberOfBands=2", "LRLMDevice1LineLength=0.01", "LRLMDevice1LineLoss=0.1", "LRLMDevice1LineFrequency=1000000000", "LRLMBand1Device2=2", "LRLMBand1Device2LineLength=0.02", "LRLMBand1ReflectionType=1", "LRLMBand2Device3=3", "LRLMBand2Device4=4", "LRLMDevice3LineLength=0.03", "LRLMDevice3LineLoss=0.3", "LRLMDevice3LineFrequency=3000000000", "LRLMBand2Device4LineLength=0.04", "LRLMBand2ReflectionType=2", "LRLMBandReflectionTypeOffsetLength[2]=0.005", "LRLMManualBreakPointFrequency=2000000000");
		delegate* unmanaged<uint, short, short, int> reflective = &Module1.MeasureLRXReflectiveDevices;
		// Six reflective-device measurements, over first arguments 1 and 2 and second arguments 1
		// to 3, do not complete the calibration. The single line-match measurement after them
		// does.
		Assert.Equal(0, reflective(1, 1, 1) | reflective(1, 1, 2) | reflective(1, 1, 3) | reflective(1, 2, 1) | reflective(1, 2, 2) | reflective(1, 2, 3));
		Assert.Equal(0, Flag(&Module1.GetIsCompleteNeededMeasurement));
		Assert.Equal(0, ((delegate* unmanaged<uint, short, short, short, int>)&Module1.MeasureLRXLineMatch)(1, 1, 1, 2));
		Assert.Equal(1, Flag(&Module1.GetIsCompleteNeededMeasurement));
	}

	[Fact]
	public void AdapterRemovalStoresTheCalibrationOfTwoCalibrationFiles()
	{
		Open();
		string first = TempFile("adapter-1.txt");
		string second = TempFile("adapter-2.txt");
		string setupOnly = TempFile("adapter-setup.txt");
		delegate* unmanaged<uint, sbyte*, int> saveSetupAndCal = &Module1.SaveSetupAndCal;
		Assert.Equal(0, saveSetupAndCal(1, Text(setupOnly)));
		Calibrate();
		Assert.Equal(0, saveSetupAndCal(1, Text(first)));
		Calibrate();
		Assert.Equal(0, saveSetupAndCal(1, Text(second)));
		Assert.Equal(0, Preset());
		// The first byte is zeroed so that the prefix check fails if the call writes nothing. The
		// call gets 1024 bytes of room.
		sbyte* instructions = stackalloc sbyte[1024];
		instructions[0] = 0;
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.GetAdapterRemovalCalibrationInstructions)(1, instructions));
		Assert.StartsWith("1. Calibrate with the adapter on port 2", new string(instructions));
		delegate* unmanaged<uint, double, sbyte*, sbyte*, int> perform = &Module1.PerformAdapterRemovalCalibration;
		// A missing second file and a file without a calibration both give FileError and leave no
		// calibration stored.
		Assert.Equal(FileError, perform(1, 50, Text(first), Text(TempFile("missing.txt"))));
		Assert.Equal(FileError, perform(1, 50, Text(setupOnly), Text(second)));
		Assert.Equal(0, Flag(&Module1.GetRFCalExistStatus));
		Assert.Equal(0, perform(1, 50, Text(first), Text(second)));
		Assert.Equal(1, Flag(&Module1.GetRFCalExistStatus));
	}
}
