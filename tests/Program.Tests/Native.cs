using System.IO;
using System.Runtime.InteropServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Calls the entry points as a native caller does, through unmanaged function pointers. The tests share
/// one bridge and one analyzer, so each begins with Open.
/// </summary>
internal static unsafe class Native
{
	internal const int UnknownSession = -2147483647;
	internal const int BadValue = -2147483646;
	internal const int FileError = -2147483645;
	internal const int WrongState = -2147483644;
	internal const int NotInstalled = -2147483643;

	/// <summary>
	/// Opens session 1 and presets its analyzer.
	/// </summary>
	internal static void Open()
	{
		Assert.Equal(0, ((delegate* unmanaged<int>)&Module1.FinishEnumerateDevices)());
		Assert.Equal(0, Preset());
	}

	internal static int Preset()
	{
		return ((delegate* unmanaged<uint, int>)&Module1.Preset)(1);
	}

	/// <summary>
	/// A zero-terminated 8-bit copy of text, as a C caller passes a path.
	/// </summary>
	internal static sbyte* Text(string text)
	{
		return (sbyte*)Marshal.StringToHGlobalAnsi(text);
	}

	internal static string TempFile(string name)
	{
		return Path.Combine(Path.GetTempPath(), "Program.Tests." + name);
	}

	/// <summary>
	/// Saves session 1's setup and returns its lines.
	/// </summary>
	internal static string[] Setup()
	{
		string path = TempFile("setup.txt");
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.SaveSetup)(1, Text(path)));
		return File.ReadAllLines(path);
	}

	/// <summary>
	/// Asserts that session 1's saved setup holds each of the lines.
	/// </summary>
	internal static void SetupHas(params string[] lines)
	{
		string[] setup = Setup();
		foreach (string line in lines)
		{
			Assert.Contains(line, setup);
		}
	}

	/// <summary>
	/// Writes session 1's service log and returns its lines.
	/// </summary>
	internal static string[] ServiceLog()
	{
		string path = TempFile("service-log.txt");
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.GetServiceLog)(1, Text(path)));
		return File.ReadAllLines(path);
	}

	/// <summary>
	/// Reads a flag of session 1 through a getter that takes no index.
	/// </summary>
	internal static ushort Flag(delegate* unmanaged<uint, ushort*, int> getter)
	{
		ushort value = 7;
		Assert.Equal(0, getter(1, &value));
		return value;
	}

	internal static double[] Frequencies(int count)
	{
		double[] data = new double[count];
		fixed (double* pointer = data)
		{
			Assert.Equal(0, ((delegate* unmanaged<uint, int, double*, uint, int>)&Module1.GetFrequencyValues)(1, count, pointer, (uint)count));
		}
		return data;
	}
}
