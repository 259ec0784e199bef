/*
 * Maps numbered sessions to connected analyzer objects and turns each public call into a request
 * on that analyzer. A request can set a named value, read a named value as text, run a named
 * action with arguments, wait on a condition, or save or recall a file. The constructor takes a
 * snapshot of the connected analyzers. FinishEnumerateDevices must run before any call that looks
 * up a session can succeed, because until then m_Sessions is empty and every lookup yields
 * UnknownSession. Indexed names come from At, which builds strings such as "SmoothingMode[2]".
 * Chained calls such as SetResponse, LoadCalKit and the time-domain setters stop at the first
 * nonzero status and return it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnalyzerStandIn;

namespace AC_BridgeLayer
{
	/// <summary>
	/// Numbers the connected analyzers as sessions and forwards each call to the session's analyzer: a
	/// setting under a name, a query, an action, a file to save or recall, data to read. It keeps no
	/// analyzer state but the flag read by the last ReadTriggerReadyFlag of each session.
	/// </summary>
	public class BridgeClass : IBridgeClass
	{
		/// <summary>
		/// The status of a call with a session id that FinishEnumerateDevices did not give or that
		/// ShutDownApp closed, and of FinishEnumerateDevices when no analyzer was found.
		/// </summary>
		public const uint UnknownSession = 0x80000001;

		/// <summary>
		/// Analyzers copied once, in the constructor; their order here fixes the session ids, with
		/// the analyzer at index i getting id i + 1.
		/// </summary>
		private readonly List<Analyzer> m_Found;
		/// <summary>
		/// Maps each session id to its analyzer. Only FinishEnumerateDevices fills it, with ids 1
		/// to m_Found.Count, and only ShutDownApp removes from it, so id 0 is never valid.
		/// </summary>
		private readonly Dictionary<uint, Analyzer> m_Sessions = new Dictionary<uint, Analyzer>();
		/// <summary>
		/// Holds, per session, the result of the last successful ReadTriggerReadyFlag.
		/// GetLastReadTriggerReady checks that the session exists before reading this, so an entry
		/// left by a closed session is not returned.
		/// </summary>
		private readonly Dictionary<uint, bool> m_LastTriggerReady = new Dictionary<uint, bool>();

		/// <summary>
		/// Asks which analyzers are connected; FinishEnumerateDevices ends that enumeration.
		/// </summary>
		public BridgeClass()
		{
			// The List constructor copies the sequence, so later changes to Analyzer.Connected
			// don't reach this instance, and m_Found is never reassigned afterwards.
			m_Found = new List<Analyzer>(Analyzer.Connected);
		}

		public uint ShutDownApp(uint sessionId)
		{
			// The shutdown action goes to the analyzer first, while the session still resolves;
			// removing the session first would turn this into an UnknownSession return with
			// nothing sent.
			uint status = Run(sessionId, "ShutDownApp");
			// The session is dropped whatever the status was, so later calls with this id return
			// UnknownSession until FinishEnumerateDevices numbers the analyzers again. For an id
			// that was never mapped, Remove does nothing and the status from Run is
			// UnknownSession.
			m_Sessions.Remove(sessionId);
			return status;
		}

		public uint SetIFBW(uint sessionId, uint value)
		{
			// Plain setters pass the setting name and the boxed value to Set, which returns the
			// analyzer's status, or UnknownSession when the id isn't mapped.
			return Set(sessionId, "IFBW", value);
		}

		public uint SetAveragingFactor(uint sessionId, uint value)
		{
			return Set(sessionId, "AveragingFactor", value);
		}

		public uint SetAveragingOnOff(uint sessionId, bool value)
		{
			return Set(sessionId, "AveragingOnOff", value);
		}

		public uint GetAveragingOnOff(uint sessionId, ref bool value)
		{
			// Boolean getters go through the string Get and see true only for the exact text
			// "True"; see the bool overload of Get below.
			return Get(sessionId, "AveragingOnOff", ref value);
		}

		public uint SetAveragingType(uint sessionId, uint value)
		{
			return Set(sessionId, "AveragingType", value);
		}

		public uint ResetAveragingCount(uint sessionId)
		{
			return Run(sessionId, "ResetAveragingCount");
		}

		public uint SetSmoothingMode(uint sessionId, uint traceNum, bool mode)
		{
			// Per-trace settings carry the trace in the name: trace 2 gives "SmoothingMode[2]".
			return Set(sessionId, At("SmoothingMode", traceNum), mode);
		}

		public uint GetSmoothingMode(uint sessionId, uint traceNum, ref bool value)
		{
			return Get(sessionId, At("SmoothingMode", traceNum), ref value);
		}

		public uint SetSmoothingPercentage(uint sessionId, uint traceNum, float percentage)
		{
			// Written as a negated range test so NaN is rejected too, since every comparison with
			// NaN is false; 0 and 100 pass, while 100.5 and -0.1 do not.
			if (!(percentage >= 0 && percentage <= 100))
			{
				// This check runs before the session lookup, so an out-of-range value returns
				// Analyzer.BadValue even for an unknown session, and nothing is sent to any
				// analyzer.
				return Analyzer.BadValue;
			}
			return Set(sessionId, At("SmoothingPercentage", traceNum), percentage);
		}

		public uint SetInternalSrcPwr(uint sessionId, short portNumber, float pwrLevel)
		{
			// Port-indexed settings use the short port number as the index, so port 1 gives
			// "InternalSrcPwr[1]".
			return Set(sessionId, At("InternalSrcPwr", portNumber), pwrLevel);
		}

		public uint SetStartFrequency(uint sessionId, double start)
		{
			return Set(sessionId, "StartFrequency", start);
		}

		public uint SetStopFrequency(uint sessionId, double stop)
		{
			return Set(sessionId, "StopFrequency", stop);
		}

		public uint SetCenterFrequency(uint sessionId, double center)
		{
			return Set(sessionId, "CenterFrequency", center);
		}

		public uint SetSpanFrequency(uint sessionId, double span)
		{
			return Set(sessionId, "SpanFrequency", span);
		}

		public uint SetNumberOfFrequencyPoints(uint sessionId, uint numPoints)
		{
			return Set(sessionId, "NumberOfFrequencyPoints", numPoints);
		}

		public uint SetCwFrequency(uint sessionId, double cwFreq)
		{
			return Set(sessionId, "CwFrequency", cwFreq);
		}

		public uint SetCwMode(uint sessionId, bool cwOnOff)
		{
			return Set(sessionId, "CwMode", cwOnOff);
		}

		public uint GetCwMode(uint sessionId, ref bool value)
		{
			return Get(sessionId, "CwMode", ref value);
		}

		public uint SetCwNumberOfPoints(uint sessionId, uint cwPoints)
		{
			return Set(sessionId, "CwNumberOfPoints", cwPoints);
		}

		public uint GetExistingRFCalHighSensistivity(uint sessionId, ref bool value)
		{
			return Get(sessionId, "RFCal", ref value);
		}

		public uint SetRFCalType(uint sessionId, short portNumber, uint calType)
		{
			return Set(sessionId, At("RFCalType", portNumber), calType);
		}

		public uint AbortCurrentRFCal(uint sessionId)
		{
			return Run(sessionId, "AbortRFCal");
		}

		public uint GetRFCalStatus(uint sessionId, ref bool value)
		{
			// Reads the same "RFCal.Applied" name that SetRFCalStatus passes to the Apply action.
			return Get(sessionId, "RFCal.Applied", ref value);
		}

		public uint SetRFCalStatus(uint sessionId, bool status)
		{
			// Uses the same argument shape as the private Apply helper (cal name, then its
			// ".Applied" name, then the flag), written out here because the name "RFCal" carries
			// no index.
			return Run(sessionId, "Apply", "RFCal", "RFCal.Applied", status);
		}

		public uint MeasureReflectionStandard(uint sessionId, uint type, short portNumber)
		{
			// Arguments reach the action in parameter order: standard type first, then port.
			return Run(sessionId, "MeasureReflection", type, portNumber);
		}

		public uint MeasureTransmissionStandard(uint sessionId, int standardNum)
		{
			return Run(sessionId, "MeasureTransmission", standardNum);
		}

		public uint MeasureIsolationStandard(uint sessionId, int standardNum)
		{
			return Run(sessionId, "MeasureIsolation", standardNum);
		}

		public uint SetRFCalComplete(uint sessionId)
		{
			return Run(sessionId, "RFCalComplete");
		}

		public uint GetRFCalExistStatus(uint sessionId, ref bool value)
		{
			return Get(sessionId, "RFCalExist", ref value);
		}

		public uint BeginAutoCalCalibration(uint sessionId)
		{
			return Run(sessionId, "BeginAutoCal");
		}

		public uint LoadAutoCalCharacterizationFile(uint sessionId, string pathName)
		{
			// AutoCal characterization files use the generic "File" kind, with the target naming
			// what the file holds; LoadCalKit uses the same kind with a "CalKit[n]" target.
			return Recall(sessionId, "File", pathName, "AutoCalCharacterization");
		}

		public uint SaveAutoCalCharacterizationFile(uint sessionId, string pathName)
		{
			return Save(sessionId, "File", pathName, "AutoCalCharacterization");
		}

		public uint SetComPort(uint sessionId, string comPort)
		{
			return Set(sessionId, "ComPort", comPort);
		}

		public uint SetAutoCalThruType(uint sessionId, uint type)
		{
			return Set(sessionId, "AutoCalThruType", type);
		}

		public uint SetAutoCalModuleOrientation(uint sessionId, short portNum, bool isLeft)
		{
			return Set(sessionId, At("AutoCalModuleOrientation", portNum), isLeft);
		}

		public uint GetAutoCalModuleOrientation(uint sessionId, short portNum, ref bool value)
		{
			return Get(sessionId, At("AutoCalModuleOrientation", portNum), ref value);
		}

		public uint AbortAutoCal(uint sessionId)
		{
			return Run(sessionId, "AbortAutoCal");
		}

		public uint IsAutoCalibrationComplete(uint sessionId, ref bool value)
		{
			return Get(sessionId, "AutoCalComplete", ref value);
		}

		public uint ContinueAutoCalWithTrueThruConnected(uint sessionId)
		{
			// The continue calls share one action name and differ only in the step passed:
			// "TrueThru", "Isolation", "AdapterRemoval" or "Port2".
			return Run(sessionId, "ContinueAutoCal", "TrueThru");
		}

		public uint ContinueAutoCalWithIsolationConnected(uint sessionId)
		{
			return Run(sessionId, "ContinueAutoCal", "Isolation");
		}

		public uint IsReadyForTrueThru(uint sessionId, ref bool value)
		{
			// Step readiness is read from "AutoCalStep[...]" names, written by hand in the same
			// form At would build.
			return Get(sessionId, "AutoCalStep[TrueThru]", ref value);
		}

		public uint IsReadyForIsolationAfterACTrueThru(uint sessionId, ref bool value)
		{
			return Get(sessionId, "AutoCalStep[Isolation]", ref value);
		}

		public uint SetTrueThruLength(uint sessionId, double trueThruLength)
		{
			return Set(sessionId, "TrueThruLength", trueThruLength);
		}

		public uint SetTrueThruImpedance(uint sessionId, double trueThruImpedance)
		{
			return Set(sessionId, "TrueThruImpedance", trueThruImpedance);
		}

		public uint SetTrueThruLineLoss(uint sessionId, double trueThruLineLoss)
		{
			return Set(sessionId, "TrueThruLineLoss", trueThruLineLoss);
		}

		public uint SetTrueThruReferenceFrequency(uint sessionId, double trueThruRefFrequency)
		{
			return Set(sessionId, "TrueThruReferenceFrequency", trueThruRefFrequency);
		}

		public uint GetIsThruReciprocal(uint sessionId, ref bool value)
		{
			return Get(sessionId, "IsThruReciprocal", ref value);
		}

		public uint SetIsThruReciprocal(uint sessionId, bool isThruReciprocal)
		{
			return Set(sessionId, "IsThruReciprocal", isThruReciprocal);
		}

		public uint IsAutoCalibrationSuccessful(uint sessionId, ref bool value)
		{
			return Get(sessionId, "AutoCalSuccessful", ref value);
		}

		public uint GetIsCompleteNeededMeasurement(uint sessionId, ref bool value)
		{
			return Get(sessionId, "RFCalNeedsMet", ref value);
		}

		public uint GetIsLastRFStandardMeasurementDone(uint sessionId, ref bool value)
		{
			return Get(sessionId, "RFStandardMeasured", ref value);
		}

		public uint SetConnectorType(uint sessionId, short portNumber, uint connectorType)
		{
			return Set(sessionId, At("ConnectorType", portNumber), connectorType);
		}

		public uint SetHoldState(uint sessionId, uint holdState)
		{
			return Set(sessionId, "HoldState", holdState);
		}

		public uint SaveTxtFile(uint sessionId, uint type, string filePath)
		{
			// The numeric file type becomes the target text through ToString, so type 3 is sent as
			// "3".
			return Save(sessionId, "Txt", filePath, type.ToString());
		}

		public uint SaveSxPFile(uint sessionId, uint type, string filePath)
		{
			return Save(sessionId, "SxP", filePath, type.ToString());
		}

		public uint SaveTraceFormattedData(uint sessionId, uint traceNum, string filePath, bool memoryTrace)
		{
			// The target names the data or memory trace: trace 2 from memory gives "Memory[2]".
			// The matching recall calls use the same target form, and IsMemoryTraceAvailable reads
			// the same "Memory[n]" name.
			return Save(sessionId, "FormattedData", filePath, At(memoryTrace ? "Memory" : "Data", traceNum));
		}

		public uint SaveTraceUnformattedData(uint sessionId, uint traceNum, string filePath, bool memoryTrace)
		{
			return Save(sessionId, "UnformattedData", filePath, At(memoryTrace ? "Memory" : "Data", traceNum));
		}

		public uint RecallSxPFile(uint sessionId, string filePath, uint type)
		{
			return Recall(sessionId, "SxP", filePath, type.ToString());
		}

		public uint RecallFormattedData(uint sessionId, uint traceNum, string filePath, bool intoMemory)
		{
			return Recall(sessionId, "FormattedData", filePath, At(intoMemory ? "Memory" : "Data", traceNum));
		}

		public uint RecallUnformattedData(uint sessionId, uint traceNum, string filePath, bool intoMemory)
		{
			return Recall(sessionId, "UnformattedData", filePath, At(intoMemory ? "Memory" : "Data", traceNum));
		}

		public uint RecallSetupAndCal(uint sessionId, string filePath)
		{
			// Setup files name no target, so null goes through to Recall.
			return Recall(sessionId, "SetupAndCal", filePath, null);
		}

		public uint RecallSetup(uint sessionId, string filePath)
		{
			return Recall(sessionId, "Setup", filePath, null);
		}

		public uint SaveSetupAndCal(uint sessionId, string filePath)
		{
			return Save(sessionId, "SetupAndCal", filePath, null);
		}

		public uint SaveSetup(uint sessionId, string filePath)
		{
			return Save(sessionId, "Setup", filePath, null);
		}

		public uint Preset(uint sessionId)
		{
			return Run(sessionId, "Preset");
		}

		public uint PerformSelfTest(uint sessionId, bool bValue)
		{
			// The flag goes through as the action's only argument.
			return Run(sessionId, "SelfTest", bValue);
		}

		public uint SetResponse(uint sessionId, uint traceNum, uint response, bool bCommit)
		{
			// Sets the trace's response first; the commit only follows a zero status.
			uint status = Set(sessionId, At("Response", traceNum), response);
			// When bCommit is false or the set fails, the set's status is returned and no commit
			// is sent; otherwise the commit's status is the result. SetUserDefinedTrace follows
			// the same rule.
			return status == 0 && bCommit ? Run(sessionId, "CommitResponse") : status;
		}

		public uint GetTraceFormattedDataValues(uint sessionId, uint traceNum, bool isMemoryTrace, out float[] data, uint readCount)
		{
			// Assigned before the lookup because an out parameter must be set on every return
			// path, so an unknown session yields an empty array.
			data = new float[0];
			Analyzer analyzer = Find(sessionId);
			if (analyzer == null)
			{
				return UnknownSession;
			}
			// TraceData fills data through its out parameter; the name selects "Memory[n]" or
			// "Data[n]" for the trace.
			uint status = analyzer.TraceData(At(isMemoryTrace ? "Memory" : "Data", traceNum), out data);
			// Keeps at most readCount values, comparing as uint before the cast to int. With 201
			// points, readCount 100 keeps 100 values and readCount 500 keeps all 201.
			data = data.Take((int)Math.Min(readCount, (uint)data.Length)).ToArray();
			// The status of TraceData is returned whatever was trimmed, so a nonzero status can
			// come back together with data.
			return status;
		}

		public uint GetFrequencyValues(uint sessionId, int arraySize, out double[] data, uint readCount)
		{
			// The caller's arraySize fixes the result length on every path, including an unknown
			// session; slots beyond the copied values stay 0.
			data = new double[arraySize];
			Analyzer analyzer = Find(sessionId);
			if (analyzer == null)
			{
				return UnknownSession;
			}
			// Frequencies gives back only an array, with no status.
			double[] frequencies = analyzer.Frequencies();
			// Copies the smallest of readCount, arraySize and the number of frequencies. For
			// example, arraySize 10, readCount 5 and 201 frequencies copy 5 values and leave slots
			// 5 to 9 at 0.
			Array.Copy(frequencies, data, (int)Math.Min(Math.Min(readCount, (uint)arraySize), (uint)frequencies.Length));
			// Zero is returned whenever the session exists, whatever count was copied.
			return 0;
		}

		public uint SetTriggerSource(uint sessionId, uint type)
		{
			return Set(sessionId, "TriggerSource", type);
		}

		public uint SetTriggerEdge(uint sessionId, uint edge)
		{
			return Set(sessionId, "TriggerEdge", edge);
		}

		public uint SetBackplaneLineSelection(uint sessionId, uint lineNum)
		{
			return Set(sessionId, "BackplaneLineSelection", lineNum);
		}

		public uint ReadTriggerReadyFlag(uint sessionId)
		{
			// The bool Get overwrites this on every path, so the starting false only satisfies
			// definite assignment.
			bool ready = false;
			uint status = Get(sessionId, "TriggerReady", ref ready);
			// Only a successful read is recorded, so a failed read leaves the earlier flag in
			// place for GetLastReadTriggerReady. This method returns just the status; the flag
			// itself is reached through that getter.
			if (status == 0)
			{
				// Indexer assignment adds or overwrites, so repeated reads keep one entry per
				// session.
				m_LastTriggerReady[sessionId] = ready;
			}
			return status;
		}

		public uint GetLastReadTriggerReady(uint sessionId, ref bool value)
		{
			// Checks the session first, so a closed or unknown id returns UnknownSession instead
			// of a leftover flag.
			if (Find(sessionId) == null)
			{
				return UnknownSession;
			}
			// TryGetValue sets value to false when this session never had a successful
			// ReadTriggerReadyFlag, and the call still returns 0.
			m_LastTriggerReady.TryGetValue(sessionId, out value);
			return 0;
		}

		public uint SetNumberOfVerticalDivisions(uint sessionId, ushort verticalDiv)
		{
			return Set(sessionId, "NumberOfVerticalDivisions", verticalDiv);
		}

		public uint SetReferenceLine(uint sessionId, uint traceNum, ushort refLine)
		{
			return Set(sessionId, At("ReferenceLine", traceNum), refLine);
		}

		public uint SetReferenceValue(uint sessionId, uint traceNum, float referenceVal)
		{
			return Set(sessionId, At("ReferenceValue", traceNum), referenceVal);
		}

		public uint SetTraceFormat(uint sessionId, uint traceNum, uint format)
		{
			return Set(sessionId, At("TraceFormat", traceNum), format);
		}

		public uint SetNumberOfTraces(uint sessionId, uint numberOfTraces)
		{
			return Set(sessionId, "NumberOfTraces", numberOfTraces);
		}

		public uint SetTraceLayout(uint sessionId, uint layoutType)
		{
			return Set(sessionId, "TraceLayout", layoutType);
		}

		public uint SetViewTraceMode(uint sessionId, uint traceNum, uint mode)
		{
			return Set(sessionId, At("ViewTraceMode", traceNum), mode);
		}

		public uint SetActiveTraceNum(uint sessionId, uint traceNum)
		{
			return Set(sessionId, "ActiveTraceNum", traceNum);
		}

		public uint StoreDataToMemory(uint sessionId, uint traceNum)
		{
			// The trace number goes as an action argument here, while IsMemoryTraceAvailable reads
			// it through the indexed name "Memory[n]".
			return Run(sessionId, "StoreDataToMemory", traceNum);
		}

		public uint IsMemoryTraceAvailable(uint sessionId, uint traceNum, ref bool value)
		{
			return Get(sessionId, At("Memory", traceNum), ref value);
		}

		public uint SetDataMemoryMathOperation(uint sessionId, uint traceNum, uint operation)
		{
			return Set(sessionId, At("DataMemoryMathOperation", traceNum), operation);
		}

		public uint PerformAutoReferencePlane(uint sessionId, short portNumber)
		{
			return Run(sessionId, "AutoReferencePlane", portNumber);
		}

		public uint SetReferencePlaneDistance(uint sessionId, short portNumber, double distance)
		{
			return Set(sessionId, At("ReferencePlaneDistance", portNumber), distance);
		}

		public uint SetReferencePlaneTime(uint sessionId, short portNumber, double time)
		{
			return Set(sessionId, At("ReferencePlaneTime", portNumber), time);
		}

		public uint SetDielectricType(uint sessionId, uint type)
		{
			return Set(sessionId, "DielectricType", type);
		}

		public uint SetDielectricOtherVal(uint sessionId, double val)
		{
			return Set(sessionId, "DielectricOtherVal", val);
		}

		public uint SetReferencePlanePhaseOffset(uint sessionId, short portNumber, float val)
		{
			return Set(sessionId, At("ReferencePlanePhaseOffset", portNumber), val);
		}

		public uint SetReferencePlaneLossValue(uint sessionId, short portNumber, double val)
		{
			return Set(sessionId, At("ReferencePlaneLossValue", portNumber), val);
		}

		public uint SetSystemReference(uint sessionId, uint type)
		{
			return Set(sessionId, "SystemReference", type);
		}

		public uint SetDelayPerPointMode(uint sessionId, bool onOff)
		{
			return Set(sessionId, "DelayPerPointMode", onOff);
		}

		public uint GetDelayPerPointMode(uint sessionId, ref bool value)
		{
			return Get(sessionId, "DelayPerPointMode", ref value);
		}

		public uint SetDelayPerPoint(uint sessionId, double delay)
		{
			return Set(sessionId, "DelayPerPoint", delay);
		}

		public uint RestartSweepAndInformComplete(uint sessionId, uint count)
		{
			// The count is the action's only argument.
			return Run(sessionId, "RestartSweep", count);
		}

		public uint GetSweepCompleteFlag(uint sessionId, int waitTime, ref bool value)
		{
			// Passes waitTime through to the analyzer's wait on "Sweep";
			// GetRegenerateWholeSweepCompleteFlag does the same for "Regenerate".
			return Wait(sessionId, "Sweep", waitTime, ref value);
		}

		public uint SetHighSensitivity(uint sessionId, bool isHigh)
		{
			return Set(sessionId, "HighSensitivity", isHigh);
		}

		public uint GetHighSensitivity(uint sessionId, ref bool value)
		{
			return Get(sessionId, "HighSensitivity", ref value);
		}

		public uint ReadTemperature(uint sessionId)
		{
			return Run(sessionId, "ReadTemperature");
		}

		public uint FinishEnumerateDevices()
		{
			// With no analyzers found, this returns UnknownSession and leaves any existing
			// sessions as they are.
			if (m_Found.Count == 0)
			{
				return UnknownSession;
			}
			// Clearing first restores sessions that ShutDownApp removed. Because m_Found never
			// changes, every call renumbers the analyzers the same way.
			m_Sessions.Clear();
			for (int i = 0; i < m_Found.Count; i++)
			{
				// Ids start at 1: with three analyzers found, the sessions are 1, 2 and 3, in
				// m_Found order.
				m_Sessions[(uint)(i + 1)] = m_Found[i];
			}
			return 0;
		}

		public uint GetRegenerateWholeSweepCompleteFlag(uint sessionId, int waitTime, ref bool value)
		{
			return Wait(sessionId, "Regenerate", waitTime, ref value);
		}

		public uint SetFirstUseYear(uint sessionId, uint year)
		{
			// Each single-field call sends a field name and its value to the same action;
			// SetFirstUseTimeStamp sends all six values at once to a different action.
			return Run(sessionId, "SetFirstUse", "Year", year);
		}

		public uint SetFirstUseMonth(uint sessionId, uint month)
		{
			return Run(sessionId, "SetFirstUse", "Month", month);
		}

		public uint SetFirstUseDay(uint sessionId, uint day)
		{
			return Run(sessionId, "SetFirstUse", "Day", day);
		}

		public uint SetFirstUseHour(uint sessionId, uint hour)
		{
			return Run(sessionId, "SetFirstUse", "Hour", hour);
		}

		public uint SetFirstUseMinute(uint sessionId, uint minute)
		{
			return Run(sessionId, "SetFirstUse", "Minute", minute);
		}

		public uint SetFirstUseSecond(uint sessionId, uint second)
		{
			return Run(sessionId, "SetFirstUse", "Second", second);
		}

		public uint SetFirstUseTimeStamp(uint sessionId, uint year, uint month, uint day, uint hour, uint minute, uint second)
		{
			// The six values go in the order year, month, day, hour, minute, second.
			return Run(sessionId, "SetFirstUseTimeStamp", year, month, day, hour, minute, second);
		}

		public uint SetUserDefinedTrace(uint sessionId, uint traceNum, uint numer, uint denom, short portNumber, bool bCommit)
		{
			// The ratio and port are packed into one text value: numer 2, denom 1 and port 3 give
			// "2/1 port 3" under "UserDefinedTrace[n]".
			uint status = Set(sessionId, At("UserDefinedTrace", traceNum), numer + "/" + denom + " port " + portNumber);
			return status == 0 && bCommit ? Run(sessionId, "CommitResponse") : status;
		}

		public uint IsOptionAvailable(uint sessionId, ushort optionNum, ref bool value)
		{
			// The option number is the index, so option 5 gives "Option[5]".
			return Get(sessionId, At("Option", optionNum), ref value);
		}

		public uint WriteSerialNum(uint sessionId, string serialNum)
		{
			return Run(sessionId, "WriteSerialNum", serialNum);
		}

		public uint ClearServiceLog(uint sessionId)
		{
			return Run(sessionId, "ClearServiceLog");
		}

		public uint GetServiceLog(uint sessionId, string filePath)
		{
			return Save(sessionId, "ServiceLog", filePath, null);
		}

		public uint SetTimeDomainType(uint sessionId, uint traceNum, uint timeDomainType)
		{
			return Set(sessionId, At("TimeDomainType", traceNum), timeDomainType);
		}

		public uint SetTimeDomainDisplayUnit(uint sessionId, uint traceNum, uint timeDomainDisplayUnit)
		{
			return Set(sessionId, At("TimeDomainDisplayUnit", traceNum), timeDomainDisplayUnit);
		}

		public uint SetTimeDomainTripDefinition(uint sessionId, uint traceNum, uint timeDomainTripDefinition, bool bCompute)
		{
			// Time-domain setters that take a bCompute flag go through SetTimeDomain, which
			// recomputes the trace only after a successful set.
			return SetTimeDomain(sessionId, "TimeDomainTripDefinition", traceNum, timeDomainTripDefinition, bCompute);
		}

		public uint SetTimeDomainRangeSetupDisplayUnit(uint sessionId, uint traceNum, uint timeDomainDisplayUnit)
		{
			// Display-unit setters take no bCompute flag and use plain Set, so no recompute is
			// sent.
			return Set(sessionId, At("TimeDomainRangeSetupDisplayUnit", traceNum), timeDomainDisplayUnit);
		}

		public uint SetTimeDomainRangeSetupStart(uint sessionId, uint traceNum, double start, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupStart", traceNum, start, bCompute);
		}

		public uint SetTimeDomainRangeSetupStop(uint sessionId, uint traceNum, double stop, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupStop", traceNum, stop, bCompute);
		}

		public uint SetTimeDomainRangeSetupSpan(uint sessionId, uint traceNum, double span, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupSpan", traceNum, span, bCompute);
		}

		public uint SetTimeDomainRangeSetupCenter(uint sessionId, uint traceNum, double center, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupCenter", traceNum, center, bCompute);
		}

		public uint SetTimeDomainRangeSetupWindowShape(uint sessionId, uint traceNum, uint timeDomainWindowShape, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupWindowShape", traceNum, timeDomainWindowShape, bCompute);
		}

		public uint SetTimeDomainRangeSetupWindowShapeKaisserBesselBeta(uint sessionId, uint traceNum, double kaisserBesselBetaVal, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupWindowShapeKaisserBesselBeta", traceNum, kaisserBesselBetaVal, bCompute);
		}

		public uint SetTimeDomainRangeSetupWindowShapeDolphChebyshevGamma(uint sessionId, uint traceNum, double dolphchebyshevGamma, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupWindowShapeDolphChebyshevGamma", traceNum, dolphchebyshevGamma, bCompute);
		}

		public uint SetTimeDomainRangeSetupPhasorImpulse(uint sessionId, uint traceNum, bool phasorImpulse, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupPhasorImpulse", traceNum, phasorImpulse, bCompute);
		}

		public uint GetTimeDomainRangeSetupPhasorImpulse(uint sessionId, uint traceNum, ref bool value)
		{
			return Get(sessionId, At("TimeDomainRangeSetupPhasorImpulse", traceNum), ref value);
		}

		public uint SetTimeDomainRangeSetupResponse(uint sessionId, uint traceNum, uint response, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupResponse", traceNum, response, bCompute);
		}

		public uint SetTimeDomainRangeSetupDCTermExtrapolationType(uint sessionId, uint traceNum, uint extrapolationType, double extrapolation, bool bCompute)
		{
			// The extrapolation value is set before its type. If setting the value fails, its
			// status is returned and the type is neither set nor recomputed.
			uint status = Set(sessionId, At("TimeDomainRangeSetupDCTermExtrapolation", traceNum), extrapolation);
			// After a zero status the type goes through SetTimeDomain, so bCompute controls the
			// recompute as in the other time-domain setters.
			return status == 0 ? SetTimeDomain(sessionId, "TimeDomainRangeSetupDCTermExtrapolationType", traceNum, extrapolationType, bCompute) : status;
		}

		public uint SetTimeDomainRangeSetupDCTermExtrapolationMethod(uint sessionId, uint traceNum, uint extrapolationMethod, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainRangeSetupDCTermExtrapolationMethod", traceNum, extrapolationMethod, bCompute);
		}

		public uint SetTimeDomainGateSetupDisplayUnit(uint sessionId, uint traceNum, uint displayUnit)
		{
			return Set(sessionId, At("TimeDomainGateSetupDisplayUnit", traceNum), displayUnit);
		}

		public uint SetTimeDomainGateSetupStart(uint sessionId, uint traceNum, double start, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupStart", traceNum, start, bCompute);
		}

		public uint SetTimeDomainGateSetupStop(uint sessionId, uint traceNum, double stop, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupStop", traceNum, stop, bCompute);
		}

		public uint SetTimeDomainGateSetupSpan(uint sessionId, uint traceNum, double span, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupSpan", traceNum, span, bCompute);
		}

		public uint SetTimeDomainGateSetupCenter(uint sessionId, uint traceNum, double center, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupCenter", traceNum, center, bCompute);
		}

		public uint SetTimeDomainGateSetupGateFunctionGateShape(uint sessionId, uint traceNum, uint gateShape, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupGateFunctionGateShape", traceNum, gateShape, bCompute);
		}

		public uint SetTimeDomainGateSetupNotch(uint sessionId, uint traceNum, bool notch, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupNotch", traceNum, notch, bCompute);
		}

		public uint GetTimeDomainGateSetupNotch(uint sessionId, uint traceNum, ref bool value)
		{
			return Get(sessionId, At("TimeDomainGateSetupNotch", traceNum), ref value);
		}

		public uint SetTimeDomainGateSetupGateShapeKaisserBesselBeta(uint sessionId, uint traceNum, double kaisserBesselBetaVal, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupGateShapeKaisserBesselBeta", traceNum, kaisserBesselBetaVal, bCompute);
		}

		public uint SetTimeDomainGateSetupGateShapeDolphChebyshevGamma(uint sessionId, uint traceNum, double dolphchebyshevGamma, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupGateShapeDolphChebyshevGamma", traceNum, dolphchebyshevGamma, bCompute);
		}

		public uint SetTimeDomainGateSetupFunction(uint sessionId, uint traceNum, uint gateFunction, bool bCompute)
		{
			return SetTimeDomain(sessionId, "TimeDomainGateSetupFunction", traceNum, gateFunction, bCompute);
		}

		public uint EnableTimeDomainOption(uint sessionId, string strPassword)
		{
			// The password string is the second action argument, after the option name.
			return Run(sessionId, "EnableOption", "TimeDomain", strPassword);
		}

		public uint DisableTimeDomainOption(uint sessionId)
		{
			return Run(sessionId, "DisableOption", "TimeDomain");
		}

		public uint IsTimeDomainOptionInstalled(uint sessionId, ref bool value)
		{
			// Names the option with the text "TimeDomain", in the same bracket form that
			// IsOptionAvailable builds with a number.
			return Get(sessionId, "Option[TimeDomain]", ref value);
		}

		public uint RecomputeTimeDomainData(uint sessionId, uint traceNum, bool bCompute)
		{
			// Unlike SetTimeDomain, which sends this action only when bCompute is true, this
			// passes the flag through as given, false included.
			return Run(sessionId, "TimeDomainRecompute", traceNum, bCompute);
		}

		public uint ChangeUserDefinedLocationDisplayString(uint sessionId, uint userDefinedConnectorId, string to)
		{
			// The connector id indexes the name, and the new display text is the value.
			return Set(sessionId, At("UserDefinedLocationDisplayString", userDefinedConnectorId), to);
		}

		public uint LoadCalKit(uint sessionId, string strFilename, uint fileType, uint connectorId)
		{
			// The file is recalled into "CalKit[n]" for the connector. The file type is set only
			// after that recall succeeds; a failed recall's status is returned with no type set.
			uint status = Recall(sessionId, "File", strFilename, At("CalKit", connectorId));
			return status == 0 ? Set(sessionId, At("CalKitFileType", connectorId), fileType) : status;
		}

		public uint RestoreStandardCalKit(uint sessionId, uint connectorId)
		{
			// Uses the same "CalKit[n]" name that LoadCalKit recalls into.
			return Run(sessionId, "Forget", At("CalKit", connectorId));
		}

		public uint RecallFlatnessPowerCal(uint sessionId, string strFilenameWithPath)
		{
			// Same kind and null target as RecallFrequencySweepPowerCalibration, so both calls
			// send the same request.
			return Recall(sessionId, "FrequencySweepPowerCal", strFilenameWithPath, null);
		}

		public uint SetSweepType(uint sessionId, short sweepType)
		{
			// The value is boxed as a short, so the analyzer receives a short, not a uint.
			return Set(sessionId, "SweepType", sweepType);
		}

		public uint SetCWFrequencyPowerCalibrationTargetStopPower(uint sessionId, short portNumber, double stopPower)
		{
			return Set(sessionId, At("CWFrequencyPowerCalibrationTargetStopPower", portNumber), stopPower);
		}

		public uint PerformCWFrequencyPowerCalibration(uint sessionId, short portNumber)
		{
			// Power calibrations share the "PowerCal" action, with the calibration kind and the
			// port as separate arguments. The matching Apply and DropCal calls fold the port into
			// the name instead.
			return Run(sessionId, "PowerCal", "CWFrequencyPowerCal", portNumber);
		}

		public uint SetCWFrequencyPowerCalibrationTargetStartPower(uint sessionId, short portNumber, double startPower)
		{
			return Set(sessionId, At("CWFrequencyPowerCalibrationTargetStartPower", portNumber), startPower);
		}

		public uint SaveCWFrequencyPowerCalibration(uint sessionId, string fileNameWithPath)
		{
			return Save(sessionId, "CWFrequencyPowerCal", fileNameWithPath, null);
		}

		public uint RecallCWFrequencyPowerCalibration(uint sessionId, string fileNameWithPath)
		{
			return Recall(sessionId, "CWFrequencyPowerCal", fileNameWithPath, null);
		}

		public uint GetCWFrequencyPowerCalibrationInstructionString(uint sessionId, ref string instruction)
		{
			return Get(sessionId, "CWFrequencyPowerCalInstructions", ref instruction);
		}

		public uint ApplyCWFrequencyPowerCalibration(uint sessionId, short portNumber, bool applyCal)
		{
			// With port 1 this runs "Apply" with "CWFrequencyPowerCal[1]" and
			// "CWFrequencyPowerCal[1].Applied"; see the Apply helper.
			return Apply(sessionId, At("CWFrequencyPowerCal", portNumber), applyCal);
		}

		public uint SetFrequencyOrIndexBasedSegmentedSweepCWMode(uint sessionId, short segment, short FreqOrIndex, bool cwMode)
		{
			// A segment cell is set with the table name, the row number, and then a column/value
			// pair; FreqOrIndex 0, for example, picks table "Segment[0]".
			return Run(sessionId, "SetRow", At("Segment", FreqOrIndex), segment, "CWMode", cwMode);
		}

		public uint SetFrequencyOrIndexBasedSegmentedSweepVariableSpanType(uint sessionId, short segment, short FreqOrIndex, short spanType)
		{
			return Run(sessionId, "SetRow", At("Segment", FreqOrIndex), segment, "VariableSpanType", spanType);
		}

		public uint SetFrequencyOrIndexBasedSegmentedSweepFrequencyOne(uint sessionId, short segment, short FreqOrIndex, double f1Freq)
		{
			return Run(sessionId, "SetRow", At("Segment", FreqOrIndex), segment, "FrequencyOne", f1Freq);
		}

		public uint SetFrequencyOrIndexBasedSegmentedSweepFrequencyTwo(uint sessionId, short segment, short FreqOrIndex, double f2Freq)
		{
			return Run(sessionId, "SetRow", At("Segment", FreqOrIndex), segment, "FrequencyTwo", f2Freq);
		}

		public uint SetFrequencyOrIndexBasedSegmentedSweepNumberOfPoints(uint sessionId, short segment, short FreqOrIndex, int numPoints)
		{
			return Run(sessionId, "SetRow", At("Segment", FreqOrIndex), segment, "NumberOfPoints", numPoints);
		}

		public uint SetFrequencyOrIndexBasedSegmentedSweepIFBW(uint sessionId, short segment, short FreqOrIndex, double ifbw)
		{
			return Run(sessionId, "SetRow", At("Segment", FreqOrIndex), segment, "IFBW", ifbw);
		}

		public uint SetFrequencyOrIndexBasedSegmentedSweepAveraging(uint sessionId, short segment, short FreqOrIndex, short numberofAverages)
		{
			return Run(sessionId, "SetRow", At("Segment", FreqOrIndex), segment, "Averaging", numberofAverages);
		}

		public uint SetFrequencyOrIndexBasedSegmentedSweepSrcPortPwr(uint sessionId, short segment, short FreqOrIndex, short portNumber, float portPower)
		{
			// Here the column name is itself indexed by port, so port 2 writes column
			// "SrcPortPwr[2]".
			return Run(sessionId, "SetRow", At("Segment", FreqOrIndex), segment, At("SrcPortPwr", portNumber), portPower);
		}

		public uint AddFrequencyOrIndexBasedSegmentedSweepSegment(uint sessionId, short FreqOrIndex)
		{
			// Adding a row names only the table; no row number or values are sent.
			return Run(sessionId, "AddRow", At("Segment", FreqOrIndex));
		}

		public uint DeleteFrequencyOrIndexBasedSegmentedSweepSegment(uint sessionId, short FreqOrIndex, short segment)
		{
			// Deletion passes the table and then the segment number, the reverse of the parameter
			// list.
			return Run(sessionId, "DeleteRow", At("Segment", FreqOrIndex), segment);
		}

		public uint ClearAllFrequencyOrIndexBasedSegmentedSweepSegments(uint sessionId, short FreqOrIndex)
		{
			return Run(sessionId, "ClearRows", At("Segment", FreqOrIndex));
		}

		public uint SaveFrequencyOrIndexBasedSegmentedSweepConfiguration(uint sessionId, short FreqOrIndex, string fileNameWithPath)
		{
			// Segment tables are saved and recalled as kind "Table", with the "Segment[n]" name as
			// the target; the embedding network uses the same kind with target "Network".
			return Save(sessionId, "Table", fileNameWithPath, At("Segment", FreqOrIndex));
		}

		public uint RecallFrequencyOrIndexBasedSegmentedSweepConfiguration(uint sessionId, short FreqOrIndex, string fileNameWithPath)
		{
			return Recall(sessionId, "Table", fileNameWithPath, At("Segment", FreqOrIndex));
		}

		public uint SetCalMethod(uint sessionId, short calMethod)
		{
			return Set(sessionId, "CalMethod", calMethod);
		}

		public uint SetLRLMReferenceImpedance(uint sessionId, double refImpedance)
		{
			return Set(sessionId, "LRLMReferenceImpedance", refImpedance);
		}

		public uint SetLRLMReferencePlaneLocation(uint sessionId, short refPlaneLocation)
		{
			return Set(sessionId, "LRLMReferencePlaneLocation", refPlaneLocation);
		}

		public uint SetLRLMNumberOfBands(uint sessionId, short numBands)
		{
			return Set(sessionId, "LRLMNumberOfBands", numBands);
		}

		public uint SetLRLMDevice1LineLength(uint sessionId, double lineLength)
		{
			return Set(sessionId, "LRLMDevice1LineLength", lineLength);
		}

		public uint SetLRLMDevice1LineLoss(uint sessionId, double lineLoss)
		{
			return Set(sessionId, "LRLMDevice1LineLoss", lineLoss);
		}

		public uint SetLRLMDevice1LineFrequency(uint sessionId, double lineFrequency)
		{
			return Set(sessionId, "LRLMDevice1LineFrequency", lineFrequency);
		}

		public uint SetLRLMBand1Device2(uint sessionId, short device2)
		{
			return Set(sessionId, "LRLMBand1Device2", device2);
		}

		public uint SetLRLMBand1Device2LineLength(uint sessionId, double lineLength)
		{
			return Set(sessionId, "LRLMBand1Device2LineLength", lineLength);
		}

		public uint SetLRLMBand1ReflectionType(uint sessionId, short reflectionType)
		{
			return Set(sessionId, "LRLMBand1ReflectionType", reflectionType);
		}

		public uint SetLRLMBand2Device3(uint sessionId, short device3)
		{
			return Set(sessionId, "LRLMBand2Device3", device3);
		}

		public uint SetLRLMBand2Device4(uint sessionId, short device4)
		{
			return Set(sessionId, "LRLMBand2Device4", device4);
		}

		public uint SetLRLMDevice3LineLength(uint sessionId, double lineLength)
		{
			return Set(sessionId, "LRLMDevice3LineLength", lineLength);
		}

		public uint SetLRLMDevice3LineLoss(uint sessionId, double lineLoss)
		{
			return Set(sessionId, "LRLMDevice3LineLoss", lineLoss);
		}

		public uint SetLRLMDevice3LineFrequency(uint sessionId, double lineFrequency)
		{
			return Set(sessionId, "LRLMDevice3LineFrequency", lineFrequency);
		}

		public uint SetLRLMBand2Device4LineLength(uint sessionId, double lineLength)
		{
			return Set(sessionId, "LRLMBand2Device4LineLength", lineLength);
		}

		public uint SetLRLMBand2ReflectionType(uint sessionId, short reflectionType)
		{
			return Set(sessionId, "LRLMBand2ReflectionType", reflectionType);
		}

		public uint SetLRLMBandReflectionTypeOffsetLength(uint sessionId, short reflectionType, double reflectionTypeOffsetLength)
		{
			// The index here is the reflection type, not a port: type 2 gives
			// "LRLMBandReflectionTypeOffsetLength[2]".
			return Set(sessionId, At("LRLMBandReflectionTypeOffsetLength", reflectionType), reflectionTypeOffsetLength);
		}

		public uint SetLRLMManualBreakPointFrequency(uint sessionId, double breakPointFrequency)
		{
			return Set(sessionId, "LRLMManualBreakPointFrequency", breakPointFrequency);
		}

		public uint MeasureLRXReflectiveDevices(uint sessionId, short portNumber, short reflectiveDevice)
		{
			// reflectiveDevice is sent ahead of portNumber, the reverse of the parameter order;
			// MeasureLRXLineMatch sends the port first.
			return Run(sessionId, "MeasureLRXReflective", reflectiveDevice, portNumber);
		}

		public uint MeasureLRXLineMatch(uint sessionId, short portNumber, short deviceType, short device)
		{
			return Run(sessionId, "MeasureLRXLineMatch", portNumber, deviceType, device);
		}

		public uint SetInterpolatedCalibrationStatus(uint sessionId, bool interpolatedCalStatus)
		{
			return Set(sessionId, "InterpolatedCalibrationStatus", interpolatedCalStatus);
		}

		public uint SetMarkerMode(uint sessionId, short markerMode)
		{
			return Set(sessionId, "MarkerMode", markerMode);
		}

		public uint GetAdapterRemovalCalibrationInstructions(uint sessionId, ref string calInstructions)
		{
			return Get(sessionId, "AdapterRemovalInstructions", ref calInstructions);
		}

		public uint PerformAdapterRemovalCalibration(uint sessionId, double adapterElectricalLengthinps, string file1WithFullPath, string file2WithFullPath)
		{
			// The adapter length and both file paths go as three positional arguments, in
			// parameter order.
			return Run(sessionId, "AdapterRemoval", adapterElectricalLengthinps, file1WithFullPath, file2WithFullPath);
		}

		public uint SetAutoCalAdapterRemovalCalibrationAdapterPortOrientation(uint sessionId, short orientation)
		{
			return Set(sessionId, "AutoCalAdapterRemovalCalibrationAdapterPortOrientation", orientation);
		}

		public uint SetAutoCalAdapterRemovalCalibrationAdapterLength(uint sessionId, double adapterLength)
		{
			return Set(sessionId, "AutoCalAdapterRemovalCalibrationAdapterLength", adapterLength);
		}

		public uint ContinueAutoCalAfterAdapterRemovalCalStep(uint sessionId)
		{
			return Run(sessionId, "ContinueAutoCal", "AdapterRemoval");
		}

		public uint SetAutoCalAutoSense(uint sessionId, bool autoSense)
		{
			return Set(sessionId, "AutoCalAutoSense", autoSense);
		}

		public uint SetEmbeddingDeEmbeddingPortConfig(uint sessionId, short portNumber)
		{
			// The port number is the value here, not part of the name as in the port-indexed
			// setters.
			return Set(sessionId, "EmbeddingDeEmbeddingPortConfig", portNumber);
		}

		public uint SetEmbeddingDeEmbedding(uint sessionId, short emdebOrDeembed)
		{
			return Set(sessionId, "EmbeddingDeEmbedding", emdebOrDeembed);
		}

		public uint AddEmbeddingDeEmbeddingTwoPortNetwork(uint sessionId, int circuitId)
		{
			// Adds a "Network" row with the circuit id as its "Circuit" value. The circuit setters
			// below write through "SetLastRow" and send no row number.
			return Run(sessionId, "AddRow", "Network", "Circuit", circuitId);
		}

		public uint SetEmbeddingDeEmbeddingLCircuitInductance(uint sessionId, double inductance)
		{
			// No row index is sent, so which row "SetLastRow" writes is up to the analyzer.
			return Run(sessionId, "SetLastRow", "Network", "LCircuitInductance", inductance);
		}

		public uint SetEmbeddingDeEmbeddingCCircuitCapacitance(uint sessionId, double capacitance)
		{
			return Run(sessionId, "SetLastRow", "Network", "CCircuitCapacitance", capacitance);
		}

		public uint SetEmbeddingDeEmbeddingRCircuitResistance(uint sessionId, double resistance)
		{
			return Run(sessionId, "SetLastRow", "Network", "RCircuitResistance", resistance);
		}

		public uint SetEmbeddingDeEmbeddingTransmissionLineImpedance(uint sessionId, double impedance)
		{
			return Run(sessionId, "SetLastRow", "Network", "TransmissionLineImpedance", impedance);
		}

		public uint SetEmbeddingDeEmbeddingTransmissionLineLength(uint sessionId, double lineLength)
		{
			return Run(sessionId, "SetLastRow", "Network", "TransmissionLineLength", lineLength);
		}

		public uint SetEmbeddingDeEmbeddingTransmissionLineLoss(uint sessionId, double lineLoss)
		{
			return Run(sessionId, "SetLastRow", "Network", "TransmissionLineLoss", lineLoss);
		}

		public uint SetEmbeddingDeEmbeddingTransmissionLineLossFrequency(uint sessionId, double lineLossFrequency)
		{
			return Run(sessionId, "SetLastRow", "Network", "TransmissionLineLossFrequency", lineLossFrequency);
		}

		public uint SetEmbeddingDeEmbeddingTransmissionLineDielectricConstant(uint sessionId, short dielectric, double dielectricOtherValue)
		{
			// Two column/value pairs go in one request, so the dielectric choice and its other
			// value are written together.
			return Run(sessionId, "SetLastRow", "Network", "TransmissionLineDielectricConstant", dielectric, "TransmissionLineDielectricOtherValue", dielectricOtherValue);
		}

		public uint LoadEmbeddingDeEmbeddingS2PFile(uint sessionId, string s2pFileNameWithPath)
		{
			// S2P files load into the "Network" target, while whole embedding tables use kind
			// "Table" in SaveEmbeddingDeEmbedding and RecallEmbeddingDeEmbedding.
			return Recall(sessionId, "S2P", s2pFileNameWithPath, "Network");
		}

		public uint SetEmbeddingDeEmbeddingS2PFileSwapPortAssignment(uint sessionId, bool swapPortAssignment)
		{
			return Set(sessionId, "EmbeddingDeEmbeddingS2PFileSwapPortAssignment", swapPortAssignment);
		}

		public uint ApplyEmbeddingDeEmbedding(uint sessionId)
		{
			return Run(sessionId, "ApplyEmbedding");
		}

		public uint SaveEmbeddingDeEmbedding(uint sessionId, string fileNameWithPath)
		{
			return Save(sessionId, "Table", fileNameWithPath, "Network");
		}

		public uint RecallEmbeddingDeEmbedding(uint sessionId, string fileNameWithPath)
		{
			return Recall(sessionId, "Table", fileNameWithPath, "Network");
		}

		public uint EnableEmbeddingDeEmbedding(uint sessionId, bool enable)
		{
			return Set(sessionId, "EnableEmbeddingDeEmbedding", enable);
		}

		public uint SetCWFrequencyGainCompressionSelfNormalization(uint sessionId, bool selfNormalization)
		{
			return Set(sessionId, "CWFrequencyGainCompressionSelfNormalization", selfNormalization);
		}

		public uint SetCWFrequencyGainCompressionCompressionReference(uint sessionId, short compressionReference)
		{
			return Set(sessionId, "CWFrequencyGainCompressionCompressionReference", compressionReference);
		}

		public uint SetCWFrequencyGainCompressionManualCompressionReference(uint sessionId, double manualCompressionReference)
		{
			return Set(sessionId, "CWFrequencyGainCompressionManualCompressionReference", manualCompressionReference);
		}

		public uint SetCWFrequencyGainCompressionCompressionPoint(uint sessionId, double manualCompressionPoint)
		{
			return Set(sessionId, "CWFrequencyGainCompressionCompressionPoint", manualCompressionPoint);
		}

		public uint DisableAllTriggerSignals(uint sessionId)
		{
			return Run(sessionId, "DisableSignals", "All");
		}

		public uint DisableAllInputSignals(uint sessionId)
		{
			return Run(sessionId, "DisableSignals", "Input");
		}

		public uint DisableAllOutputSignals(uint sessionId)
		{
			return Run(sessionId, "DisableSignals", "Output");
		}

		public uint AssignBackPlaneFrontPanelTriggerLineToSignal(uint sessionId, short pxipfiLineIdentifier, short signal, short signalType)
		{
			return Set(sessionId, At(At("TriggerSignal", signalType), pxipfiLineIdentifier), signal);
		}

		public uint SetKrakatoaTriggerSource(uint sessionId, short triggerSource)
		{
			return Set(sessionId, "KrakatoaTriggerSource", triggerSource);
		}

		public uint AddMultipleSourceSetupDefaultBand(uint sessionId)
		{
			return Run(sessionId, "AddDefaultBand");
		}

		public uint AddMultipleSourceSetupBand(uint sessionId, short bandNumber, short srcReceiver, double startFrequency, double stopFrequency, bool cwMode, int multiplier, int divisor, double offsetFrequency)
		{
			// Both band calls share SetBand; here the int multiplier widens to double, so 3
			// arrives as 3.0.
			return SetBand(sessionId, bandNumber, srcReceiver, startFrequency, stopFrequency, cwMode, multiplier, divisor, offsetFrequency);
		}

		public uint ConfigureMultipleSourceSrcReceiver(uint sessionId, short bandNumber, short srcReceiver, double startFrequency, double stopFrequency, bool cwMode, double multiplier, int divisor, double offsetFrequency)
		{
			// Takes the multiplier as a double already; otherwise it sends the same request as
			// AddMultipleSourceSetupBand.
			return SetBand(sessionId, bandNumber, srcReceiver, startFrequency, stopFrequency, cwMode, multiplier, divisor, offsetFrequency);
		}

		public uint DeleteMultipleSourceSetupBand(uint sessionId)
		{
			// Deletion names only the "Band" table and sends no band number.
			return Run(sessionId, "DeleteLastRow", "Band");
		}

		public uint ClearAllMultipleSourceSetupBands(uint sessionId)
		{
			return Run(sessionId, "ClearRows", "Band");
		}

		public uint CommitChangestotheMultipleSourceSetup(uint sessionId)
		{
			return Run(sessionId, "CommitBands");
		}

		public uint SetMultipleSourceInternalSourceOneState(uint sessionId, short activeInactive)
		{
			return Set(sessionId, "MultipleSourceInternalSourceOneState", activeInactive);
		}

		public uint SetMultipleSourceInternalSourceTwoState(uint sessionId, short activeInactive)
		{
			return Set(sessionId, "MultipleSourceInternalSourceTwoState", activeInactive);
		}

		public uint SetMultipleSourcePhaseInversion(uint sessionId, bool phaseInvert)
		{
			return Set(sessionId, "MultipleSourcePhaseInversion", phaseInvert);
		}

		public uint SetMultipleSourceMeasurement(uint sessionId, bool msmOn)
		{
			return Set(sessionId, "MultipleSourceMeasurement", msmOn);
		}

		public uint SetFrequencySweepPortPower(uint sessionId, short portNumber, float power)
		{
			return Set(sessionId, At("FrequencySweepPortPower", portNumber), power);
		}

		public uint SetFrequencySweepPowerCalTargetPower(uint sessionId, short portNumber, float power)
		{
			return Set(sessionId, At("FrequencySweepPowerCalTargetPower", portNumber), power);
		}

		public uint GetFrequencySweepPowerCalibrationInstructionString(uint sessionId, ref string instructionString)
		{
			return Get(sessionId, "FrequencySweepPowerCalInstructions", ref instructionString);
		}

		public uint PerformFrequencySweepPowerCalibration(uint sessionId, short portNumber)
		{
			return Run(sessionId, "PowerCal", "FrequencySweepPowerCal", portNumber);
		}

		public uint AbortFrequencySweepPowerCalibration(uint sessionId, short portNumber)
		{
			// Abort runs "DropCal" on the port-indexed calibration name, the same name
			// ApplyFrequencySweepPowerCalibration uses.
			return Run(sessionId, "DropCal", At("FrequencySweepPowerCal", portNumber));
		}

		public uint AbortPowerSweepPowerCalibration(uint sessionId, short portNumber)
		{
			// Uses the "CWFrequencyPowerCal[n]" name, the one ApplyCWFrequencyPowerCalibration
			// applies.
			return Run(sessionId, "DropCal", At("CWFrequencyPowerCal", portNumber));
		}

		public uint ApplyFrequencySweepPowerCalibration(uint sessionId, short portNumber, bool applyCal)
		{
			return Apply(sessionId, At("FrequencySweepPowerCal", portNumber), applyCal);
		}

		public uint SetFrequencySweepPortPowerSlope(uint sessionId, short portNumber, float slope)
		{
			return Set(sessionId, At("FrequencySweepPortPowerSlope", portNumber), slope);
		}

		public uint ApplyFrequencySweepPortPowerSlope(uint sessionId, bool applySlope)
		{
			// Applying the slope is a plain boolean setting, not the "Apply" action that the power
			// calibrations use.
			return Set(sessionId, "ApplyFrequencySweepPortPowerSlope", applySlope);
		}

		public uint CoupleFrequencySweepPowerCalibrationPortPower(uint sessionId, bool couple)
		{
			return Set(sessionId, "CoupleFrequencySweepPowerCalibrationPortPower", couple);
		}

		public uint SaveFrequencySweepPowerCalibration(uint sessionId, string fileNameWithPath)
		{
			return Save(sessionId, "FrequencySweepPowerCal", fileNameWithPath, null);
		}

		public uint RecallFrequencySweepPowerCalibration(uint sessionId, string fileNameWithPath)
		{
			return Recall(sessionId, "FrequencySweepPowerCal", fileNameWithPath, null);
		}

		public uint SetSegmentedSweepPowerCalTargetPower(uint sessionId, short portNumber, float power)
		{
			return Set(sessionId, At("SegmentedSweepPowerCalTargetPower", portNumber), power);
		}

		public uint SetSegmentedSweepPowerCalPerformCalibration(uint sessionId, short portNumber)
		{
			return Run(sessionId, "PowerCal", "SegmentedSweepPowerCal", portNumber);
		}

		public uint ApplySegmentedSweepPowerCalibration(uint sessionId, short portNumber, bool applyCal)
		{
			return Apply(sessionId, At("SegmentedSweepPowerCal", portNumber), applyCal);
		}

		public uint SaveSegmentedSweepPowerCalibration(uint sessionId, string fileNameWithPath)
		{
			return Save(sessionId, "SegmentedSweepPowerCal", fileNameWithPath, null);
		}

		public uint RecallSegmentedSweepPowerCalibration(uint sessionId, string fileNameWithPath)
		{
			return Recall(sessionId, "SegmentedSweepPowerCal", fileNameWithPath, null);
		}

		public uint SetCWFrequencyPowerSweepNumberOfPoints(uint sessionId, int numPoints)
		{
			return Set(sessionId, "CWFrequencyPowerSweepNumberOfPoints", numPoints);
		}

		public uint SetCWFrequencyPowerSweepStartPower(uint sessionId, short portNumber, float startPower)
		{
			return Set(sessionId, At("CWFrequencyPowerSweepStartPower", portNumber), startPower);
		}

		public uint SetCWFrequencyPowerSweepStopPower(uint sessionId, short portNumber, float stopPower)
		{
			return Set(sessionId, At("CWFrequencyPowerSweepStopPower", portNumber), stopPower);
		}

		public uint SetCWFrequencyPowerSweepPowerOffset(uint sessionId, short portNumber, float powerOffset)
		{
			return Set(sessionId, At("CWFrequencyPowerSweepPowerOffset", portNumber), powerOffset);
		}

		public uint SetCWFrequencyPowerSweepStepSize(uint sessionId, short portNumber, float stepSize)
		{
			return Set(sessionId, At("CWFrequencyPowerSweepStepSize", portNumber), stepSize);
		}

		public uint SetCWFrequencyPowerSweepSinglePowerMode(uint sessionId, short portNumber, bool singlePowerMode)
		{
			return Set(sessionId, At("CWFrequencyPowerSweepSinglePowerMode", portNumber), singlePowerMode);
		}

		public uint SetCWFrequencyPowerSweepSinglePowerLevel(uint sessionId, short portNumber, float singlePowerLevel)
		{
			return Set(sessionId, At("CWFrequencyPowerSweepSinglePowerLevel", portNumber), singlePowerLevel);
		}

		public uint CouplePortPower(uint sessionId, bool couplePortPower)
		{
			return Set(sessionId, "CouplePortPower", couplePortPower);
		}

		public uint ApplyTestReceiverCal(uint sessionId, short portNumber, bool bApply)
		{
			// Receiver calibrations apply under the single cal name "ReceiverCal" with a
			// port-indexed sub-name: port 2 gives "ReceiverCal.Test[2]", unlike the Apply helper's
			// "X[n].Applied" form.
			return Run(sessionId, "Apply", "ReceiverCal", At("ReceiverCal.Test", portNumber), bApply);
		}

		public uint ApplyReferenceReceiverCal(uint sessionId, short portNumber, bool bApply)
		{
			return Run(sessionId, "Apply", "ReceiverCal", At("ReceiverCal.Reference", portNumber), bApply);
		}

		public uint SetReceiverType(uint sessionId, short receiverType)
		{
			return Set(sessionId, "ReceiverType", receiverType);
		}

		public uint SetReceiverPort(uint sessionId, short portNumber)
		{
			return Set(sessionId, "ReceiverPort", portNumber);
		}

		public uint SetDriverPort(uint sessionId, short portNumber)
		{
			return Set(sessionId, "DriverPort", portNumber);
		}

		public uint PerformReceiverCalibration(uint sessionId)
		{
			return Run(sessionId, "ReceiverCal");
		}

		public uint SaveReceiverCalibration(uint sessionId, string strFilename)
		{
			return Save(sessionId, "ReceiverCal", strFilename, null);
		}

		public uint RecallReceiverCalibration(uint sessionId, string strFilename)
		{
			return Recall(sessionId, "ReceiverCal", strFilename, null);
		}

		public uint ApplyReceiverCalibrationToSParameters(uint sessionId, bool bApply)
		{
			// Same "Apply" shape as the test and reference receiver calls, with the unindexed
			// sub-name "ReceiverCal.SParameters".
			return Run(sessionId, "Apply", "ReceiverCal", "ReceiverCal.SParameters", bApply);
		}

		public uint SetPowerMeterIDForPowerCalibration(uint sessionId, int powerMeterDeviceId)
		{
			return Set(sessionId, "PowerMeterIDForPowerCalibration", powerMeterDeviceId);
		}

		public uint SetPowerMeterCOMPortForPowerCalibration(uint sessionId, int comPortNumber)
		{
			return Set(sessionId, "PowerMeterCOMPortForPowerCalibration", comPortNumber);
		}

		public uint IsAutoCalReadyForACModuleConnectionToPort2(uint sessionId, ref bool value)
		{
			return Get(sessionId, "AutoCalStep[Port2]", ref value);
		}

		public uint ContinueCalibrationAfterACModulePort2Connection(uint sessionId)
		{
			return Run(sessionId, "ContinueAutoCal", "Port2");
		}

		public uint SetCalPortForOnePortCal(uint sessionId, short calPort)
		{
			return Set(sessionId, "CalPortForOnePortCal", calPort);
		}

		public uint RequestanIFCal(uint sessionId)
		{
			return Run(sessionId, "IFCalibration");
		}

		/// <summary>
		/// Builds an indexed name by string concatenation, with the index rendered by its own
		/// ToString. At("SmoothingMode", 2) gives "SmoothingMode[2]", and a string index is used as
		/// written.
		/// </summary>
		private static string At(string name, object index)
		{
			return name + "[" + index + "]";
		}

		private Analyzer Find(uint sessionId)
		{
			Analyzer analyzer;
			// TryGetValue leaves analyzer null for an id that was never assigned or has been
			// removed; each helper below maps that null to UnknownSession.
			m_Sessions.TryGetValue(sessionId, out analyzer);
			return analyzer;
		}

		private uint Set(uint sessionId, string name, object value)
		{
			Analyzer analyzer = Find(sessionId);
			// The value is passed boxed as object, so its runtime type (uint, double, bool, short,
			// string) reaches the analyzer unchanged.
			return analyzer == null ? UnknownSession : analyzer.Set(name, value);
		}

		private uint Get(uint sessionId, string name, ref string value)
		{
			Analyzer analyzer = Find(sessionId);
			// For an unknown session the out call is skipped, and value keeps whatever the caller
			// passed in.
			return analyzer == null ? UnknownSession : analyzer.Get(name, out value);
		}

		private uint Get(uint sessionId, string name, ref bool value)
		{
			// Starts null so that an unknown session leaves text null, which the comparison below
			// maps to false.
			string text = null;
			uint status = Get(sessionId, name, ref text);
			// Only the exact, case-sensitive text "True" (bool.TrueString) gives true; "true",
			// "1", null or a failed read all give false. The value is written even when the status
			// is nonzero.
			value = text == bool.TrueString;
			return status;
		}

		private uint Wait(uint sessionId, string what, int waitTime, ref bool value)
		{
			Analyzer analyzer = Find(sessionId);
			// Unlike the bool Get, an unknown session here leaves the caller's value untouched,
			// because no out assignment happens.
			return analyzer == null ? UnknownSession : analyzer.Wait(what, waitTime, out value);
		}

		private uint Run(uint sessionId, string action, params object[] args)
		{
			Analyzer analyzer = Find(sessionId);
			// params packs the trailing arguments in call order, so each caller fixes argument
			// positions by the order it writes them. With no extra arguments, args is an empty
			// array.
			return analyzer == null ? UnknownSession : analyzer.Run(action, args);
		}

		private uint Save(uint sessionId, string kind, string path, string target)
		{
			Analyzer analyzer = Find(sessionId);
			// kind picks the file type and target what the file holds; target is null for
			// whole-setup, log and calibration files.
			return analyzer == null ? UnknownSession : analyzer.Save(kind, path, target);
		}

		private uint Recall(uint sessionId, string kind, string path, string target)
		{
			Analyzer analyzer = Find(sessionId);
			return analyzer == null ? UnknownSession : analyzer.Recall(kind, path, target);
		}

		private uint Apply(uint sessionId, string cal, bool on)
		{
			// For cal "FrequencySweepPowerCal[1]" with on true, the action gets
			// "FrequencySweepPowerCal[1]", "FrequencySweepPowerCal[1].Applied" and true.
			return Run(sessionId, "Apply", cal, cal + ".Applied", on);
		}

		private uint SetTimeDomain(uint sessionId, string name, uint traceNum, object value, bool bCompute)
		{
			// The name is indexed by trace: trace 1 gives "TimeDomainGateSetupStart[1]".
			uint status = Set(sessionId, At(name, traceNum), value);
			// Recomputes only when the set returned 0 and bCompute is true; because the flag must
			// be true on that path, the recompute action always receives true from here.
			return status == 0 && bCompute ? Run(sessionId, "TimeDomainRecompute", traceNum, bCompute) : status;
		}

		private uint SetBand(uint sessionId, short bandNumber, short srcReceiver, double startFrequency, double stopFrequency, bool cwMode, double multiplier, int divisor, double offsetFrequency)
		{
			// Sends one "SetRow" request on "Band" with the band number and six column/value
			// pairs, each column indexed by srcReceiver. With srcReceiver 2, the columns are
			// "Start[2]", "Stop[2]", "CwMode[2]", "Multiplier[2]", "Divisor[2]" and "Offset[2]".
			return Run(sessionId, "SetRow", "Band", bandNumber, At("Start", srcReceiver), startFrequency, At("Stop", srcReceiver), stopFrequency, At("CwMode", srcReceiver), cwMode, At("Multiplier", srcReceiver), multiplier, At("Divisor", srcReceiver), divisor, At("Offset", srcReceiver), offsetFrequency);
		}
	}
}
