// A plain stand-in for the vector network analyzer, the application that drives it and its accessories
// (the AutoCal module and the power meter), which can't be had here. It is not the device: it keeps every
// setting it is sent, answers each query from what it kept, runs the rules the bridge's calls need and
// simulates one device under test. Preset restores its own plain defaults; the factory data (first use,
// serial number), the service log and the installed options survive a Preset.
//
// Simulated device under test: S(f) = 1 / (1 + j f / 1 GHz), the same for every trace. Formatted data is
// its log magnitude, 20 log10 |S(f)| dB; unformatted data is S(f) as real and imaginary parts.
//
// It also states: signal type 0 is an input signal and 1 an output signal; the AutoCal steps run in the
// order Port2, AdapterRemoval (only when an adapter length is set), TrueThru, Isolation; the power meter
// reads the port power as set; FreqOrIndex 0 names the frequency-based segment table, which the segmented
// sweep power calibration measures. No option is installed and no option key exists, so every option
// password is refused and every time-domain setting, query and action fails with NotInstalled.
//
// Its files are plain text. A record file (setup, calibration, table) starts with its kind, then a line
// "name=value" a setting, "+table=field=value;field=value" a table row, "@name=value" a stored calibration.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Threading;

namespace AnalyzerStandIn
{
	public class Analyzer
	{
		public const uint BadValue = 0x80000002;
		public const uint FileError = 0x80000003;
		public const uint WrongState = 0x80000004;
		public const uint NotInstalled = 0x80000005;

		private static readonly Stopwatch s_Clock = Stopwatch.StartNew();
		private static readonly string[] s_Defaults = { "IFBW=1000", "NumberOfFrequencyPoints=201", "StartFrequency=10000000", "StopFrequency=6000000000", "CwFrequency=1000000000", "CwNumberOfPoints=1", "NumberOfTraces=1", "CWFrequencyPowerSweepNumberOfPoints=11" };
		private static readonly string[] s_SweepSettings = { "StartFrequency", "StopFrequency", "CenterFrequency", "SpanFrequency", "NumberOfFrequencyPoints", "IFBW", "CwFrequency", "CwMode", "CwNumberOfPoints", "SweepType" };
		private static readonly string[] s_TimeFields = { "Year", "Month", "Day", "Hour", "Minute", "Second" };

		/// <summary>
		/// The analyzers found on the bus: this stand-in plays one. Declared after the fields it uses.
		/// </summary>
		public static readonly List<Analyzer> Connected = new List<Analyzer> { new Analyzer() };

		private readonly List<string> m_ServiceLog = new List<string>();
		private readonly HashSet<string> m_Options = new HashSet<string>();
		private DateTime m_FirstUse = new DateTime(2020, 1, 1);
		private string m_SerialNum = "";

		private SortedDictionary<string, string> m_Settings;
		private SortedDictionary<string, List<SortedDictionary<string, string>>> m_Tables;
		private SortedDictionary<string, string> m_Cals;
		private Dictionary<string, string[]> m_Files;
		private Dictionary<string, Complex[]> m_Traces;
		private HashSet<string> m_Standards;
		private List<string> m_AutoCalSteps;
		private bool m_AutoCalDone;
		private double m_SweepEnd;
		private double m_RegenerateEnd;

		public Analyzer()
		{
			Preset();
		}

		/// <summary>
		/// Keeps a setting. A setting that alters the sweep regenerates the whole sweep; center and span
		/// move start and stop.
		/// </summary>
		public uint Set(string name, object value)
		{
			if (!Licensed(name))
			{
				return NotInstalled;
			}
			m_Settings[name] = Text(value);
			if (name == "CenterFrequency" || name == "SpanFrequency")
			{
				double center = name == "CenterFrequency" ? Number(name) : (Number("StartFrequency") + Number("StopFrequency")) / 2;
				double span = name == "SpanFrequency" ? Number(name) : Number("StopFrequency") - Number("StartFrequency");
				m_Settings["StartFrequency"] = Text(center - span / 2);
				m_Settings["StopFrequency"] = Text(center + span / 2);
			}
			if (s_SweepSettings.Contains(name))
			{
				Regenerate();
			}
			return 0;
		}

		/// <summary>
		/// Answers a query: a kept setting or calibration, or a state of the analyzer. A flag is "True" or
		/// "False"; a setting never made answers null.
		/// </summary>
		public uint Get(string name, out string value)
		{
			value = null;
			if (!Licensed(name))
			{
				return NotInstalled;
			}
			switch (name)
			{
				case "TriggerReady":
					value = Text(Now() >= Math.Max(m_SweepEnd, m_RegenerateEnd));
					break;
				case "RFCalExist":
					value = Text(m_Cals.ContainsKey("RFCal"));
					break;
				case "RFStandardMeasured":
					value = Text(m_Standards.Count > 0);
					break;
				case "RFCalNeedsMet":
					value = Text(RFCalNeedsMet());
					break;
				case "AutoCalComplete":
				case "AutoCalSuccessful":
					value = Text(m_AutoCalDone);
					break;
				case "AdapterRemovalInstructions":
					value = "1. Calibrate with the adapter on port 2 and save it with SaveSetupAndCal. 2. Calibrate with the adapter on port 1 and save it. 3. Perform the adapter removal calibration with both files and the adapter's electrical length.";
					break;
				case "FrequencySweepPowerCalInstructions":
				case "CWFrequencyPowerCalInstructions":
					value = PowerCalInstructions(name.StartsWith("CW") ? "CWFrequencyPowerCalibrationTarget" : "FrequencySweepPowerCalTargetPower[");
					break;
				default:
					if (name.StartsWith("AutoCalStep["))
					{
						value = Text(m_AutoCalSteps.Count > 0 && name == "AutoCalStep[" + m_AutoCalSteps[0] + "]");
					}
					else if (name.StartsWith("Option["))
					{
						value = Text(m_Options.Contains(name.Substring(7, name.Length - 8)));
					}
					else if (name.StartsWith("Memory["))
					{
						value = Text(m_Traces.ContainsKey(name));
					}
					else if (!m_Settings.TryGetValue(name, out value))
					{
						m_Cals.TryGetValue(name, out value);
					}
					break;
			}
			return 0;
		}

		/// <summary>
		/// Waits at most waitTime ms for the last restarted sweeps ("Sweep") or the last regeneration of the
		/// whole sweep ("Regenerate") to end; done is false before any.
		/// </summary>
		public uint Wait(string what, int waitTime, out bool done)
		{
			double end = what == "Sweep" ? m_SweepEnd : m_RegenerateEnd;
			double left = end - Now();
			if (end >= 0 && waitTime > 0 && left > 0)
			{
				Thread.Sleep((int)Math.Ceiling(Math.Min(waitTime, left)));
			}
			done = end >= 0 && Now() >= end;
			return 0;
		}

		/// <summary>
		/// Runs an action of the analyzer, its calibrations, its tables or its service functions.
		/// </summary>
		public uint Run(string action, params object[] args)
		{
			if (!Licensed(action))
			{
				return NotInstalled;
			}
			switch (action)
			{
				case "Preset":
					Preset();
					return 0;
				case "ShutDownApp":
				case "ResetAveragingCount":
				case "TimeDomainRecompute":
					return 0;
				case "RestartSweep":
					m_SweepEnd = Now() + Convert.ToDouble(args[0]) * SweepTime();
					return 0;
				case "CommitResponse":
					Regenerate();
					return 0;
				case "StoreDataToMemory":
					Complex[] data;
					uint status = Trace("Data[" + args[0] + "]", out data);
					if (status == 0)
					{
						m_Traces["Memory[" + args[0] + "]"] = data;
					}
					return status;
				case "DisableSignals":
					RemoveKeys(m_Settings, "TriggerSignal[" + ((string)args[0] == "Input" ? "0]" : (string)args[0] == "Output" ? "1]" : ""));
					return 0;
				case "AutoReferencePlane":
					double center = Frequencies().DefaultIfEmpty().Average() / 1e9;
					return Set("ReferencePlaneTime[" + args[0] + "]", 1 / (2 * Math.PI * 1e9 * (1 + center * center)));
				case "MeasureReflection":
				case "MeasureLRXReflective":
					m_Standards.Add("Reflection " + args[1] + " " + action + args[0]);
					return 0;
				case "MeasureTransmission":
				case "MeasureLRXLineMatch":
				case "MeasureIsolation":
					m_Standards.Add(action == "MeasureIsolation" ? "Isolation" : "Transmission");
					return 0;
				case "RFCalComplete":
					if (!RFCalNeedsMet())
					{
						return WrongState;
					}
					StoreRFCal(Text(Flag("HighSensitivity")));
					return 0;
				case "AbortRFCal":
					m_Standards.Clear();
					return 0;
				case "Apply":
					if (!m_Cals.ContainsKey((string)args[0]) && ((bool)args[2] || (string)args[0] != "RFCal"))
					{
						return WrongState;
					}
					m_Cals[(string)args[1]] = Text(args[2]);
					return 0;
				case "DropCal":
					RemoveKeys(m_Cals, (string)args[0]);
					return 0;
				case "AdapterRemoval":
					return AdapterRemoval(Convert.ToDouble(args[0]), (string)args[1], (string)args[2]);
				case "IFCalibration":
					m_ServiceLog.Add("IF calibration performed");
					return 0;
				case "Forget":
					m_Files.Remove((string)args[0]);
					return 0;
				case "BeginAutoCal":
					if (!m_Files.ContainsKey("AutoCalCharacterization"))
					{
						return WrongState;
					}
					m_AutoCalSteps = new List<string> { "Port2", "AdapterRemoval", "TrueThru", "Isolation" };
					if (Number("AutoCalAdapterRemovalCalibrationAdapterLength") == 0)
					{
						m_AutoCalSteps.Remove("AdapterRemoval");
					}
					m_AutoCalDone = false;
					return 0;
				case "ContinueAutoCal":
					if (m_AutoCalSteps.Count == 0 || m_AutoCalSteps[0] != (string)args[0])
					{
						return WrongState;
					}
					m_AutoCalSteps.RemoveAt(0);
					if (m_AutoCalSteps.Count == 0)
					{
						m_AutoCalDone = true;
						StoreRFCal(Text(Flag("HighSensitivity")));
					}
					return 0;
				case "AbortAutoCal":
					m_AutoCalSteps.Clear();
					m_AutoCalDone = false;
					return 0;
				case "PowerCal":
					return PowerCal((string)args[0], "[" + args[1] + "]");
				case "ReceiverCal":
					return ReceiverCal();
				case "AddRow":
					SortedDictionary<string, string> row = new SortedDictionary<string, string>();
					Rows((string)args[0]).Add(row);
					for (int i = 1; i + 1 < args.Length; i += 2)
					{
						row[(string)args[i]] = Text(args[i + 1]);
					}
					return 0;
				case "AddDefaultBand":
					return Run("AddRow", "Band", "Start", Number("StartFrequency"), "Stop", Number("StopFrequency"));
				case "SetRow":
					return SetRow((string)args[0], Convert.ToInt32(args[1]), args.Skip(2).ToArray());
				case "SetLastRow":
					return SetRow((string)args[0], Rows((string)args[0]).Count, args.Skip(1).ToArray());
				case "DeleteRow":
				case "DeleteLastRow":
					List<SortedDictionary<string, string>> rows = Rows((string)args[0]);
					int index = action == "DeleteRow" ? Convert.ToInt32(args[1]) : rows.Count;
					if (index < 1 || index > rows.Count)
					{
						return BadValue;
					}
					rows.RemoveAt(index - 1);
					return 0;
				case "ClearRows":
					Rows((string)args[0]).Clear();
					return 0;
				case "CommitBands":
					m_Settings["MultipleSourceBandsInUse"] = Text(Rows("Band").Count);
					return 0;
				case "ApplyEmbedding":
					if (Rows("Network").Count == 0)
					{
						return WrongState;
					}
					m_Settings["EmbeddingDeEmbeddingApplied"] = Text(true);
					return 0;
				case "SelfTest":
					m_ServiceLog.Add("Self test: passed");
					return 0;
				case "ReadTemperature":
					m_ServiceLog.Add("Temperature read: 35.0 C");
					return 0;
				case "WriteSerialNum":
					m_SerialNum = (string)args[0];
					m_ServiceLog.Add("Serial number written: " + m_SerialNum);
					return 0;
				case "SetFirstUse":
					object[] parts = { m_FirstUse.Year, m_FirstUse.Month, m_FirstUse.Day, m_FirstUse.Hour, m_FirstUse.Minute, m_FirstUse.Second };
					parts[Array.IndexOf(s_TimeFields, (string)args[0])] = args[1];
					return Run("SetFirstUseTimeStamp", parts);
				case "SetFirstUseTimeStamp":
					DateTime time;
					if (!DateTime.TryParseExact(string.Format(CultureInfo.InvariantCulture, "{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", args), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
					{
						return BadValue;
					}
					m_FirstUse = time;
					m_ServiceLog.Add("First use set: " + time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
					return 0;
				case "ClearServiceLog":
					m_ServiceLog.Clear();
					return 0;
				case "EnableOption":
					// No option key exists in this stand-in, so no password is accepted.
					return BadValue;
				case "DisableOption":
					m_Options.Remove((string)args[0]);
					return 0;
				default:
					return BadValue;
			}
		}

		/// <summary>
		/// Writes a file of the given kind; target names the trace, table, file or type it holds.
		/// </summary>
		public uint Save(string kind, string path, string target)
		{
			List<string> lines = new List<string>();
			double[] frequencies = Frequencies();
			Complex[] data;
			switch (kind)
			{
				case "FormattedData":
				case "UnformattedData":
					uint status = Trace(target, out data);
					if (status != 0)
					{
						return status;
					}
					for (int i = 0; i < Math.Min(data.Length, frequencies.Length); i++)
					{
						lines.Add(Text(frequencies[i]) + " " + Point(data[i], kind == "FormattedData"));
					}
					break;
				case "SxP":
				case "Txt":
					lines.Add("! " + kind + " type " + target);
					if (kind == "SxP")
					{
						lines.Add("# Hz S RI R 50");
					}
					Complex[][] traces = new Complex[(int)Number("NumberOfTraces")][];
					for (int trace = 0; trace < traces.Length; trace++)
					{
						Trace("Data[" + (trace + 1) + "]", out traces[trace]);
					}
					for (int i = 0; i < traces.Select(t => t.Length).Append(frequencies.Length).Min(); i++)
					{
						lines.Add(Text(frequencies[i]) + string.Concat(traces.Select(t => " " + Point(t[i], kind == "Txt"))));
					}
					break;
				case "File":
					if (!m_Files.ContainsKey(target))
					{
						return WrongState;
					}
					lines.AddRange(m_Files[target]);
					break;
				case "ServiceLog":
					lines.AddRange(m_ServiceLog);
					break;
				default:
					lines.AddRange(Records(kind, target));
					break;
			}
			try
			{
				File.WriteAllLines(path, lines);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				return FileError;
			}
			return 0;
		}

		/// <summary>
		/// Reads a file of the given kind into what target names. A missing or unreadable file fails with
		/// FileError and changes nothing.
		/// </summary>
		public uint Recall(string kind, string path, string target)
		{
			string[] lines;
			if (kind == "S2P" && Rows(target).Count == 0)
			{
				return WrongState;
			}
			if (!ReadLines(path, out lines))
			{
				return FileError;
			}
			switch (kind)
			{
				case "FormattedData":
				case "UnformattedData":
				case "SxP":
				case "S2P":
					List<double[]> points = new List<double[]>();
					foreach (string line in lines.Where(l => l.Trim().Length > 0 && !l.StartsWith("!") && !l.StartsWith("#")))
					{
						double[] numbers = new double[0];
						try
						{
							numbers = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();
						}
						catch (FormatException)
						{
						}
						int columns = kind == "FormattedData" ? 2 : kind == "UnformattedData" ? 3 : kind == "S2P" ? 9 : points.Count > 0 ? points[0].Length : numbers.Length;
						if (numbers.Length != columns || columns < 2 || (kind == "SxP" && columns % 2 == 0))
						{
							return FileError;
						}
						points.Add(numbers);
					}
					if (points.Count == 0)
					{
						return FileError;
					}
					if (kind == "S2P")
					{
						return SetRow(target, Rows(target).Count, new object[] { "S2P", string.Join(" | ", points.Select(p => string.Join(" ", p.Select(n => Text(n))))) });
					}
					if (kind != "SxP")
					{
						m_Traces[target] = points.Select(p => kind == "FormattedData" ? new Complex(Math.Pow(10, p[1] / 20), 0) : new Complex(p[1], p[2])).ToArray();
					}
					for (int trace = 1; kind == "SxP" && trace <= points[0].Length / 2; trace++)
					{
						m_Traces["Data[" + trace + "]"] = points.Select(p => new Complex(p[2 * trace - 1], p[2 * trace])).ToArray();
					}
					return 0;
				case "File":
					m_Files[target] = lines;
					return 0;
				default:
					return RecallRecords(kind, target, lines);
			}
		}

		/// <summary>
		/// The frequency of each point of the sweep: start to stop, or the CW frequency at each CW point.
		/// </summary>
		public double[] Frequencies()
		{
			if (Flag("CwMode"))
			{
				return Enumerable.Repeat(Number("CwFrequency"), (int)Number("CwNumberOfPoints")).ToArray();
			}
			return Points(Number("StartFrequency"), Number("StopFrequency"), (int)Number("NumberOfFrequencyPoints"));
		}

		/// <summary>
		/// The formatted values of a trace's data ("Data[n]") or memory ("Memory[n]").
		/// </summary>
		public uint TraceData(string trace, out float[] values)
		{
			Complex[] data;
			uint status = Trace(trace, out data);
			values = status == 0 ? data.Select(Formatted).ToArray() : new float[0];
			return status;
		}

		private void Preset()
		{
			m_Settings = Defaults();
			m_Tables = new SortedDictionary<string, List<SortedDictionary<string, string>>>();
			m_Cals = new SortedDictionary<string, string>();
			m_Files = new Dictionary<string, string[]>();
			m_Traces = new Dictionary<string, Complex[]>();
			m_Standards = new HashSet<string>();
			m_AutoCalSteps = new List<string>();
			m_AutoCalDone = false;
			m_SweepEnd = -1;
			m_RegenerateEnd = -1;
		}

		private static SortedDictionary<string, string> Defaults()
		{
			return new SortedDictionary<string, string>(s_Defaults.ToDictionary(d => d.Split('=')[0], d => d.Split('=')[1]));
		}

		private bool Licensed(string name)
		{
			return !name.StartsWith("TimeDomain") || m_Options.Contains("TimeDomain");
		}

		private static string Text(object value)
		{
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		private double Number(string name)
		{
			string value;
			return m_Settings.TryGetValue(name, out value) ? double.Parse(value, CultureInfo.InvariantCulture) : 0;
		}

		private bool Flag(string name)
		{
			string value;
			return m_Settings.TryGetValue(name, out value) && value == Text(true);
		}

		private static double Now()
		{
			return s_Clock.Elapsed.TotalMilliseconds;
		}

		private static double[] Points(double from, double to, int count)
		{
			return Enumerable.Range(0, Math.Max(count, 0)).Select(i => count == 1 ? from : from + i * (to - from) / (count - 1)).ToArray();
		}

		private static void RemoveKeys<T>(IDictionary<string, T> store, string prefix)
		{
			foreach (string key in store.Keys.Where(k => k.StartsWith(prefix)).ToList())
			{
				store.Remove(key);
			}
		}

		private static float Formatted(Complex value)
		{
			return (float)(20 * Math.Log10(value.Magnitude));
		}

		/// <summary>
		/// The simulated device under test at frequency f.
		/// </summary>
		private static Complex Device(double f)
		{
			return 1 / new Complex(1, f / 1e9);
		}

		private static string Point(Complex value, bool formatted)
		{
			return formatted ? Text(Formatted(value)) : Text(value.Real) + " " + Text(value.Imaginary);
		}

		private static bool ReadLines(string path, out string[] lines)
		{
			lines = null;
			try
			{
				lines = File.ReadAllLines(path);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Points x (1/IFBW + the delay per point when that mode is on), in ms.
		/// </summary>
		private double SweepTime()
		{
			return Frequencies().Length * 1000 * (1 / Number("IFBW") + (Flag("DelayPerPointMode") ? Number("DelayPerPoint") : 0));
		}

		private void Regenerate()
		{
			m_RegenerateEnd = Now() + SweepTime();
			RemoveKeys(m_Traces, "Data[");
		}

		private uint Trace(string trace, out Complex[] data)
		{
			if (m_Traces.TryGetValue(trace, out data))
			{
				return 0;
			}
			data = Frequencies().Select(Device).ToArray();
			return trace.StartsWith("Data[") ? 0 : WrongState;
		}

		/// <summary>
		/// Reflection standards of three different types on each port the calibration covers and, for a
		/// two-port calibration, a transmission standard.
		/// </summary>
		private bool RFCalNeedsMet()
		{
			int onePort = (int)Number("CalPortForOnePortCal");
			int[] ports = onePort > 0 ? new int[] { onePort } : new int[] { 1, 2 };
			return ports.All(p => m_Standards.Count(s => s.StartsWith("Reflection " + p + " ")) >= 3) && (onePort > 0 || m_Standards.Contains("Transmission"));
		}

		private void StoreRFCal(string highSensitivity)
		{
			RemoveKeys(m_Cals, "RFCal");
			m_Cals["RFCal"] = highSensitivity;
			m_Cals["RFCal.Applied"] = Text(true);
			m_Standards.Clear();
		}

		private uint AdapterRemoval(double adapterLength, string file1, string file2)
		{
			string highSensitivity = null;
			foreach (string path in new string[] { file1, file2 })
			{
				string[] lines;
				if (!ReadLines(path, out lines) || lines.FirstOrDefault() != "SetupAndCal" || !lines.Any(l => l.StartsWith("@RFCal=")))
				{
					return FileError;
				}
				highSensitivity = highSensitivity ?? lines.First(l => l.StartsWith("@RFCal=")).Substring(7);
			}
			StoreRFCal(highSensitivity);
			m_Cals["RFCal.AdapterLength"] = Text(adapterLength);
			return 0;
		}

		/// <summary>
		/// Measures the port with the power meter and stores, for each point of the sweep of that kind, the
		/// correction from the port power set to the target power set.
		/// </summary>
		private uint PowerCal(string kind, string port)
		{
			if (!m_Settings.ContainsKey("PowerMeterIDForPowerCalibration") && !m_Settings.ContainsKey("PowerMeterCOMPortForPowerCalibration"))
			{
				return WrongState;
			}
			List<string> corrections = new List<string>();
			if (kind == "CWFrequencyPowerCal")
			{
				int count = (int)Number("CWFrequencyPowerSweepNumberOfPoints");
				double[] powers = Points(Number("CWFrequencyPowerSweepStartPower" + port), Number("CWFrequencyPowerSweepStopPower" + port), count);
				double[] targets = Points(Number("CWFrequencyPowerCalibrationTargetStartPower" + port), Number("CWFrequencyPowerCalibrationTargetStopPower" + port), count);
				corrections.AddRange(powers.Select((p, i) => Text(p) + "=" + Text(targets[i] - p)));
			}
			else if (kind == "SegmentedSweepPowerCal")
			{
				foreach (SortedDictionary<string, string> segment in Rows("Segment[0]"))
				{
					Func<string, double> field = f => double.Parse(segment.ContainsKey(f) ? segment[f] : "0", CultureInfo.InvariantCulture);
					double correction = Number("SegmentedSweepPowerCalTargetPower" + port) - field("SrcPortPwr" + port);
					corrections.AddRange(Points(field("FrequencyOne"), field("FrequencyTwo"), (int)field("NumberOfPoints")).Select(f => Text(f) + "=" + Text(correction)));
				}
			}
			else
			{
				double correction = Number("FrequencySweepPowerCalTargetPower" + port) - Number("FrequencySweepPortPower" + port);
				corrections.AddRange(Frequencies().Select(f => Text(f) + "=" + Text(correction)));
			}
			if (corrections.Count == 0)
			{
				return WrongState;
			}
			RemoveKeys(m_Cals, kind + port);
			m_Cals[kind + port] = string.Join(";", corrections);
			return 0;
		}

		/// <summary>
		/// What to connect for each port with a target power of that kind: the meter, the port, the target.
		/// </summary>
		private string PowerCalInstructions(string targets)
		{
			string meter = string.Join(", ", m_Settings.Where(s => s.Key.StartsWith("PowerMeter")).Select(s => s.Key + " " + s.Value));
			return string.Join(" ", m_Settings.Where(s => s.Key.StartsWith(targets)).Select(s => "Connect the power meter (" + meter + ") to port " + s.Key.Substring(s.Key.IndexOf('[') + 1).TrimEnd(']') + ": " + s.Key.Substring(0, s.Key.IndexOf('[')) + " " + s.Value + " dBm."));
		}

		/// <summary>
		/// Measures the receiver chosen by type, receiver port and driver port at each point of the sweep:
		/// the driver port's power, through the device under test when the two ports differ.
		/// </summary>
		private uint ReceiverCal()
		{
			string driver = Text(Number("DriverPort"));
			bool through = Number("ReceiverPort") != Number("DriverPort");
			double power = Number("FrequencySweepPortPower[" + driver + "]");
			IEnumerable<string> readings = Frequencies().Select(f => Text(f) + "=" + Text(power + (through ? Formatted(Device(f)) : 0)));
			RemoveKeys(m_Cals, "ReceiverCal");
			m_Cals["ReceiverCal"] = "ReceiverType=" + Text(Number("ReceiverType")) + ";ReceiverPort=" + Text(Number("ReceiverPort")) + ";DriverPort=" + driver + ";" + string.Join(";", readings);
			return 0;
		}

		private List<SortedDictionary<string, string>> Rows(string table)
		{
			List<SortedDictionary<string, string>> rows;
			if (!m_Tables.TryGetValue(table, out rows))
			{
				rows = new List<SortedDictionary<string, string>>();
				m_Tables[table] = rows;
			}
			return rows;
		}

		/// <summary>
		/// Sets fields of row number index (from 1) of a table; fields holds names and values in turn.
		/// </summary>
		private uint SetRow(string table, int index, object[] fields)
		{
			List<SortedDictionary<string, string>> rows = Rows(table);
			if (index < 1 || index > rows.Count)
			{
				return BadValue;
			}
			for (int i = 0; i + 1 < fields.Length; i += 2)
			{
				rows[index - 1][(string)fields[i]] = Text(fields[i + 1]);
			}
			return 0;
		}

		/// <summary>
		/// A setup holds every setting and table, a setup and calibration also the RF calibration, a table
		/// file the target table, a calibration file the calibrations whose names start with its kind.
		/// </summary>
		private IEnumerable<string> Records(string kind, string target)
		{
			bool setup = kind.StartsWith("Setup");
			string cals = kind == "SetupAndCal" ? "RFCal" : kind;
			yield return kind;
			foreach (KeyValuePair<string, string> setting in m_Settings.Where(s => setup))
			{
				yield return setting.Key + "=" + setting.Value;
			}
			foreach (KeyValuePair<string, List<SortedDictionary<string, string>>> table in m_Tables.Where(t => setup || t.Key == target))
			{
				foreach (SortedDictionary<string, string> row in table.Value)
				{
					yield return "+" + table.Key + "=" + string.Join(";", row.Select(f => f.Key + "=" + f.Value));
				}
			}
			foreach (KeyValuePair<string, string> cal in m_Cals.Where(c => c.Key.StartsWith(cals)))
			{
				yield return "@" + cal.Key + "=" + cal.Value;
			}
		}

		private uint RecallRecords(string kind, string target, string[] lines)
		{
			bool setup = kind.StartsWith("Setup");
			string cals = kind == "SetupAndCal" ? "RFCal" : kind;
			if (lines.Length == 0 || lines[0] != kind || lines.Skip(1).Any(l => l.IndexOf('=') < 1))
			{
				return FileError;
			}
			if (setup)
			{
				m_Settings = Defaults();
				m_Tables.Clear();
			}
			else if (target != null)
			{
				Rows(target).Clear();
			}
			RemoveKeys(m_Cals, cals);
			foreach (string line in lines.Skip(1))
			{
				string name = line.Substring(0, line.IndexOf('='));
				string value = line.Substring(name.Length + 1);
				if (name.StartsWith("+"))
				{
					Rows(setup ? name.Substring(1) : target).Add(new SortedDictionary<string, string>(value.Split(';').Where(f => f.Contains('=')).ToDictionary(f => f.Substring(0, f.IndexOf('=')), f => f.Substring(f.IndexOf('=') + 1))));
				}
				else if (name.StartsWith("@"))
				{
					m_Cals[name.Substring(1)] = value;
				}
				else
				{
					m_Settings[name] = value;
				}
			}
			return 0;
		}
	}
}
