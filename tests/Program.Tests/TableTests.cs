/*
 * Checks three list-like tables kept in the setup: segmented-sweep segments, multiple-source bands
 * and embedding networks. Each row appears in the Setup listing as a line starting with + and the
 * table name, with name=value fields joined by semicolons; in the rows shown, the fields come
 * sorted by name. Rows picks out those lines. The tests add rows and set fields, expect BadValue
 * or WrongState for indexes out of range or rows not yet present, then save, clear or recall the
 * table. A missing or malformed file gives FileError and changes nothing.
 */
using System.IO;
using System.Linq;
using Xunit;
using static Native;

public unsafe class TableTests
{
	private static string[] Rows(string table)
	{
		// A line belongs to a table when it starts with + and the table name followed by =, so
		// Segment[1] matches only the rows of table 1.
		return Setup().Where(l => l.StartsWith("+" + table + "=")).ToArray();
	}

	[Fact]
	public void SegmentsAreNumberedFromOneDeletedWithTheLaterOnesMovingUpAndRecalled()
	{
		Open();
		delegate* unmanaged<uint, short, int> add = &Module1.AddFrequencyOrIndexBasedSegmentedSweepSegment;
		delegate* unmanaged<uint, short, short, double, int> frequencyOne = &Module1.SetFrequencyOrIndexBasedSegmentedSweepFrequencyOne;
		delegate* unmanaged<uint, short, short, int> delete = &Module1.DeleteFrequencyOrIndexBasedSegmentedSweepSegment;
		delegate* unmanaged<uint, short, sbyte*, int> recall = &Module1.RecallFrequencyOrIndexBasedSegmentedSweepConfiguration;
		string path = TempFile("segments.txt");
		// Two segments are added to table 1, numbered 1 and 2.
		Assert.Equal(0, add(1, 1) | add(1, 1));
		// Going by the rows checked below, these setters take the segment before the table:
		// segment 1 gets CW mode, and segment 2 of table 1 gets every other value.
		int status = ((delegate* unmanaged<uint, short, short, ushort, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepCWMode)(1, 1, 1, 1)
			| frequencyOne(1, 2, 1, 1e9)
			| ((delegate* unmanaged<uint, short, short, double, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepFrequencyTwo)(1, 2, 1, 2e9)
			| ((delegate* unmanaged<uint, short, short, short, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepVariableSpanType)(1, 2, 1, 3)
			| ((delegate* unmanaged<uint, short, short, uint, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepNumberOfPoints)(1, 2, 1, 11)
			| ((delegate* unmanaged<uint, short, short, double, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepIFBW)(1, 2, 1, 100)
			| ((delegate* unmanaged<uint, short, short, short, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepAveraging)(1, 2, 1, 4)
			| ((delegate* unmanaged<uint, short, short, short, float, int>)&Module1.SetFrequencyOrIndexBasedSegmentedSweepSrcPortPwr)(1, 2, 1, 2, -5);
		Assert.Equal(0, status);
		// Segment 3 does not exist, and 0 is below the first number, so both calls are refused.
		Assert.Equal(BadValue, frequencyOne(1, 3, 1, 1e9));
		Assert.Equal(BadValue, frequencyOne(1, 1, 0, 1e9));
		Assert.Equal(0, ((delegate* unmanaged<uint, short, sbyte*, int>)&Module1.SaveFrequencyOrIndexBasedSegmentedSweepConfiguration)(1, 1, Text(path)));
		// Deleting segment 1 moves segment 2 up, so the single remaining row holds the values set
		// on segment 2.
		Assert.Equal(0, delete(1, 1, 1));
		Assert.Equal(new string[] { "+Segment[1]=Averaging=4;FrequencyOne=1000000000;FrequencyTwo=2000000000;IFBW=100;NumberOfPoints=11;SrcPortPwr[2]=-5;VariableSpanType=3" }, Rows("Segment[1]"));
		Assert.Equal(BadValue, delete(1, 1, 2));
		// Recall replaces the table with the two saved segments, with the CW-mode segment first.
		Assert.Equal(0, recall(1, 1, Text(path)));
		Assert.Equal(2, Rows("Segment[1]").Length);
		Assert.Equal("+Segment[1]=CWMode=True", Rows("Segment[1]")[0]);
		// A missing file gives FileError and leaves the two recalled rows in place.
		Assert.Equal(FileError, recall(1, 1, Text(TempFile("missing.txt"))));
		Assert.Equal(2, Rows("Segment[1]").Length);
		Assert.Equal(0, ((delegate* unmanaged<uint, short, int>)&Module1.ClearAllFrequencyOrIndexBasedSegmentedSweepSegments)(1, 1));
		Assert.Empty(Rows("Segment[1]"));
	}

	[Fact]
	public void MultipleSourceBandsAreSetOnlyWhereTheyExistAndShowInTheSetup()
	{
		Open();
		delegate* unmanaged<uint, int> addDefault = &Module1.AddMultipleSourceSetupDefaultBand;
		delegate* unmanaged<uint, short, short, double, double, ushort, int, int, double, int> addBand = &Module1.AddMultipleSourceSetupBand;
		delegate* unmanaged<uint, short, short, double, double, ushort, double, double, int> configure = &Module1.ConfigureMultipleSourceSrcReceiver;
		delegate* unmanaged<uint, int> delete = &Module1.DeleteMultipleSourceSetupBand;
		// No band can be added before a default band exists.
		Assert.Equal(BadValue, addBand(1, 1, 0, 1e9, 2e9, 0, 2, 3, 0));
		Assert.Equal(0, addDefault(1));
		// In the listing, addBand fills index 0 of band 1 (start 1e9, stop 2e9, CW mode off,
		// multiplier 2, divisor 3, offset 5e6) and configure fills index 1; a configure on band 2
		// is refused because there is no band 2.
		Assert.Equal(0, addBand(1, 1, 0, 1e9, 2e9, 0, 2, 3, 5e6) | configure(1, 1, 1, 3e9, 4e9, 1, 0.5, 1e6));
		Assert.Equal(BadValue, configure(1, 2, 1, 3e9, 4e9, 1, 0.5, 1e6));
		int status = ((delegate* unmanaged<uint, short, int>)&Module1.SetMultipleSourceInternalSourceOneState)(1, 1)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetMultipleSourceInternalSourceTwoState)(1, 0)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetMultipleSourcePhaseInversion)(1, 1)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetMultipleSourceMeasurement)(1, 1)
			| ((delegate* unmanaged<uint, int>)&Module1.CommitChangestotheMultipleSourceSetup)(1);
		Assert.Equal(0, status);
		string[] setup = Setup();
		foreach (string line in new string[] { "+Band=CwMode[0]=False;CwMode[1]=True;Divisor[0]=3;Divisor[1]=1;Multiplier[0]=2;Multiplier[1]=0.5;Offset[0]=5000000;Offset[1]=1000000;Start=10000000;Start[0]=1000000000;Start[1]=3000000000;Stop=6000000000;Stop[0]=2000000000;Stop[1]=4000000000", "MultipleSourceBandsInUse=1", "MultipleSourceInternalSourceOneState=1", "MultipleSourceInternalSourceTwoState=0", "MultipleSourcePhaseInversion=True", "MultipleSourceMeasurement=True" })
		{
			Assert.Contains(line, setup);
		}
		// DeleteMultipleSourceSetupBand takes no index; adding a default band and then deleting
		// leaves the listing exactly as before, so the band just added is the one removed.
		Assert.Equal(0, addDefault(1) | delete(1));
		Assert.Equal(setup, Setup());
		// After the clear no Band rows remain, and a delete on the empty table is refused.
		Assert.Equal(0, addDefault(1) | ((delegate* unmanaged<uint, int>)&Module1.ClearAllMultipleSourceSetupBands)(1));
		Assert.Empty(Rows("Band"));
		Assert.Equal(BadValue, delete(1));
	}

	[Fact]
	public void EmbeddingNetworksTakeTheirValuesAndS2PDataAndAreSavedAndRecalled()
	{
		Open();
		string s2p = TempFile("network.s2p");
		string saved = TempFile("networks.txt");
		// A one-point S2P file: a comment, the option line, then a frequency followed by four real
		// and imaginary pairs.
		File.WriteAllText(s2p, "! network\n# Hz S RI R 50\n1e9 0.1 0 0.9 0 0.9 0 0.1 0\n");
		delegate* unmanaged<uint, double, int> inductance = &Module1.SetEmbeddingDeEmbeddingLCircuitInductance;
		delegate* unmanaged<uint, sbyte*, int> load = &Module1.LoadEmbeddingDeEmbeddingS2PFile;
		delegate* unmanaged<uint, int> apply = &Module1.ApplyEmbeddingDeEmbedding;
		// Before a network is added, setting a value gives BadValue, while loading S2P data and
		// applying give WrongState.
		Assert.Equal(BadValue, inductance(1, 1e-9));
		Assert.Equal(WrongState, load(1, Text(s2p)));
		Assert.Equal(WrongState, apply(1));
		// Adding with 2 shows up as Circuit=2 in the network row.
		Assert.Equal(0, ((delegate* unmanaged<uint, int, int>)&Module1.AddEmbeddingDeEmbeddingTwoPortNetwork)(1, 2));
		// Every value lands in the one network row; the dielectric call's 5 and 2.2 show as
		// TransmissionLineDielectricConstant=5 and TransmissionLineDielectricOtherValue=2.2.
		int status = inductance(1, 1e-9)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetEmbeddingDeEmbeddingCCircuitCapacitance)(1, 1e-12)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetEmbeddingDeEmbeddingRCircuitResistance)(1, 50)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetEmbeddingDeEmbeddingTransmissionLineImpedance)(1, 75)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetEmbeddingDeEmbeddingTransmissionLineLength)(1, 0.1)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetEmbeddingDeEmbeddingTransmissionLineLoss)(1, 0.2)
			| ((delegate* unmanaged<uint, double, int>)&Module1.SetEmbeddingDeEmbeddingTransmissionLineLossFrequency)(1, 1e9)
			| ((delegate* unmanaged<uint, short, double, int>)&Module1.SetEmbeddingDeEmbeddingTransmissionLineDielectricConstant)(1, 5, 2.2)
			| load(1, Text(s2p))
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetEmbeddingDeEmbeddingPortConfig)(1, 2)
			| ((delegate* unmanaged<uint, short, int>)&Module1.SetEmbeddingDeEmbedding)(1, 1)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.SetEmbeddingDeEmbeddingS2PFileSwapPortAssignment)(1, 1)
			| ((delegate* unmanaged<uint, ushort, int>)&Module1.EnableEmbeddingDeEmbedding)(1, 1)
			| apply(1);
		Assert.Equal(0, status);
		// Neither a missing file nor one holding only 1e9 0.1 0 is loaded, and the row below still
		// holds the earlier S2P data; the saved path is reused here and later overwritten by
		// SaveEmbeddingDeEmbedding.
		Assert.Equal(FileError, load(1, Text(TempFile("missing.txt"))));
		File.WriteAllText(saved, "1e9 0.1 0\n");
		Assert.Equal(FileError, load(1, Text(saved)));
		// S2P data is kept as its data line, and values are listed with 1e9 as 1000000000 and
		// small values in exponent form such as 1E-09.
		string network = "+Network=CCircuitCapacitance=1E-12;Circuit=2;LCircuitInductance=1E-09;RCircuitResistance=50;S2P=1000000000 0.1 0 0.9 0 0.9 0 0.1 0;TransmissionLineDielectricConstant=5;TransmissionLineDielectricOtherValue=2.2;TransmissionLineImpedance=75;TransmissionLineLength=0.1;TransmissionLineLoss=0.2;TransmissionLineLossFrequency=1000000000";
		SetupHas(network, "EmbeddingDeEmbeddingPortConfig=2", "EmbeddingDeEmbedding=1", "EmbeddingDeEmbeddingS2PFileSwapPortAssignment=True", "EnableEmbeddingDeEmbedding=True", "EmbeddingDeEmbeddingApplied=True");
		// After save, Preset and recall there is exactly one network row, identical to the saved
		// one.
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.SaveEmbeddingDeEmbedding)(1, Text(saved)));
		Assert.Equal(0, Preset());
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.RecallEmbeddingDeEmbedding)(1, Text(saved)));
		Assert.Equal(new string[] { network }, Rows("Network"));
	}
}
