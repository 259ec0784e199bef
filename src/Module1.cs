/*
 * Exposes a flat native API in which each static method carries UnmanagedCallersOnly with an
 * EntryPoint name and forwards to the one shared instance StaticBridgeClass.g_BridgeClass. All
 * methods but FinishEnumerateDevices take a uint session id first, and most return the bridge's
 * uint status reinterpreted as int. Flags cross the boundary as ushort: setters treat exactly 1 as
 * true and every other value as false, while getters pass a local bool, initialized to false, by
 * ref and then store 1 or 0 through the caller's pointer. Text arrives as zero-terminated sbyte*
 * and becomes a managed string before the call. The few methods that hand text back encode it as
 * UTF-8 plus a zero byte and copy it into the caller's buffer, and array results are copied out
 * with Marshal.Copy. No method here keeps state of its own, so any call order a device needs is
 * not enforced in this layer.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

	/// <summary>
	/// Holds only static export methods, so nothing carries over from one native call to the next
	/// inside this class; every call reaches the shared bridge instance afresh.
	/// </summary>
	internal class Module1 
	{ 
		#region public_method_Module1_newCPP_XÁ_X__x00_ShutDownApp_x00_unsigned_int
		/// <summary>
		/// Always returns 0, because the bridge call's result is never read, so a native caller
		/// cannot detect a failed shutdown through this export's return value.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ShutDownApp")]
		internal static int ShutDownApp(uint sessionId)
		{

			StaticBridgeClass.g_BridgeClass.ShutDownApp(sessionId);

			return 0;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetIFBW_x00_unsigned_int
		/// <summary>
		/// Pure pass-through: the value reaches the bridge unchanged, and the bridge's uint status
		/// becomes the int result by a bit reinterpretation in the default unchecked context, so a
		/// status of 0xFFFFFFFF arrives at the caller as -1 and 0x80000000 as int.MinValue.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetIFBW")]
		internal static int SetIFBW(uint sessionId, uint value)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetIFBW(sessionId, value));
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetAveragingFactor_x00_unsigned_int
		/// <summary>
		/// No range check happens here; a factor of 0 or any other uint reaches the bridge exactly
		/// as the native caller sent it.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetAveragingFactor")]
		internal static int SetAveragingFactor(uint sessionId, uint value)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetAveragingFactor(sessionId, value));
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetAveragingOnOff_x00_unsigned_short
		/// <summary>
		/// Only value 1 turns the setting on; 0, 2 and 0xFFFF all give false, so a native caller
		/// that uses some other nonzero value as "true" switches it off.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetAveragingOnOff")]
		internal static int SetAveragingOnOff(uint sessionId, ushort value)
		{
			byte bTemp;
			// The byte detour gives the same result as value == 1: bTemp is nonzero only on this
			// branch, and the later bTemp != 0 turns it back into the bool the bridge expects.
			if (value == 1)
			{
				bTemp = 0x01;
			}
			else
			{
				
				bTemp=0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetAveragingOnOff(sessionId, bTemp != 0));
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetAveragingOnOff_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// Reads the setting through a bool passed by ref and widens it to a ushort, 1 for true and
		/// 0 for false, which is written to the caller's storage; value must point to writable
		/// memory for one ushort, because it is dereferenced without a check.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetAveragingOnOff")]
		internal unsafe static int GetAveragingOnOff(uint sessionId, ushort * value)
		{
			ushort val;
			// Starts as false because a ref argument must be definitely assigned; if the bridge
			// leaves it untouched, the caller receives 0.
			bool bout = false;

			uint retval = StaticBridgeClass.g_BridgeClass.GetAveragingOnOff(sessionId, ref bout);
			// The write through the pointer happens whatever status the bridge returned, so the
			// caller's ushort is overwritten even on a nonzero status and should be trusted only
			// after checking the returned int.
			if (bout)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*value = val;

			return (int)retval;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetAveragingType_x00_unsigned_int
		/// <summary>
		/// The averaging type is a bare uint here; no mapping or validation happens in this layer,
		/// and its meaning is decided only by the bridge method it reaches.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetAveragingType")]
		internal unsafe static int SetAveragingType(uint sessionId, uint value)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetAveragingType(sessionId, value));
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ResetAveragingCount_x00_unsigned_int
		/// <summary>
		/// Takes only the session id and passes nothing else; the bridge's status is the sole
		/// result.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ResetAveragingCount")]
		internal unsafe static int ResetAveragingCount(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ResetAveragingCount(sessionId));
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetSmoothingMode_x00_unsigned_int___x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// traceNum selects the trace and is forwarded untouched, while mode follows the exactly-1
		/// rule, so mode 1 gives true and 0 or any other value gives false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetSmoothingMode")]
		internal unsafe static int SetSmoothingMode(uint sessionId, uint traceNum, ushort mode)
		{
			// This in an interop function
			byte bMode;
			if (mode == 1)
			{
				bMode = 0x01;
			}
			else
			{
				bMode = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetSmoothingMode(sessionId, traceNum, bMode != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetSmoothingMode_x00_unsigned_int___x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Per-trace form of the flag getter: traceNum goes to the bridge, and the bool it fills
		/// comes back as 1 or 0 in *mode, written even when the status is nonzero.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetSmoothingMode")]
		internal unsafe static int GetSmoothingMode(uint sessionId, uint traceNum, ushort* mode)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;

			uint retVal = StaticBridgeClass.g_BridgeClass.GetSmoothingMode(sessionId, traceNum, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*mode = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetSmoothingPercentage_x00_unsigned_int___x00_unsigned_int_x00_float
		/// <summary>
		/// The percentage crosses as a 4-byte float and is forwarded with no scaling, so a caller
		/// passing 10 sends 10, not 0.1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetSmoothingPercentage")]
		internal unsafe static int SetSmoothingPercentage(uint sessionId, uint traceNum, float percentage)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetSmoothingPercentage(sessionId, traceNum, percentage));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetInternalSrcPwr_x00_unsigned_int___x00_short_x00_float
		/// <summary>
		/// portNumber is a signed 16-bit value, matching a native short; negative or out-of-range
		/// port numbers are not rejected in this layer, and the float power level is passed on as
		/// is.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetInternalSrcPwr")]
		internal static int SetInternalSrcPwr(uint sessionId, Int16 portNumber, float pwrLevel)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetInternalSrcPwr(sessionId, portNumber, pwrLevel));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetStartFrequency_x00_unsigned_int_x00_double
		/// <summary>
		/// Frequencies cross as 8-byte doubles and go to the bridge with no unit conversion; this
		/// setter and the stop, center and span setters below each send one value and none of them
		/// reads or adjusts the others here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetStartFrequency")]
		internal static int SetStartFrequency(uint sessionId, double start)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetStartFrequency(sessionId, start));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetStopFrequency_x00_unsigned_int_x00_double
		/// <summary>
		/// Forwarded alone; a stop value below the current start is not compared or rejected in
		/// this layer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetStopFrequency")]
		internal static int SetStopFrequency(uint sessionId, double stop)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetStopFrequency(sessionId, stop));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCenterFrequency_x00_unsigned_int_x00_double
		/// <summary>
		/// Only the center value is sent; start and stop are not recomputed here from it.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCenterFrequency")]
		internal static int SetCenterFrequency(uint sessionId, double center)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCenterFrequency(sessionId, center));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetSpanFrequency_x00_unsigned_int_x00_double
		/// <summary>
		/// Only the span is sent; a caller wanting center 2e9 with span 1e9 makes two separate
		/// calls, each forwarded as is.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetSpanFrequency")]
		internal static int SetSpanFrequency(uint sessionId, double span)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetSpanFrequency(sessionId, span));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetNumberOfFrequencyPoints_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// The point count is a uint and 0 is forwarded without complaint; it is separate from the
		/// arraySize that GetFrequencyValues uses for its copy, so a caller must keep the two
		/// consistent.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetNumberOfFrequencyPoints")]
		internal static int SetNumberOfFrequencyPoints(uint sessionId, uint numPoints)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetNumberOfFrequencyPoints(sessionId, numPoints));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCwFrequency_x00_unsigned_int_x00_double
		/// <summary>
		/// Single-frequency value forwarded as a double with no conversion or range check.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCwFrequency")]
		internal static int SetCwFrequency(uint sessionId, double cwFreq)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCwFrequency(sessionId, cwFreq));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCwMode_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// cwOnOff 1 turns CW mode on; every other value, including 2, turns it off.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCwMode")]
		internal static int SetCwMode(uint sessionId, ushort cwOnOff)
		{
			byte cwOnVal;
			if (cwOnOff == 1)
			{
				cwOnVal = 0x01;
			}
			else
			{
				cwOnVal = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetCwMode(sessionId, cwOnVal != 0));
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetCwMode_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Mirror of SetCwMode: it reports only 1 or 0, so a value read here can be passed back to
		/// SetCwMode and round-trips to the same setting.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetCwMode")]
		internal unsafe static int GetCwMode(uint sessionId, ushort* cwOnOff)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;

			uint retVal = StaticBridgeClass.g_BridgeClass.GetCwMode(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*cwOnOff = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCwNumberOfPoints_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// The CW point count is forwarded as an unchecked uint, so 0 reaches the bridge like any
		/// other count.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCwNumberOfPoints")]
		internal static int SetCwNumberOfPoints(uint sessionId, uint cwPoints)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCwNumberOfPoints(sessionId, cwPoints));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetExistingRFCalHighSensistivity_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// The EntryPoint text is the exported symbol that native callers bind to, spelled exactly
		/// as shown; changing it on either side breaks the link. The result is written as 1 or 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetExistingRFCalHighSensistivity")]
		internal unsafe static int GetExistingRFCalHighSensistivity(uint sessionId, ushort* isHigh)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;

			uint retVal = StaticBridgeClass.g_BridgeClass.GetExistingRFCalHighSensistivity(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*isHigh = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetRFCalType_x00_unsigned_int_x00_short_x00_unsigned_int
		/// <summary>
		/// Port number first, then the calibration type code; both pass through untranslated.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetRFCalType")]
		internal static int SetRFCalType(uint sessionId, Int16 portNumber, uint calType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetRFCalType(sessionId, portNumber, calType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AbortCurrentRFCal_x00_unsigned_int
		/// <summary>
		/// Takes only the session id; whether anything was running to abort is reported only
		/// through the status.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AbortCurrentRFCal")]
		internal static int AbortCurrentRFCal(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.AbortCurrentRFCal(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetRFCalStatus_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Calibration status is reduced to a flag: the bool from the bridge becomes 1 or 0 in
		/// *status, written whatever status code comes back.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetRFCalStatus")]
		internal unsafe static int GetRFCalStatus(uint sessionId, ushort* status)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetRFCalStatus(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*status = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetRFCalStatus_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// Counterpart of GetRFCalStatus: status 1 maps to true, any other value to false, so a
		/// value read by the getter can be written back unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetRFCalStatus")]
		internal static int SetRFCalStatus(uint sessionId, ushort status)
		{
			// This in an interop function
			byte bStatus;
			if (status == 1)
			{
				bStatus = 0x01;
			}
			else
			{
				bStatus = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetRFCalStatus(sessionId, bStatus != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_MeasureReflectionStandard_x00_unsigned_int_x00_unsigned_int_x00_short
		/// <summary>
		/// type precedes portNumber here, the reverse of SetRFCalType, which takes the port first;
		/// the native prototype must follow this order.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "MeasureReflectionStandard")]
		internal static int MeasureReflectionStandard(uint sessionId, uint type, Int16 portNumber)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.MeasureReflectionStandard(sessionId, type, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_MeasureTransmissionStandard_x00_unsigned_int
		/// <summary>
		/// The native signature takes only the session id; the bridge's second argument is fixed at
		/// 1 here, so native callers cannot choose it.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "MeasureTransmissionStandard")]
		internal static int MeasureTransmissionStandard(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.MeasureTransmissionStandard(sessionId, 1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_MeasureIsolationStandard_x00_unsigned_int
		/// <summary>
		/// Like MeasureTransmissionStandard, a fixed 1 is supplied as the bridge's second argument,
		/// and the native side passes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "MeasureIsolationStandard")]
		internal static int MeasureIsolationStandard(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.MeasureIsolationStandard(sessionId, 1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetRFCalComplete_x00_unsigned_int
		/// <summary>
		/// Takes only the session id and returns the bridge's status.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetRFCalComplete")]
		internal static int SetRFCalComplete(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetRFCalComplete(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetRFCalExistStatus_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Existence of a calibration is returned as 1 or 0 through the pointer, with the same
		/// unconditional write as the other flag getters.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetRFCalExistStatus")]
		internal unsafe static int GetRFCalExistStatus(uint sessionId, ushort* status)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetRFCalExistStatus(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*status = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_BeginAutoCalCalibration_x00_unsigned_int
		/// <summary>
		/// Takes only the session id; progress afterwards is observed through the
		/// IsAutoCalibrationComplete and IsReady exports below.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "BeginAutoCalCalibration")]
		internal static int BeginAutoCalCalibration(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.BeginAutoCalCalibration(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_LoadAutoCalCharacterizationFile_x00_unsigned_int_x00_char__
		/// <summary>
		/// pathName must be a zero-terminated byte string, because the string(sbyte*) constructor
		/// reads up to the first zero byte; without a terminator it reads past the caller's buffer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "LoadAutoCalCharacterizationFile")]
		internal unsafe static int LoadAutoCalCharacterizationFile(uint sessionId, sbyte* pathName)
		{
			// This in an interop function
			String pathName1 = new String(pathName);

			return (int)(StaticBridgeClass.g_BridgeClass.LoadAutoCalCharacterizationFile(sessionId, pathName1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveAutoCalCharacterizationFile_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same text conversion as the load export; the path is not checked for existence or form
		/// in this layer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveAutoCalCharacterizationFile")]
		internal unsafe static int SaveAutoCalCharacterizationFile(uint sessionId, sbyte* pathName)
		{
			// This in an interop function
			String pathName1 = new String(pathName);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveAutoCalCharacterizationFile(sessionId, pathName1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetComPort_x00_unsigned_int_x00_char__
		/// <summary>
		/// Only the bytes before the first zero reach the bridge, so a port name padded inside a
		/// larger buffer is cut at its terminator.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetComPort")]
		internal unsafe static int SetComPort(uint sessionId, sbyte* comPort)
		{
			// This in an interop function
			String comPort1 = new String(comPort);
			return (int)(StaticBridgeClass.g_BridgeClass.SetComPort(sessionId, comPort1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetAutoCalThruType_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// The thru type is a uint code forwarded with no mapping.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetAutoCalThruType")]
		internal static int SetAutoCalThruType(uint sessionId, uint type)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetAutoCalThruType(sessionId, type));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetAutoCalModuleOrientation_x00_unsigned_int_x00_short_x00_unsigned_short
		/// <summary>
		/// Combines a signed port number with a flag: isLeft 1 gives true, and 0 or any other value
		/// gives false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetAutoCalModuleOrientation")]
		internal static int SetAutoCalModuleOrientation(uint sessionId, Int16 portNum, ushort isLeft)
		{
			byte isLeft1;
			if (isLeft == 1)
			{
				isLeft1 = 0x01;
			}
			else
			{
				isLeft1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetAutoCalModuleOrientation(sessionId, portNum, isLeft1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetAutoCalModuleOrientation_x00_unsigned_int_x00_short_x00_unsigned_short___
		/// <summary>
		/// portNum selects which port's orientation is read, and the bool is widened to 1 or 0 in
		/// *isLeft.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetAutoCalModuleOrientation")]
		internal unsafe static int GetAutoCalModuleOrientation(uint sessionId, Int16 portNum, ushort* isLeft)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetAutoCalModuleOrientation(sessionId, portNum, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*isLeft = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AbortAutoCal_x00_unsigned_int
		/// <summary>
		/// Takes only the session id and returns the bridge's status unchanged apart from the int
		/// cast.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AbortAutoCal")]
		internal static int AbortAutoCal(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.AbortAutoCal(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_IsAutoCalibrationComplete_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Suited to polling: each call writes a fresh 1 or 0, and because bVal starts false, a
		/// bridge that leaves it unset reports 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "IsAutoCalibrationComplete")]
		internal unsafe static int IsAutoCalibrationComplete(uint sessionId, ushort *status)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.IsAutoCalibrationComplete(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*status = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ContinueAutoCalWithTrueThruConnected_x00_unsigned_int
		/// <summary>
		/// Takes only the session id; the bridge's status is the whole result.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ContinueAutoCalWithTrueThruConnected")]
		internal static int ContinueAutoCalWithTrueThruConnected(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ContinueAutoCalWithTrueThruConnected(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ContinueAutoCalWithIsolationConnected_x00_unsigned_int
		/// <summary>
		/// Same shape as the true-thru continuation: session id in, bridge status out.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ContinueAutoCalWithIsolationConnected")]
		internal static int ContinueAutoCalWithIsolationConnected(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ContinueAutoCalWithIsolationConnected(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_IsReadyForTrueThru_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Readiness is returned as a flag, 1 or 0, written through status even when the call's
		/// status is nonzero.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "IsReadyForTrueThru")]
		internal unsafe static int IsReadyForTrueThru(uint sessionId, ushort* status)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.IsReadyForTrueThru(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*status = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_IsReadyForIsolationAfterACTrueThru_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Same flag pattern as IsReadyForTrueThru, reading a different bridge method.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "IsReadyForIsolationAfterACTrueThru")]
		internal unsafe static int IsReadyForIsolationAfterACTrueThru(uint sessionId, ushort* status)
		{
			// This in an interop function
			ushort val;
			bool bVal=false;
			uint retVal = StaticBridgeClass.g_BridgeClass.IsReadyForIsolationAfterACTrueThru(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*status = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTrueThruLength_x00_unsigned_int_x00_double
		/// <summary>
		/// Length crosses as a double and is forwarded with no unit conversion.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTrueThruLength")]
		internal static int SetTrueThruLength(uint sessionId, double trueThruLength)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTrueThruLength(sessionId, trueThruLength));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTrueThruImpedance_x00_unsigned_int_x00_double
		/// <summary>
		/// Impedance value forwarded as a double; 0 or negative values are not rejected here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTrueThruImpedance")]
		internal static int SetTrueThruImpedance(uint sessionId, double trueThruImpedance)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTrueThruImpedance(sessionId, trueThruImpedance));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTrueThruLineLoss_x00_unsigned_int_x00_double
		/// <summary>
		/// Line loss forwarded as a double without change.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTrueThruLineLoss")]
		internal static int SetTrueThruLineLoss(uint sessionId, double trueThruLineLoss)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTrueThruLineLoss(sessionId, trueThruLineLoss));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTrueThruReferenceFrequency_x00_unsigned_int_x00_double
		/// <summary>
		/// Reference frequency forwarded as a double without change.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTrueThruReferenceFrequency")]
		internal static int SetTrueThruReferenceFrequency(uint sessionId, double trueThruRefFrequency)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTrueThruReferenceFrequency(sessionId, trueThruRefFrequency));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetIsThruReciprocal_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// The reciprocity setting comes back as 1 or 0 through the pointer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetIsThruReciprocal")]
		internal unsafe static int GetIsThruReciprocal(uint sessionId, ushort* isThruReciprocal)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetIsThruReciprocal(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*isThruReciprocal = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetIsThruReciprocal_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// Maps straight to bool without the byte step used elsewhere, with the same result: true
		/// only for 1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetIsThruReciprocal")]
		internal static int SetIsThruReciprocal(uint sessionId, ushort isThruReciprocal)
		{
			// This in an interop function
			bool bIsThruReciprocal;
			if (isThruReciprocal == 1)
			{
				bIsThruReciprocal = true;
			}
			else
			{
				bIsThruReciprocal = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetIsThruReciprocal(sessionId, bIsThruReciprocal));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_IsAutoCalibrationSuccessful_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Success is reported as 1 or 0; like the other getters, a bridge that does not set the
		/// bool leaves the caller with 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "IsAutoCalibrationSuccessful")]
		internal unsafe static int IsAutoCalibrationSuccessful(uint sessionId, ushort* status)
		{
			// This in an interop function
			ushort val;
			bool bVal=false;
			uint retVal = StaticBridgeClass.g_BridgeClass.IsAutoCalibrationSuccessful(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*status = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetIsCompleteNeededMeasurement_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Flag getter for the measurement-complete state, written as 1 or 0 regardless of the
		/// status code.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetIsCompleteNeededMeasurement")]
		internal unsafe static int GetIsCompleteNeededMeasurement(uint sessionId, ushort* isComplete)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetIsCompleteNeededMeasurement(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*isComplete = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetIsLastRFStandardMeasurementDone_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Same flag pattern: the bool from the bridge is written to *done as 1 or 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetIsLastRFStandardMeasurementDone")]
		internal unsafe static int GetIsLastRFStandardMeasurementDone(uint sessionId, ushort* done)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetIsLastRFStandardMeasurementDone(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*done = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetConnectorType_x00_unsigned_int_x00_short_x00_unsigned_int
		/// <summary>
		/// Port number and connector type code are forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetConnectorType")]
		internal static int SetConnectorType(uint sessionId, Int16 portNumber, uint connectorType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetConnectorType(sessionId, portNumber, connectorType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetHoldState_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// The hold state is a uint code, not a flag, and is forwarded as is without the 1/0
		/// collapse used for ushort flags.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetHoldState")]
		internal static int SetHoldState(uint sessionId, uint holdState)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetHoldState(sessionId, holdState));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveTxtFile_x00_unsigned_int_x00_unsigned_int_x00_char__
		/// <summary>
		/// type comes before the path here, while RecallSxPFile takes the path before the type;
		/// each native prototype has to match its own order.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveTxtFile")]
		internal unsafe static int SaveTxtFile(uint sessionId, uint type, sbyte* filePath)
		{
			// This in an interop function
			String filePath1 = new String(filePath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveTxtFile(sessionId, type, filePath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveSxPFile_x00_unsigned_int_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same argument order as SaveTxtFile, with the path converted from its zero-terminated
		/// bytes first.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveSxPFile")]
		internal unsafe static int SaveSxPFile(uint sessionId, uint type, sbyte* filePath)
		{
			// This in an interop function
			String filePath1 = new String(filePath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveSxPFile(sessionId, type, filePath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveTraceFormattedData_x00_unsigned_int_x00_unsigned_int_x00_char_x00_unsigned_short
		/// <summary>
		/// Two inputs are prepared before the call: the path string, and memoryTrace reduced to a
		/// bool that is true only for 1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveTraceFormattedData")]
		internal unsafe static int SaveTraceFormattedData(uint sessionId, uint traceNum, sbyte* filePath, ushort memoryTrace)
		{
			byte bMemoryTrace;
			// This in an interop function
			String filePath1 = new String(filePath);
			if (memoryTrace == 1)
			{
				bMemoryTrace = 1;
			}
			else
			{
				bMemoryTrace = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SaveTraceFormattedData(sessionId, traceNum, filePath1, bMemoryTrace != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveTraceUnformattedData_x00_unsigned_int_x00_unsigned_int_x00_char_x00_unsigned_short
		/// <summary>
		/// Same preparation as SaveTraceFormattedData, reaching the unformatted-data bridge method.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveTraceUnformattedData")]
		internal unsafe static int SaveTraceUnformattedData(uint sessionId, uint traceNum, sbyte *filePath, ushort memoryTrace)
		{
			byte bMemoryTrace;
			// This in an interop function
			String filePath1 = new String(filePath);
			if (memoryTrace == 1)
			{
				bMemoryTrace = 1;
			}
			else
			{
				bMemoryTrace = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SaveTraceUnformattedData(sessionId, traceNum, filePath1, bMemoryTrace != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallSxPFile_x00_unsigned_int_x00_char_x00_unsigned_int
		/// <summary>
		/// Path comes before the type code in this signature, unlike the save exports above.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallSxPFile")]
		internal unsafe static int RecallSxPFile(uint sessionId, sbyte* filePath, uint type)
		{
			// This in an interop function
			String filePath1 = new String(filePath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallSxPFile(sessionId, filePath1, type));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallTraceFormattedData_x00_unsigned_int_x00_unsigned_int_x00_char_x00_unsigned_short
		/// <summary>
		/// The bridge method has a different name, RecallFormattedData, which is where to look when
		/// tracing this export; intoMemory becomes true only for 1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallTraceFormattedData")]
		internal unsafe static int RecallTraceFormattedData(uint sessionId, uint traceNum, sbyte* filePath, ushort intoMemory)
		{
			byte bIntoMemory;
			// This in an interop function
			String filePath1 = new String(filePath);
			if (intoMemory == 1)
			{
				bIntoMemory = 1;
			}
			else
			{
				bIntoMemory = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.RecallFormattedData(sessionId, traceNum, filePath1, bIntoMemory != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallTraceUnformattedData_x00_unsigned_int_x00_unsigned_int_x00_char_x00_unsigned_short
		/// <summary>
		/// Forwards to the bridge's RecallUnformattedData, with intoMemory reduced to a bool in the
		/// same way.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallTraceUnformattedData")]
		internal unsafe static int RecallTraceUnformattedData(uint sessionId, uint traceNum, sbyte* filePath, ushort intoMemory)
		{
			byte bIntoMemory;
			// This in an interop function
			String filePath1 = new String(filePath);
			if (intoMemory == 1)
			{
				bIntoMemory = 1;
			}
			else
			{
				bIntoMemory = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.RecallUnformattedData(sessionId, traceNum, filePath1, bIntoMemory != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallSetupAndCal_x00_unsigned_int_x00_char__
		/// <summary>
		/// The path is the only input besides the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallSetupAndCal")]
		internal unsafe static int RecallSetupAndCal(uint sessionId, sbyte* filePath)
		{
			// This in an interop function
			String filePath1 = new String(filePath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallSetupAndCal(sessionId, filePath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallSetup_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same single-path pattern as RecallSetupAndCal.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallSetup")]
		internal unsafe static int RecallSetup(uint sessionId, sbyte* filePath)
		{
			// This in an interop function
			String filePath1 = new String(filePath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallSetup(sessionId, filePath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveSetupAndCal_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same single-path pattern; no check on the path happens in this layer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveSetupAndCal")]
		internal unsafe static int SaveSetupAndCal(uint sessionId, sbyte* filePath)
		{
			// This in an interop function
			String filePath1 = new String(filePath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveSetupAndCal(sessionId, filePath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveSetup_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same single-path pattern, reaching SaveSetup.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveSetup")]
		internal unsafe static int SaveSetup(uint sessionId, sbyte* filePath)
		{
			// This in an interop function
			String filePath1 = new String(filePath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveSetup(sessionId, filePath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_Preset_x00_unsigned_int
		/// <summary>
		/// Takes only the session id; any preset side effects happen behind the bridge call.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "Preset")]
		internal static int Preset(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.Preset(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_PerformSelfTest_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Passes a fixed false to the bridge and stores 0 in *selfTestResult whatever the bridge
		/// reports, so only the returned int carries information back from this call.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "PerformSelfTest")]
		internal unsafe static int PerformSelfTest(uint sessionId, ushort * selfTestResult)
		{
			// This in an interop function

			uint retVal = StaticBridgeClass.g_BridgeClass.PerformSelfTest(sessionId, false);
			*selfTestResult = 0;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetResponse_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// traceNum and response are forwarded unchanged; bCommit is reduced to a bool that is true
		/// only for 1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetResponse")]
		internal static int SetResponse(uint sessionId, uint traceNum, uint response, ushort bCommit)
		{

			byte bCommit1;
			if (bCommit == 1)
			{
				bCommit1 = 0x01;
			}
			else
			{
				bCommit1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetResponse(sessionId, traceNum, response, bCommit1 != 0));

		}
        #endregion

        #region public_method_Module1_newCPP_XÁ_X__x00_GetTraceFormattedDataValues_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short_x00_float___x00_unsigned_int
        /// <summary>
        /// The bridge returns a new managed float array through out, and it is copied into the
        /// caller's buffer only when the status is 0, so on any nonzero status the caller's buffer
        /// is left untouched.
        /// </summary>
        [UnmanagedCallersOnly(EntryPoint = "GetTraceFormattedDataValues")]
        internal unsafe static int GetTraceFormattedDataValues(uint sessionId, uint traceNum, ushort isMemoryTrace, float *data, uint readCount)
		{
            int retVal;
			byte bIsMemoryTrace;
			// This in an interop function
			if (isMemoryTrace == 1)
			{
				bIsMemoryTrace = 1;
			}
			else
			{
				bIsMemoryTrace = 0;
			}

            float[] dataFloats = null;
            // readCount goes to the bridge, but the copy length later comes from
            // dataFloats.Length, so the caller's buffer must hold as many floats as the bridge
            // returns; a 201-element array writes 804 bytes whatever readCount was.
            retVal = (int)StaticBridgeClass.g_BridgeClass.GetTraceFormattedDataValues(sessionId, traceNum, bIsMemoryTrace != 0, out dataFloats, readCount);
            if (retVal == 0)
            {
                // Marshal.Copy into an IntPtr target does no bounds check on the destination, and
                // it throws ArgumentNullException if the bridge reports 0 but hands back a null
                // array.
                IntPtr dataIntPtr = (IntPtr)data;
                Marshal.Copy(dataFloats, 0, dataIntPtr, dataFloats.Length);
            }

            return retVal;
        }
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetFrequencyValues_x00_unsigned_int_x00_int_x00_double___x00_unsigned_int
        /// <summary>
        /// Unlike the trace getter, the copy here runs whatever status the bridge returns and uses
        /// arraySize, not the returned array's length, as the element count.
        /// </summary>
        [UnmanagedCallersOnly(EntryPoint = "GetFrequencyValues")]
        internal unsafe static int GetFrequencyValues(uint sessionId, int arraySize, double* data, uint readCount)
        {
            // This in an interop function
            double[] dataDoubles = null;
            uint retVal = StaticBridgeClass.g_BridgeClass.GetFrequencyValues(sessionId, arraySize, out dataDoubles, readCount);
            IntPtr dataIntPtr = (IntPtr)data;
            // Marshal.Copy throws if the returned array is null or shorter than arraySize; a value
            // of 401 needs at least 401 doubles in the returned array and 3208 writable bytes at
            // data.
            Marshal.Copy(dataDoubles, 0, dataIntPtr, arraySize);
            return (int)retVal;
        }
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTriggerSource_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// The trigger source is a uint code forwarded with no mapping.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTriggerSource")]
		internal static int SetTriggerSource(uint sessionId, uint type)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTriggerSource(sessionId, type));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTriggerEdge_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// The edge selection is a uint code forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTriggerEdge")]
		internal static int SetTriggerEdge(uint sessionId, uint edge)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTriggerEdge(sessionId, edge));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetBackplaneLineSelection_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// lineNum is forwarded as is; no range check on the line number happens here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetBackplaneLineSelection")]
		internal static int SetBackplaneLineSelection(uint sessionId, uint lineNum)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetBackplaneLineSelection(sessionId, lineNum));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ReadTriggerReadyFlag_x00_unsigned_int
		/// <summary>
		/// Returns only the bridge status and passes no flag back; GetLastReadTriggerReady is the
		/// export that writes a trigger-ready flag to the caller.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ReadTriggerReadyFlag")]
		internal static int ReadTriggerReadyFlag(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ReadTriggerReadyFlag(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetLastReadTriggerReady_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// The bool from the bridge is written to *triggerReady as 1 or 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetLastReadTriggerReady")]
		internal unsafe static int GetLastReadTriggerReady(uint sessionId, ushort * triggerReady)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetLastReadTriggerReady(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*triggerReady = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetNumberOfVerticalDivisions_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// Here the ushort is a count, not a flag, and passes through without the collapse to 1 or
		/// 0 that the on/off ushorts elsewhere get.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetNumberOfVerticalDivisions")]
		internal static int SetNumberOfVerticalDivisions(uint sessionId, ushort verticalDiv)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetNumberOfVerticalDivisions(sessionId, verticalDiv));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetReferenceLine_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// refLine is another ushort forwarded as a number, together with the trace it applies to.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetReferenceLine")]
		internal static int SetReferenceLine(uint sessionId, uint traceNum, ushort refLine)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetReferenceLine(sessionId, traceNum, refLine));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetReferenceValue_x00_unsigned_int_x00_unsigned_int_x00_float
		/// <summary>
		/// The reference value crosses as a float for the given trace.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetReferenceValue")]
		internal static int SetReferenceValue(uint sessionId, uint traceNum, float referenceVal)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetReferenceValue(sessionId, traceNum, referenceVal));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTraceFormat_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// traceNum and the format code are forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTraceFormat")]
		internal static int SetTraceFormat(uint sessionId, uint traceNum, uint format)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTraceFormat(sessionId, traceNum, format));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetNumberOfTraces_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Trace count forwarded as an unchecked uint.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetNumberOfTraces")]
		internal static int SetNumberOfTraces(uint sessionId, uint numberOfTraces)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetNumberOfTraces(sessionId, numberOfTraces));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTraceLayout_x00_unsigned_int_x00_unsigned_int

		/// <summary>
		/// Layout code forwarded as a uint.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTraceLayout")]
		internal static int SetTraceLayout(uint sessionId, uint layoutType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTraceLayout(sessionId, layoutType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetViewTraceMode_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Per-trace view mode code forwarded without mapping.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetViewTraceMode")]
		internal static int SetViewTraceMode(uint sessionId, uint traceNum, uint mode)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetViewTraceMode(sessionId, traceNum, mode));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetActiveTraceNum_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// traceNum is forwarded as is; whether it names an existing trace is not checked here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetActiveTraceNum")]
		internal static int SetActiveTraceNum(uint sessionId, uint traceNum)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetActiveTraceNum(sessionId, traceNum));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_StoreDataToMemory_x00_unsigned_int_x00_unsigned_int

		/// <summary>
		/// Returns only a status; whether a stored trace exists is read separately through
		/// IsMemoryTraceAvailable, which reports per trace through a pointer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "StoreDataToMemory")]
		internal static int StoreDataToMemory(uint sessionId, uint traceNum)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.StoreDataToMemory(sessionId, traceNum));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_IsMemoryTraceAvailable_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Per-trace flag getter: the bool for traceNum is written to *isAvailable as 1 or 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "IsMemoryTraceAvailable")]
		internal unsafe static int IsMemoryTraceAvailable(uint sessionId, uint traceNum, ushort* isAvailable)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.IsMemoryTraceAvailable(sessionId, traceNum, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*isAvailable = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetDataMemoryMathOperation_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Operation code for the given trace, forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetDataMemoryMathOperation")]
		internal static int SetDataMemoryMathOperation(uint sessionId, uint traceNum, uint operation)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetDataMemoryMathOperation(sessionId, traceNum, operation));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_PerformAutoReferencePlane_x00_unsigned_int_x00_short

		/// <summary>
		/// Takes a signed 16-bit port number and returns the bridge status.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "PerformAutoReferencePlane")]
		internal static int PerformAutoReferencePlane(uint sessionId, Int16 portNumber)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.PerformAutoReferencePlane(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetReferencePlaneDistance_x00_unsigned_int_x00_short_x00_double
		/// <summary>
		/// Distance crosses as a double for the given port.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetReferencePlaneDistance")]
		internal static int SetReferencePlaneDistance(uint sessionId, Int16 portNumber, double distance)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetReferencePlaneDistance(sessionId, portNumber, distance));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetReferencePlaneTime_x00_unsigned_int_x00_short_x00_double
		/// <summary>
		/// Time crosses as a double for the given port, with no unit conversion.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetReferencePlaneTime")]
		internal static int SetReferencePlaneTime(uint sessionId, Int16 portNumber, double time)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetReferencePlaneTime(sessionId, portNumber, time));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetDielectricType_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Dielectric type code forwarded as a uint.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetDielectricType")]
		internal static int SetDielectricType(uint sessionId, uint type)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetDielectricType(sessionId, type));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetDielectricOtherVal_x00_unsigned_int_x00_double
		/// <summary>
		/// The custom dielectric value is forwarded as a double on its own; it is not tied here to
		/// the type set above.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetDielectricOtherVal")]
		internal static int SetDielectricOtherVal(uint sessionId, double val)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetDielectricOtherVal(sessionId, val));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetReferencePlanePhaseOffset_x00_unsigned_int_x00_short_x00_float
		/// <summary>
		/// The phase offset crosses as a float while the neighbouring loss value is a double; a
		/// native prototype must match each width exactly, because these methods are entered with
		/// their declared signature and no conversion.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetReferencePlanePhaseOffset")]
		internal static int SetReferencePlanePhaseOffset(uint sessionId, Int16 portNumber, float val)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetReferencePlanePhaseOffset(sessionId, portNumber, val));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetReferencePlaneLossValue_x00_unsigned_int_x00_short_x00_double
		/// <summary>
		/// Loss value forwarded as a double for the given port.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetReferencePlaneLossValue")]
		internal static int SetReferencePlaneLossValue(uint sessionId, Int16 portNumber, double val)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetReferencePlaneLossValue(sessionId, portNumber, val));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetSystemReference_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Reference selection code forwarded as a uint.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetSystemReference")]
		internal static int SetSystemReference(uint sessionId, uint type)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetSystemReference(sessionId, type));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetDelayPerPointMode_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// onOff 1 gives true; 0 and any other value give false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetDelayPerPointMode")]
		internal static int SetDelayPerPointMode(uint sessionId, ushort onOff)
		{
			byte onOff1;
			if (onOff == 1)
			{
				onOff1 = 0x01;
			}
			else
			{
				onOff1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetDelayPerPointMode(sessionId, onOff1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetDelayPerPointMode_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Counterpart of SetDelayPerPointMode, reporting 1 or 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetDelayPerPointMode")]
		internal unsafe static int GetDelayPerPointMode(uint sessionId, ushort * onOff)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetDelayPerPointMode(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*onOff = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetDelayPerPoint_x00_unsigned_int_x00_double
		/// <summary>
		/// Delay forwarded as a double with no unit conversion.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetDelayPerPoint")]
		internal static int SetDelayPerPoint(uint sessionId, double delay)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetDelayPerPoint(sessionId, delay));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RestartSweepAndInformComplete_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// count is forwarded as is; 0 reaches the bridge like any other value.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RestartSweepAndInformComplete")]
		internal static int RestartSweepAndInformComplete(uint sessionId, uint count)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.RestartSweepAndInformComplete(sessionId, count));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetSweepCompleteFlag_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// waitTime is narrowed to int for the bridge, and the completion bool comes back as 1 or 0
		/// in *sweepComplete.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetSweepCompleteFlag")]
		internal unsafe static int GetSweepCompleteFlag(uint sessionId, uint waitTime, ushort * sweepComplete)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			// (int)waitTime reinterprets the bits: 1000 stays 1000, but 3000000000 becomes
			// -1294967296 and 0xFFFFFFFF becomes -1.
			uint retVal = StaticBridgeClass.g_BridgeClass.GetSweepCompleteFlag(sessionId, (int)waitTime, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*sweepComplete = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetHighSensitivity_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// isHigh 1 gives true, every other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetHighSensitivity")]
		internal static int SetHighSensitivity(uint sessionId, ushort isHigh)
		{
			byte isHigh1;
			if (isHigh == 1)
			{
				isHigh1 = 0x01;
			}
			else
			{
				isHigh1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetHighSensitivity(sessionId, isHigh1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetHighSensitivity_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Mirror of SetHighSensitivity, so a value read here can be written back unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetHighSensitivity")]
		internal unsafe static int GetHighSensitivity(uint sessionId, ushort* isHigh)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetHighSensitivity(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*isHigh = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ReadTemperature_x00_unsigned_int

		/// <summary>
		/// No temperature value is passed back through a pointer here; the returned int is the
		/// bridge's uint result after the usual cast.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ReadTemperature")]
		internal static int ReadTemperature(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ReadTemperature(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_FinishEnumerateDevices
		/// <summary>
		/// The only export without a session id; it calls the bridge with no arguments.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "FinishEnumerateDevices")]
		internal static int FinishEnumerateDevices()
		{
			return (int)(StaticBridgeClass.g_BridgeClass.FinishEnumerateDevices());

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetRegenerateWholeSweepCompleteFlag_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Same shape as GetSweepCompleteFlag, including the uint to int narrowing of waitTime,
		/// where 0xFFFFFFFF becomes -1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetRegenerateWholeSweepCompleteFlag")]
		internal unsafe static int GetRegenerateWholeSweepCompleteFlag(uint sessionId, uint waitTime, ushort* completeFlag)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetRegenerateWholeSweepCompleteFlag(sessionId, (int)waitTime, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*completeFlag = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFirstUseYear_x00_unsigned_int_x00_unsigned_int

		/// <summary>
		/// Each time component goes out in its own call; SetFirstUseTimeStamp below sends all six
		/// together.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFirstUseYear")]
		internal static int SetFirstUseYear(uint sessionId, uint year)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFirstUseYear(sessionId, year));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFirstUseMonth_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Month forwarded as a uint with no calendar check.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFirstUseMonth")]
		internal static int SetFirstUseMonth(uint sessionId, uint month)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFirstUseMonth(sessionId, month));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFirstUseDay_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Day forwarded as a uint with no calendar check.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFirstUseDay")]
		internal static int SetFirstUseDay(uint sessionId, uint day)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFirstUseDay(sessionId, day));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFirstUseHour_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Hour forwarded as a uint; 24 or higher is not rejected here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFirstUseHour")]
		internal static int SetFirstUseHour(uint sessionId, uint hour)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFirstUseHour(sessionId, hour));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFirstUseMinute_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Minute forwarded as a uint with no range check.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFirstUseMinute")]
		internal static int SetFirstUseMinute(uint sessionId, uint minute)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFirstUseMinute(sessionId, minute));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFirstUseSecond_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Second forwarded as a uint with no range check.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFirstUseSecond")]
		internal static int SetFirstUseSecond(uint sessionId, uint second)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFirstUseSecond(sessionId, second));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFirstUseTimeStamp_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int

		/// <summary>
		/// No calendar validation in this layer: a month of 13 or a day of 0 is forwarded as is, in
		/// the order year, month, day, hour, minute, second.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFirstUseTimeStamp")]
		internal static int SetFirstUseTimeStamp(uint sessionId, uint year, uint month, uint day, uint hour, uint minute, uint second)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFirstUseTimeStamp(sessionId, year, month, day, hour, minute, second));

		}
		#endregion
		#region public_method_Module1_newCPP_XÁ_X__x00_SetUserDefinedTrace_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_short_x00_unsigned_short

		/// <summary>
		/// numer and denom are forwarded unchanged, so a denom of 0 is not rejected here; bCommit
		/// becomes true only for 1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetUserDefinedTrace")]
		internal static int SetUserDefinedTrace(uint sessionId, uint traceNum, uint numer, uint denom, Int16 portNumber, ushort bCommit)
		{
			byte bCommit1;
			if (bCommit == 1)
			{
				bCommit1 = 0x01;
			}
			else
			{
				bCommit1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetUserDefinedTrace(sessionId, traceNum, numer, denom, portNumber, bCommit1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_IsOptionAvailable_x00_unsigned_int_x00_unsigned_short_x00_unsigned_short___
		/// <summary>
		/// optionNum is a number, not a flag, and goes through unchanged; the availability bool
		/// comes back as 1 or 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "IsOptionAvailable")]
		internal unsafe static int IsOptionAvailable(uint sessionId, ushort optionNum, ushort* isAvailable)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.IsOptionAvailable(sessionId, optionNum, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*isAvailable = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetSerialNum_x00_unsigned_int_x00_char__
		/// <summary>
		/// Forwards to the bridge method WriteSerialNum, a different name from the export, after
		/// converting the zero-terminated text.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetSerialNum")]
		internal unsafe static int SetSerialNum(uint sessionId, sbyte* serialNum)
		{
			// This in an interop function
			String serialNum1 = new String(serialNum);
			return (int)(StaticBridgeClass.g_BridgeClass.WriteSerialNum(sessionId, serialNum1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ClearServiceLog_x00_unsigned_int
		/// <summary>
		/// Takes only the session id and returns the bridge status.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ClearServiceLog")]
		internal static int ClearServiceLog(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ClearServiceLog(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetServiceLog_x00_unsigned_int_x00_char__
		/// <summary>
		/// Nothing is written back to the caller here; the path is an input string handed to the
		/// bridge.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetServiceLog")]
		internal unsafe static int GetServiceLog(uint sessionId, sbyte* filePath)
		{
			// This in an interop function
			String filePath1 = new String(filePath);
			return (int)(StaticBridgeClass.g_BridgeClass.GetServiceLog(sessionId, filePath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainType_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int

		/// <summary>
		/// Per-trace type code forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainType")]
		internal static int SetTimeDomainType(uint sessionId, uint traceNum, uint timeDomainType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainType(sessionId, traceNum, timeDomainType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainDisplayUnit_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int

		/// <summary>
		/// Per-trace display unit code forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainDisplayUnit")]
		internal static int SetTimeDomainDisplayUnit(uint sessionId, uint traceNum, uint timeDomainDisplayUnit)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainDisplayUnit(sessionId, traceNum, timeDomainDisplayUnit));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainTripDefinition_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// The trailing bCompute on this and the range and gate setters below becomes true only for
		/// 1, so passing 2 means false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainTripDefinition")]
		internal static int SetTimeDomainTripDefinition(uint sessionId, uint traceNum, uint timeDomainTripDefinition, ushort bCompute)
		{
			// This in an interop function
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainTripDefinition(sessionId, traceNum, timeDomainTripDefinition, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupDisplayUnit_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// Display unit for the range setup, forwarded with no compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupDisplayUnit")]
		internal static int SetTimeDomainRangeSetupDisplayUnit(uint sessionId, uint traceNum, uint timeDomainDisplayUnit)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupDisplayUnit(sessionId, traceNum, timeDomainDisplayUnit));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupStart_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// start crosses as a double and is forwarded unchanged; bCompute follows the exactly-1
		/// rule.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupStart")]
		internal static int SetTimeDomainRangeSetupStart(uint sessionId, uint traceNum, double start, ushort bCompute)
		{

			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupStart(sessionId, traceNum, start, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupStop_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// stop is not compared with the start value in this layer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupStop")]
		internal static int SetTimeDomainRangeSetupStop(uint sessionId, uint traceNum, double stop, ushort bCompute)
		{

			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupStop(sessionId, traceNum, stop, bCompute1));

		}
		#endregion
		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupSpan_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short

		/// <summary>
		/// span is forwarded alone, together with its compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupSpan")]
		internal static int SetTimeDomainRangeSetupSpan(uint sessionId, uint traceNum, double span, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupSpan(sessionId, traceNum, span, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupCenter_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short

		/// <summary>
		/// center is forwarded alone; start and stop are not derived here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupCenter")]
		internal static int SetTimeDomainRangeSetupCenter(uint sessionId, uint traceNum, double center, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupCenter(sessionId, traceNum, center, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupWindowShape_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// Window shape code plus compute flag, both forwarded after the flag is reduced to a bool.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupWindowShape")]
		internal static int SetTimeDomainRangeSetupWindowShape(uint sessionId, uint traceNum, uint timeDomainWindowShape, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupWindowShape(sessionId, traceNum, timeDomainWindowShape, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupWindowShapeKaisserBesselBeta_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// The beta value crosses as a double, and the export name is the symbol native callers
		/// bind to, spelled exactly as shown.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupWindowShapeKaisserBesselBeta")]
		internal static int SetTimeDomainRangeSetupWindowShapeKaisserBesselBeta(uint sessionId, uint traceNum, double kaisserBesselBetaVal, ushort bCompute)
		{

			bool bCompute1;

			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupWindowShapeKaisserBesselBeta(sessionId, traceNum, kaisserBesselBetaVal, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupWindowShapeDolphChebyshevGamma_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// The gamma value is forwarded as a double with its compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupWindowShapeDolphChebyshevGamma")]
		internal static int SetTimeDomainRangeSetupWindowShapeDolphChebyshevGamma(uint sessionId, uint traceNum, double dolphchebyshevGamma, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}

			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupWindowShapeDolphChebyshevGamma(sessionId, traceNum, dolphchebyshevGamma, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupPhasorImpulse_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short_x00_unsigned_short
		/// <summary>
		/// Two flags, phasorImpulse and bCompute, are reduced separately, each true only for 1, and
		/// the bridge receives phasorImpulse before bCompute, as in the native order.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupPhasorImpulse")]
		internal static int SetTimeDomainRangeSetupPhasorImpulse(uint sessionId, uint traceNum, ushort phasorImpulse, ushort bCompute)
		{
			byte bCompute1, phasorImpulse1;
			if (bCompute == 1)
			{
				bCompute1 = 0x01;
			}
			else
			{
				bCompute1 = 0;
			}
			if (phasorImpulse == 1)
			{
				phasorImpulse1 = 0x01;
			}
			else
			{
				phasorImpulse1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupPhasorImpulse(sessionId, traceNum, phasorImpulse1 != 0, bCompute1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetTimeDomainRangeSetupPhasorImpulse_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// The bool for the trace's setting is written to *phasorImpulse as 1 or 0.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetTimeDomainRangeSetupPhasorImpulse")]
		internal unsafe static int GetTimeDomainRangeSetupPhasorImpulse(uint sessionId, uint traceNum, ushort* phasorImpulse)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetTimeDomainRangeSetupPhasorImpulse(sessionId, traceNum, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*phasorImpulse = val;

			return (int)retVal;
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupResponse_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// Response code plus compute flag for the given trace.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupResponse")]
		internal static int SetTimeDomainRangeSetupResponse(uint sessionId, uint traceNum, uint response, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupResponse(sessionId, traceNum, response, bCompute1));
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupDCTermExtrapolationType_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// Both the extrapolation type code and the double value are forwarded unchanged, followed
		/// by the compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupDCTermExtrapolationType")]
		internal static int SetTimeDomainRangeSetupDCTermExtrapolationType(uint sessionId, uint traceNum, uint extrapolationType, double extrapolation, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupDCTermExtrapolationType(sessionId, traceNum, extrapolationType, extrapolation, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainRangeSetupDCTermExtrapolationMethod_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// Method code plus compute flag, forwarded after the usual flag reduction.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainRangeSetupDCTermExtrapolationMethod")]
		internal static int SetTimeDomainRangeSetupDCTermExtrapolationMethod(uint sessionId, uint traceNum, uint extrapolationMethod, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainRangeSetupDCTermExtrapolationMethod(sessionId, traceNum, extrapolationMethod, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupDisplayUnit_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int

		/// <summary>
		/// Display unit for the gate setup, with no compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupDisplayUnit")]
		internal static int SetTimeDomainGateSetupDisplayUnit(uint sessionId, uint traceNum, uint displayUnit)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupDisplayUnit(sessionId, traceNum, displayUnit));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupStart_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short

		/// <summary>
		/// Gate start as a double plus compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupStart")]
		internal static int SetTimeDomainGateSetupStart(uint sessionId, uint traceNum, double start, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}

			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupStart(sessionId, traceNum, start, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupStop_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// Gate stop as a double, not checked against the start here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupStop")]
		internal static int SetTimeDomainGateSetupStop(uint sessionId, uint traceNum, double stop, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupStop(sessionId, traceNum, stop, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupSpan_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short

		/// <summary>
		/// Gate span as a double plus compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupSpan")]
		internal static int SetTimeDomainGateSetupSpan(uint sessionId, uint traceNum, double span, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupSpan(sessionId, traceNum, span, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupCenter_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// Gate center as a double plus compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupCenter")]
		internal static int SetTimeDomainGateSetupCenter(uint sessionId, uint traceNum, double center, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}

			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupCenter(sessionId, traceNum, center, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupGateFunctionGateShape_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// Gate shape code plus compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupGateFunctionGateShape")]
		internal static int SetTimeDomainGateSetupGateFunctionGateShape(uint sessionId, uint traceNum, uint gateShape, ushort bCompute)
		{
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupGateFunctionGateShape(sessionId, traceNum, gateShape, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupNotch_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short_x00_unsigned_short
		/// <summary>
		/// notch and bCompute are reduced separately, each true only for 1, and are passed with
		/// notch first.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupNotch")]
		internal static int SetTimeDomainGateSetupNotch(uint sessionId, uint traceNum, ushort notch, ushort bCompute)
		{
			byte bCompute1, notch1;
			if (bCompute == 1)
			{
				bCompute1 = 0x01;
			}
			else
			{
				bCompute1 = 0;
			}
			if (notch == 1)
			{
				notch1 = 0x01;
			}
			else
			{
				notch1 = 0;
			}

			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupNotch(sessionId, traceNum, notch1 != 0, bCompute1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetTimeDomainGateSetupNotch_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// Counterpart of SetTimeDomainGateSetupNotch, reporting 1 or 0 for the trace.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetTimeDomainGateSetupNotch")]
		internal unsafe static int GetTimeDomainGateSetupNotch(uint sessionId, uint traceNum, ushort* notch)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.GetTimeDomainGateSetupNotch(sessionId, traceNum, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*notch = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupGateShapeKaisserBesselBeta_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// Gate-side beta value forwarded as a double with its compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupGateShapeKaisserBesselBeta")]
		internal static int SetTimeDomainGateSetupGateShapeKaisserBesselBeta(uint sessionId, uint traceNum, double kaisserBesselBetaVal, ushort bCompute)
		{

			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}

			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupGateShapeKaisserBesselBeta(sessionId, traceNum, kaisserBesselBetaVal, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupGateShapeDolphChebyshevGamma_x00_unsigned_int_x00_unsigned_int_x00_double_x00_unsigned_short
		/// <summary>
		/// Gate-side gamma value forwarded as a double with its compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupGateShapeDolphChebyshevGamma")]
		internal static int SetTimeDomainGateSetupGateShapeDolphChebyshevGamma(uint sessionId, uint traceNum, double dolphchebyshevGamma, ushort bCompute)
		{

			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}

			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupGateShapeDolphChebyshevGamma(sessionId, traceNum, dolphchebyshevGamma, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetTimeDomainGateSetupFunction_x00_unsigned_int_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// Gate function code plus compute flag.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetTimeDomainGateSetupFunction")]
		internal static int SetTimeDomainGateSetupFunction(uint sessionId, uint traceNum, uint gateFunction, ushort bCompute)
		{
			// This in an interop function
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}

			return (int)(StaticBridgeClass.g_BridgeClass.SetTimeDomainGateSetupFunction(sessionId, traceNum, gateFunction, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_EnableTimeDomainOption_x00_unsigned_int_x00_char__
		/// <summary>
		/// The text is converted like any path and handed straight to the bridge; this layer
		/// neither keeps nor compares it.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "EnableTimeDomainOption")]
		internal unsafe static int EnableTimeDomainOption(uint sessionId, sbyte* strPassword)
		{
			// This in an interop function
			String strPassword1 = new String(strPassword);
			return (int)(StaticBridgeClass.g_BridgeClass.EnableTimeDomainOption(sessionId, strPassword1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_DisableTimeDomainOption_x00_unsigned_int
		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "DisableTimeDomainOption")]
		internal static int DisableTimeDomainOption(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.DisableTimeDomainOption(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_IsTimeDomainOptionInstalled_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// The bool from the bridge becomes 1 or 0 in *bInstalled.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "IsTimeDomainOptionInstalled")]
		internal unsafe static int IsTimeDomainOptionInstalled(uint sessionId, ushort* bInstalled)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.IsTimeDomainOptionInstalled(sessionId, ref bVal);
			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*bInstalled = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecomputeTimeDomainData_x00_unsigned_int_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// bCompute becomes true only for 1 and is passed with the trace number.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecomputeTimeDomainData")]
		internal static int RecomputeTimeDomainData(uint sessionId, uint traceNum, ushort bCompute)
		{
			// This in an interop function
			bool bCompute1;
			if (bCompute == 1)
			{
				bCompute1 = true;
			}
			else
			{
				bCompute1 = false;
			}


			return (int)(StaticBridgeClass.g_BridgeClass.RecomputeTimeDomainData(sessionId, traceNum, bCompute1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ChangeUserDefinedLocationDisplayString_x00_unsigned_int_x00_unsigned_int_x00_char__

		/// <summary>
		/// userDefinedConnectorId selects the entry and the new text comes from the zero-terminated
		/// bytes at to.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ChangeUserDefinedLocationDisplayString")]
		internal unsafe static int ChangeUserDefinedLocationDisplayString(uint sessionId, uint userDefinedConnectorId, sbyte * to)
		{
			// This in an interop function
			String to1 = new String(to);
			return (int)(StaticBridgeClass.g_BridgeClass.ChangeUserDefinedLocationDisplayString(sessionId, userDefinedConnectorId, to1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_LoadCalKit_x00_unsigned_int_x00_char_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// The file name comes first, then the file type and connector codes, all forwarded
		/// unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "LoadCalKit")]
		internal unsafe static int LoadCalKit(uint sessionId, sbyte* strFilename, uint fileType, uint connectorId)
		{
			// This in an interop function
			String strFilename1 = new String(strFilename);
			return (int)(StaticBridgeClass.g_BridgeClass.LoadCalKit(sessionId, strFilename1, fileType, connectorId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RestoreStandardCalKit_x00_unsigned_int_x00_unsigned_int
		/// <summary>
		/// The connector id is forwarded as a uint.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RestoreStandardCalKit")]
		internal static int RestoreStandardCalKit(uint sessionId, uint connectorId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.RestoreStandardCalKit(sessionId, connectorId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallPowerCal_x00_unsigned_int_x00_char__
		/// <summary>
		/// Forwards to the bridge's RecallFlatnessPowerCal, a different name from the export.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallPowerCal")]
		internal unsafe static int RecallPowerCal(uint sessionId, sbyte *strFilenameWithPath)
		{
			// This in an interop function
			String strFilenameWithPath1 = new String(strFilenameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallFlatnessPowerCal(sessionId, strFilenameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetSweepType_x00_unsigned_int_x00_short

		/// <summary>
		/// Sweep type is a signed 16-bit code forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetSweepType")]
		internal static int SetSweepType(uint sessionId, Int16 sweepType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetSweepType(sessionId, sweepType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerCalibrationTargetStopPower_x00_unsigned_int_x00_short_x00_double

		/// <summary>
		/// Stop power for the port crosses as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerCalibrationTargetStopPower")]
		internal static int SetCWFrequencyPowerCalibrationTargetStopPower(uint sessionId, Int16 portNumber, double stopPower)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerCalibrationTargetStopPower(sessionId, portNumber, stopPower));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_PerformCWFrequencyPowerCalibration_x00_unsigned_int_x00_short

		/// <summary>
		/// Port number in, bridge status out.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "PerformCWFrequencyPowerCalibration")]
		internal static int PerformCWFrequencyPowerCalibration(uint sessionId, Int16 portNumber)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.PerformCWFrequencyPowerCalibration(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerCalibrationTargetStartPower_x00_unsigned_int_x00_short_x00_double
		/// <summary>
		/// Start power for the port crosses as a double and is not compared with the stop power
		/// here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerCalibrationTargetStartPower")]
		internal static int SetCWFrequencyPowerCalibrationTargetStartPower(uint sessionId, Int16 portNumber, double startPower)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerCalibrationTargetStartPower(sessionId, portNumber, startPower));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveCWFrequencyPowerCalibration_x00_unsigned_int_x00_char__
		/// <summary>
		/// Path converted from its zero-terminated bytes, then forwarded.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveCWFrequencyPowerCalibration")]
		internal unsafe static int SaveCWFrequencyPowerCalibration(uint sessionId, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveCWFrequencyPowerCalibration(sessionId, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallCWFrequencyPowerCalibration_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same path conversion as the save export.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallCWFrequencyPowerCalibration")]
		internal unsafe static int RecallCWFrequencyPowerCalibration(uint sessionId, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallCWFrequencyPowerCalibration(sessionId, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetCWFrequencyPowerCalibrationInstructionString_x00_unsigned_int_x00_char__

		/// <summary>
		/// The caller's buffer is read as the initial string and passed by ref. The bridge's string is
		/// written back, zero-terminated, into the caller's buffer, which must be large enough to hold it.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetCWFrequencyPowerCalibrationInstructionString")]
		internal unsafe static int GetCWFrequencyPowerCalibrationInstructionString(uint sessionId, sbyte* instruction)
		{
			// This in an interop function
			String instruction1 = new String(instruction);
			// The current buffer contents seed the ref string, and whatever the bridge assigns
			// replaces it; the copy below runs whatever status comes back.
			uint retVal = StaticBridgeClass.g_BridgeClass.GetCWFrequencyPowerCalibrationInstructionString(sessionId, ref instruction1);
			// UTF-8 plus the appended zero byte: "Connect port 1" is 14 characters and becomes 15
			// bytes, while a character such as é takes two bytes, so the byte count can exceed the
			// character count.
			byte[] instructionBytes = Encoding.UTF8.GetBytes(instruction1 + "\0");
			// The signature carries no buffer size, so the text length from the bridge alone sets
			// how many bytes are written at instruction.
			Marshal.Copy(instructionBytes, 0, (IntPtr)instruction, instructionBytes.Length);
			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ApplyCWFrequencyPowerCalibration_x00_unsigned_int_x00_short_x00_unsigned_short
		/// <summary>
		/// applyCal 1 gives true, anything else false, for the given port.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ApplyCWFrequencyPowerCalibration")]
		internal static int ApplyCWFrequencyPowerCalibration(uint sessionId, Int16 portNumber, ushort applyCal)
		{
			byte applyCal1;
			if (applyCal == 1)
			{
				applyCal1 = 0x01;
			}
			else
			{
				applyCal1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.ApplyCWFrequencyPowerCalibration(sessionId, portNumber, applyCal1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencyOrIndexBasedSegmentedSweepCWMode_x00_unsigned_int_x00_short_x00_short_x00_unsigned_short
		/// <summary>
		/// segment comes before FreqOrIndex, and cwMode becomes true only for 1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencyOrIndexBasedSegmentedSweepCWMode")]
		internal static int SetFrequencyOrIndexBasedSegmentedSweepCWMode(uint sessionId, Int16 segment, Int16 FreqOrIndex, ushort cwMode)
		{
			byte cwMode1;
			if (cwMode == 1)
			{
				cwMode1 = 0x01;
			}
			else
			{
				cwMode1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencyOrIndexBasedSegmentedSweepCWMode(sessionId, segment, FreqOrIndex, cwMode1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencyOrIndexBasedSegmentedSweepVariableSpanType_x00_unsigned_int_x00_short_x00_short_x00_short

		/// <summary>
		/// spanType is a signed 16-bit code forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencyOrIndexBasedSegmentedSweepVariableSpanType")]
		internal static int SetFrequencyOrIndexBasedSegmentedSweepVariableSpanType(uint sessionId, Int16 segment, Int16 FreqOrIndex, Int16 spanType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencyOrIndexBasedSegmentedSweepVariableSpanType(sessionId, segment, FreqOrIndex, spanType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencyOrIndexBasedSegmentedSweepFrequencyOne_x00_unsigned_int_x00_short_x00_short_x00_double

		/// <summary>
		/// The first frequency crosses as a double for the chosen segment.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencyOrIndexBasedSegmentedSweepFrequencyOne")]
		internal static int SetFrequencyOrIndexBasedSegmentedSweepFrequencyOne(uint sessionId, Int16 segment, Int16 FreqOrIndex, double f1Freq)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencyOrIndexBasedSegmentedSweepFrequencyOne(sessionId, segment, FreqOrIndex, f1Freq));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencyOrIndexBasedSegmentedSweepFrequencyTwo_x00_unsigned_int_x00_short_x00_short_x00_double
		/// <summary>
		/// The second frequency crosses as a double and is not compared with the first here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencyOrIndexBasedSegmentedSweepFrequencyTwo")]
		internal static int SetFrequencyOrIndexBasedSegmentedSweepFrequencyTwo(uint sessionId, Int16 segment, Int16 FreqOrIndex, double f2Freq)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencyOrIndexBasedSegmentedSweepFrequencyTwo(sessionId, segment, FreqOrIndex, f2Freq));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencyOrIndexBasedSegmentedSweepNumberOfPoints_x00_unsigned_int_x00_short_x00_short_x00_unsigned_int
		/// <summary>
		/// (int)numPoints reinterprets the bits: 201 stays 201, but 2147483648 becomes
		/// int.MinValue.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencyOrIndexBasedSegmentedSweepNumberOfPoints")]
		internal static int SetFrequencyOrIndexBasedSegmentedSweepNumberOfPoints(uint sessionId, Int16 segment, Int16 FreqOrIndex, uint numPoints)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencyOrIndexBasedSegmentedSweepNumberOfPoints(sessionId, segment, FreqOrIndex, (int)numPoints));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencyOrIndexBasedSegmentedSweepIFBW_x00_unsigned_int_x00_short_x00_short_x00_double

		/// <summary>
		/// IFBW crosses as a double here, while the global SetIFBW takes a uint.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencyOrIndexBasedSegmentedSweepIFBW")]
		internal static int SetFrequencyOrIndexBasedSegmentedSweepIFBW(uint sessionId, Int16 segment, Int16 FreqOrIndex, double ifbw)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencyOrIndexBasedSegmentedSweepIFBW(sessionId, segment, FreqOrIndex, ifbw));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencyOrIndexBasedSegmentedSweepAveraging_x00_unsigned_int_x00_short_x00_short_x00_short

		/// <summary>
		/// The averaging count is a signed 16-bit value, so negative counts are not rejected here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencyOrIndexBasedSegmentedSweepAveraging")]
		internal static int SetFrequencyOrIndexBasedSegmentedSweepAveraging(uint sessionId, Int16 segment, Int16 FreqOrIndex, Int16 numberofAverages)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencyOrIndexBasedSegmentedSweepAveraging(sessionId, segment, FreqOrIndex, numberofAverages));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencyOrIndexBasedSegmentedSweepSrcPortPwr_x00_unsigned_int_x00_short_x00_short_x00_short_x00_float

		/// <summary>
		/// Port number and float power for one segment, forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencyOrIndexBasedSegmentedSweepSrcPortPwr")]
		internal static int SetFrequencyOrIndexBasedSegmentedSweepSrcPortPwr(uint sessionId, Int16 segment, Int16 FreqOrIndex, Int16 portNumber, float portPower)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencyOrIndexBasedSegmentedSweepSrcPortPwr(sessionId, segment, FreqOrIndex, portNumber, portPower));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AddFrequencyOrIndexBasedSegmentedSweepSegment_x00_unsigned_int_x00_short
		/// <summary>
		/// Takes only FreqOrIndex; no segment index is passed when adding.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AddFrequencyOrIndexBasedSegmentedSweepSegment")]
		internal static int AddFrequencyOrIndexBasedSegmentedSweepSegment(uint sessionId, Int16 FreqOrIndex)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.AddFrequencyOrIndexBasedSegmentedSweepSegment(sessionId, FreqOrIndex));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_DeleteFrequencyOrIndexBasedSegmentedSweepSegment_x00_unsigned_int_x00_short_x00_short

		/// <summary>
		/// The argument order is FreqOrIndex then segment, the reverse of the segment setters
		/// above, which take segment first.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "DeleteFrequencyOrIndexBasedSegmentedSweepSegment")]
		internal static int DeleteFrequencyOrIndexBasedSegmentedSweepSegment(uint sessionId, Int16 FreqOrIndex, Int16 segment)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.DeleteFrequencyOrIndexBasedSegmentedSweepSegment(sessionId, FreqOrIndex, segment));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ClearAllFrequencyOrIndexBasedSegmentedSweepSegments_x00_unsigned_int_x00_short
		/// <summary>
		/// FreqOrIndex selects which segment list is cleared.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ClearAllFrequencyOrIndexBasedSegmentedSweepSegments")]
		internal static int ClearAllFrequencyOrIndexBasedSegmentedSweepSegments(uint sessionId, Int16 FreqOrIndex)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ClearAllFrequencyOrIndexBasedSegmentedSweepSegments(sessionId, FreqOrIndex));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveFrequencyOrIndexBasedSegmentedSweepConfiguration_x00_unsigned_int_x00_short_x00_char__

		/// <summary>
		/// FreqOrIndex plus a converted path.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveFrequencyOrIndexBasedSegmentedSweepConfiguration")]
		internal unsafe static int SaveFrequencyOrIndexBasedSegmentedSweepConfiguration(uint sessionId, Int16 FreqOrIndex, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveFrequencyOrIndexBasedSegmentedSweepConfiguration(sessionId, FreqOrIndex, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallFrequencyOrIndexBasedSegmentedSweepConfiguration_x00_unsigned_int_x00_short_x00_char__

		/// <summary>
		/// Same argument shape as the save export.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallFrequencyOrIndexBasedSegmentedSweepConfiguration")]
		internal unsafe static int RecallFrequencyOrIndexBasedSegmentedSweepConfiguration(uint sessionId, Int16 FreqOrIndex, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallFrequencyOrIndexBasedSegmentedSweepConfiguration(sessionId, FreqOrIndex, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCalMethod_x00_unsigned_int_x00_short
		/// <summary>
		/// Method code forwarded as a signed 16-bit value.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCalMethod")]
		internal static int SetCalMethod(uint sessionId, Int16 calMethod)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCalMethod(sessionId, calMethod));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMReferenceImpedance_x00_unsigned_int_x00_double

		/// <summary>
		/// Impedance crosses as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMReferenceImpedance")]
		internal static int SetLRLMReferenceImpedance(uint sessionId, double refImpedance)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMReferenceImpedance(sessionId, refImpedance));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMReferencePlaneLocation_x00_unsigned_int_x00_short
		/// <summary>
		/// Location code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMReferencePlaneLocation")]
		internal static int SetLRLMReferencePlaneLocation(uint sessionId, Int16 refPlaneLocation)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMReferencePlaneLocation(sessionId, refPlaneLocation));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMNumberOfBands_x00_unsigned_int_x00_short

		/// <summary>
		/// Band count forwarded as Int16; 0 or negative values are not rejected here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMNumberOfBands")]
		internal static int SetLRLMNumberOfBands(uint sessionId, Int16 numBands)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMNumberOfBands(sessionId, numBands));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMDevice1LineLength_x00_unsigned_int_x00_double

		/// <summary>
		/// Line length forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMDevice1LineLength")]
		internal static int SetLRLMDevice1LineLength(uint sessionId, double lineLength)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMDevice1LineLength(sessionId, lineLength));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMDevice1LineLoss_x00_unsigned_int_x00_double

		/// <summary>
		/// Line loss forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMDevice1LineLoss")]
		internal static int SetLRLMDevice1LineLoss(uint sessionId, double lineLoss)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMDevice1LineLoss(sessionId, lineLoss));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMDevice1LineFrequency_x00_unsigned_int_x00_double
		/// <summary>
		/// Line frequency forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMDevice1LineFrequency")]
		internal static int SetLRLMDevice1LineFrequency(uint sessionId, double lineFrequency)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMDevice1LineFrequency(sessionId, lineFrequency));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMBand1Device2_x00_unsigned_int_x00_short

		/// <summary>
		/// Device code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMBand1Device2")]
		internal static int SetLRLMBand1Device2(uint sessionId, Int16 device2)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMBand1Device2(sessionId, device2));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMBand1Device2LineLength_x00_unsigned_int_x00_double

		/// <summary>
		/// Line length for this device forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMBand1Device2LineLength")]
		internal static int SetLRLMBand1Device2LineLength(uint sessionId, double lineLength)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMBand1Device2LineLength(sessionId, lineLength));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMBand1ReflectionType_x00_unsigned_int_x00_short
		/// <summary>
		/// Reflection type code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMBand1ReflectionType")]
		internal static int SetLRLMBand1ReflectionType(uint sessionId, Int16 reflectionType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMBand1ReflectionType(sessionId, reflectionType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMBand2Device3_x00_unsigned_int_x00_short

		/// <summary>
		/// Device code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMBand2Device3")]
		internal static int SetLRLMBand2Device3(uint sessionId, Int16 device3)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMBand2Device3(sessionId, device3));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMBand2Device4_x00_unsigned_int_x00_short
		/// <summary>
		/// Device code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMBand2Device4")]
		internal static int SetLRLMBand2Device4(uint sessionId, Int16 device4)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMBand2Device4(sessionId, device4));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMDevice3LineLength_x00_unsigned_int_x00_double

		/// <summary>
		/// Line length forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMDevice3LineLength")]
		internal static int SetLRLMDevice3LineLength(uint sessionId, double lineLength)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMDevice3LineLength(sessionId, lineLength));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMDevice3LineLoss_x00_unsigned_int_x00_double
		/// <summary>
		/// Line loss forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMDevice3LineLoss")]
		internal static int SetLRLMDevice3LineLoss(uint sessionId, double lineLoss)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMDevice3LineLoss(sessionId, lineLoss));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMDevice3LineFrequency_x00_unsigned_int_x00_double

		/// <summary>
		/// Line frequency forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMDevice3LineFrequency")]
		internal static int SetLRLMDevice3LineFrequency(uint sessionId, double lineFrequency)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMDevice3LineFrequency(sessionId, lineFrequency));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMBand2Device4LineLength_x00_unsigned_int_x00_double
		/// <summary>
		/// Line length for device 4 forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMBand2Device4LineLength")]
		internal static int SetLRLMBand2Device4LineLength(uint sessionId, double lineLength)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMBand2Device4LineLength(sessionId, lineLength));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMBand2ReflectionType_x00_unsigned_int_x00_short

		/// <summary>
		/// Reflection type code for band 2 forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMBand2ReflectionType")]
		internal static int SetLRLMBand2ReflectionType(uint sessionId, Int16 reflectionType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMBand2ReflectionType(sessionId, reflectionType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMBandReflectionTypeOffsetLength_x00_unsigned_int_x00_short_x00_double
		/// <summary>
		/// The Int16 selects the reflection type and the double is its offset length.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMBandReflectionTypeOffsetLength")]
		internal static int SetLRLMBandReflectionTypeOffsetLength(uint sessionId, Int16 reflectionType, double reflectionTypeOffsetLength)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMBandReflectionTypeOffsetLength(sessionId, reflectionType, reflectionTypeOffsetLength));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetLRLMManualBreakPointFrequency_x00_unsigned_int_x00_double

		/// <summary>
		/// Break-point frequency forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetLRLMManualBreakPointFrequency")]
		internal static int SetLRLMManualBreakPointFrequency(uint sessionId, double breakPointFrequency)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetLRLMManualBreakPointFrequency(sessionId, breakPointFrequency));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_MeasureLRXReflectiveDevices_x00_unsigned_int_x00_short_x00_short

		/// <summary>
		/// Port number and device code, both Int16, forwarded unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "MeasureLRXReflectiveDevices")]
		internal static int MeasureLRXReflectiveDevices(uint sessionId, Int16 portNumber, Int16 reflectiveDevice)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.MeasureLRXReflectiveDevices(sessionId, portNumber, reflectiveDevice));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_MeasureLRXLineMatch_x00_unsigned_int_x00_short_x00_short_x00_short

		/// <summary>
		/// Three Int16 values, port, device type and device, passed in that order.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "MeasureLRXLineMatch")]
		internal static int MeasureLRXLineMatch(uint sessionId, Int16 portNumber, Int16 deviceType, Int16 device)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.MeasureLRXLineMatch(sessionId, portNumber, deviceType, device));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetInterpolatedCalibrationStatus_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// interpolatedCalStatus 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetInterpolatedCalibrationStatus")]
		internal static int SetInterpolatedCalibrationStatus(uint sessionId, ushort interpolatedCalStatus)
		{
			byte interpolatedCalStatus1;
			if (interpolatedCalStatus == 1)
			{
				interpolatedCalStatus1 = 0x01;
			}
			else
			{
				interpolatedCalStatus1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetInterpolatedCalibrationStatus(sessionId, interpolatedCalStatus1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetMarkerMode_x00_unsigned_int_x00_short

		/// <summary>
		/// Marker mode code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetMarkerMode")]
		internal static int SetMarkerMode(uint sessionId, Int16 markerMode)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetMarkerMode(sessionId, markerMode));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetAdapterRemovalCalibrationInstructions_x00_unsigned_int_x00_char__
		/// <summary>
		/// As with the CW instruction string, the caller's text is the input, and the bridge's ref
		/// result is copied back into the caller's buffer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetAdapterRemovalCalibrationInstructions")]
		internal unsafe static int GetAdapterRemovalCalibrationInstructions(uint sessionId, sbyte* calInstructions)
		{
			// This in an interop function
			String calInstructions1 = new String(calInstructions);
			// The caller's text seeds the ref string, and the bridge's value replaces it before
			// the write-back.
			uint retVal = StaticBridgeClass.g_BridgeClass.GetAdapterRemovalCalibrationInstructions(sessionId, ref calInstructions1);
			// The zero byte is appended before encoding so the caller can read the result as a C
			// string; a 20-character ASCII text writes 21 bytes.
			byte[] calInstructionsBytes = Encoding.UTF8.GetBytes(calInstructions1 + "\0");
			// Bytes are written from the start of calInstructions with no length limit taken from
			// the caller.
			Marshal.Copy(calInstructionsBytes, 0, (IntPtr)calInstructions, calInstructionsBytes.Length);
			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_PerformAdapterRemovalCalibration_x00_unsigned_int_x00_double_x00_char__x00_char__
		/// <summary>
		/// Two paths are converted separately, each read up to its own zero byte, and passed with
		/// the double length before them.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "PerformAdapterRemovalCalibration")]
		internal unsafe static int PerformAdapterRemovalCalibration(uint sessionId, double adapterElectricalLengthinps, sbyte *file1WithFullPath, sbyte* file2WithFullPath)
		{
			// This in an interop function
			String file1WithFullPath1 = new String(file1WithFullPath);
			// Converted from its own terminator, independently of the first path.
			String file2WithFullPath1 = new String(file2WithFullPath);
			return (int)(StaticBridgeClass.g_BridgeClass.PerformAdapterRemovalCalibration(sessionId, adapterElectricalLengthinps, file1WithFullPath1, file2WithFullPath1));
		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetAutoCalAdapterRemovalCalibrationAdapterPortOrientation_x00_unsigned_int_x00_short

		/// <summary>
		/// Orientation code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetAutoCalAdapterRemovalCalibrationAdapterPortOrientation")]
		internal static int SetAutoCalAdapterRemovalCalibrationAdapterPortOrientation(uint sessionId, Int16 orientation)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetAutoCalAdapterRemovalCalibrationAdapterPortOrientation(sessionId, orientation));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetAutoCalAdapterRemovalCalibrationAdapterLength_x00_unsigned_int_x00_double

		/// <summary>
		/// Adapter length forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetAutoCalAdapterRemovalCalibrationAdapterLength")]
		internal static int SetAutoCalAdapterRemovalCalibrationAdapterLength(uint sessionId, double adapterLength)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetAutoCalAdapterRemovalCalibrationAdapterLength(sessionId, adapterLength));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ContinueAutoCalAfterAdapterRemovalCalStep_x00_unsigned_int

		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ContinueAutoCalAfterAdapterRemovalCalStep")]
		internal static int ContinueAutoCalAfterAdapterRemovalCalStep(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ContinueAutoCalAfterAdapterRemovalCalStep(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetAutoCalAutoSense_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// autoSense 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetAutoCalAutoSense")]
		internal static int SetAutoCalAutoSense(uint sessionId, ushort autoSense)
		{
			byte autoSense1;
			if (autoSense == 1)
			{
				autoSense1 = 0x01;
			}
			else
			{
				autoSense1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetAutoCalAutoSense(sessionId, autoSense1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingPortConfig_x00_unsigned_int_x00_short

		/// <summary>
		/// Port number forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingPortConfig")]
		internal static int SetEmbeddingDeEmbeddingPortConfig(uint sessionId, Int16 portNumber)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingPortConfig(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbedding_x00_unsigned_int_x00_short

		/// <summary>
		/// The embed or de-embed selection is an Int16 code, not a ushort flag, and passes through
		/// unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbedding")]
		internal static int SetEmbeddingDeEmbedding(uint sessionId, Int16 emdebOrDeembed)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbedding(sessionId, emdebOrDeembed));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AddEmbeddingDeEmbeddingTwoPortNetwork_x00_unsigned_int_x00_int

		/// <summary>
		/// circuitId is a signed int, so negative ids reach the bridge as is.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AddEmbeddingDeEmbeddingTwoPortNetwork")]
		internal static int AddEmbeddingDeEmbeddingTwoPortNetwork(uint sessionId, int circuitId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.AddEmbeddingDeEmbeddingTwoPortNetwork(sessionId, circuitId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingLCircuitInductance_x00_unsigned_int_x00_double

		/// <summary>
		/// Inductance forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingLCircuitInductance")]
		internal static int SetEmbeddingDeEmbeddingLCircuitInductance(uint sessionId, double inductance)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingLCircuitInductance(sessionId, inductance));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingCCircuitCapacitance_x00_unsigned_int_x00_double

		/// <summary>
		/// Capacitance forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingCCircuitCapacitance")]
		internal static int SetEmbeddingDeEmbeddingCCircuitCapacitance(uint sessionId, double capacitance)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingCCircuitCapacitance(sessionId, capacitance));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingRCircuitResistance_x00_unsigned_int_x00_double

		/// <summary>
		/// Resistance forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingRCircuitResistance")]
		internal static int SetEmbeddingDeEmbeddingRCircuitResistance(uint sessionId, double resistance)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingRCircuitResistance(sessionId, resistance));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingTransmissionLineImpedance_x00_unsigned_int_x00_double

		/// <summary>
		/// Impedance forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingTransmissionLineImpedance")]
		internal static int SetEmbeddingDeEmbeddingTransmissionLineImpedance(uint sessionId, double impedance)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingTransmissionLineImpedance(sessionId, impedance));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingTransmissionLineLength_x00_unsigned_int_x00_double
		/// <summary>
		/// Line length forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingTransmissionLineLength")]
		internal static int SetEmbeddingDeEmbeddingTransmissionLineLength(uint sessionId, double lineLength)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingTransmissionLineLength(sessionId, lineLength));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingTransmissionLineLoss_x00_unsigned_int_x00_double

		/// <summary>
		/// Line loss forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingTransmissionLineLoss")]
		internal static int SetEmbeddingDeEmbeddingTransmissionLineLoss(uint sessionId, double lineLoss)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingTransmissionLineLoss(sessionId, lineLoss));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingTransmissionLineLossFrequency_x00_unsigned_int_x00_double

		/// <summary>
		/// Loss frequency forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingTransmissionLineLossFrequency")]
		internal static int SetEmbeddingDeEmbeddingTransmissionLineLossFrequency(uint sessionId, double lineLossFrequency)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingTransmissionLineLossFrequency(sessionId, lineLossFrequency));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingTransmissionLineDielectricConstant_x00_unsigned_int_x00_short_x00_double
		/// <summary>
		/// The Int16 dielectric selection and the double value are forwarded together.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingTransmissionLineDielectricConstant")]
		internal static int SetEmbeddingDeEmbeddingTransmissionLineDielectricConstant(uint sessionId, Int16 dielectric, double dielectricOtherValue)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingTransmissionLineDielectricConstant(sessionId, dielectric, dielectricOtherValue));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_LoadEmbeddingDeEmbeddingS2PFile_x00_unsigned_int_x00_char__

		/// <summary>
		/// The file path is converted from its zero-terminated bytes.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "LoadEmbeddingDeEmbeddingS2PFile")]
		internal unsafe static int LoadEmbeddingDeEmbeddingS2PFile(uint sessionId, sbyte* s2pFileNameWithPath)
		{
			// This in an interop function
			String s2pFileNameWithPath1 = new String(s2pFileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.LoadEmbeddingDeEmbeddingS2PFile(sessionId, s2pFileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetEmbeddingDeEmbeddingS2PFileSwapPortAssignment_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// swapPortAssignment 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetEmbeddingDeEmbeddingS2PFileSwapPortAssignment")]
		internal static int SetEmbeddingDeEmbeddingS2PFileSwapPortAssignment(uint sessionId, ushort swapPortAssignment)
		{
			byte swapPortAssignment1;
			if (swapPortAssignment == 1)
			{
				swapPortAssignment1 = 0x01;
			}
			else
			{
				swapPortAssignment1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetEmbeddingDeEmbeddingS2PFileSwapPortAssignment(sessionId, swapPortAssignment1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ApplyEmbeddingDeEmbedding_x00_unsigned_int

		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ApplyEmbeddingDeEmbedding")]
		internal static int ApplyEmbeddingDeEmbedding(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ApplyEmbeddingDeEmbedding(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveEmbeddingDeEmbedding_x00_unsigned_int_x00_char__
		/// <summary>
		/// Path converted, then forwarded.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveEmbeddingDeEmbedding")]
		internal unsafe static int SaveEmbeddingDeEmbedding(uint sessionId, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveEmbeddingDeEmbedding(sessionId, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallEmbeddingDeEmbedding_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same path conversion as the save export.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallEmbeddingDeEmbedding")]
		internal unsafe static int RecallEmbeddingDeEmbedding(uint sessionId, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallEmbeddingDeEmbedding(sessionId, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_EnableEmbeddingDeEmbedding_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// enable 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "EnableEmbeddingDeEmbedding")]
		internal static int EnableEmbeddingDeEmbedding(uint sessionId, ushort enable)
		{

			byte enable1;
			if (enable == 1)
			{
				enable1 = 0x01;
			}
			else
			{
				enable1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.EnableEmbeddingDeEmbedding(sessionId, enable1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyGainCompressionSelfNormalization_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// selfNormalization 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyGainCompressionSelfNormalization")]
		internal static int SetCWFrequencyGainCompressionSelfNormalization(uint sessionId, ushort selfNormalization)
		{
			byte selfNormalization1;
			if (selfNormalization == 1)
			{
				selfNormalization1 = 0x01;
			}
			else
			{
				selfNormalization1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyGainCompressionSelfNormalization(sessionId, selfNormalization1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyGainCompressionCompressionReference_x00_unsigned_int_x00_short
		/// <summary>
		/// Reference selection code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyGainCompressionCompressionReference")]
		internal static int SetCWFrequencyGainCompressionCompressionReference(uint sessionId, Int16 compressionReference)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyGainCompressionCompressionReference(sessionId, compressionReference));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyGainCompressionManualCompressionReference_x00_unsigned_int_x00_double
		/// <summary>
		/// Manual reference value forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyGainCompressionManualCompressionReference")]
		internal static int SetCWFrequencyGainCompressionManualCompressionReference(uint sessionId, double manualCompressionReference)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyGainCompressionManualCompressionReference(sessionId, manualCompressionReference));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyGainCompressionCompressionPoint_x00_unsigned_int_x00_double
		/// <summary>
		/// Compression point forwarded as a double.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyGainCompressionCompressionPoint")]
		internal static int SetCWFrequencyGainCompressionCompressionPoint(uint sessionId, double manualCompressionPoint)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyGainCompressionCompressionPoint(sessionId, manualCompressionPoint));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_DisableAllTriggerSignals_x00_unsigned_int

		/// <summary>
		/// Takes only the session id and returns the bridge status.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "DisableAllTriggerSignals")]
		internal static int DisableAllTriggerSignals(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.DisableAllTriggerSignals(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_DisableAllInputSignals_x00_unsigned_int
		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "DisableAllInputSignals")]
		internal static int DisableAllInputSignals(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.DisableAllInputSignals(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_DisableAllOutputSignals_x00_unsigned_int
		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "DisableAllOutputSignals")]
		internal static int DisableAllOutputSignals(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.DisableAllOutputSignals(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AssignBackPlaneFrontPanelTriggerLineToSignal_x00_unsigned_int_x00_short_x00_short_x00_short

		/// <summary>
		/// Three Int16 values, line identifier, signal and signal type, passed in that order.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AssignBackPlaneFrontPanelTriggerLineToSignal")]
		internal static int AssignBackPlaneFrontPanelTriggerLineToSignal(uint sessionId, Int16 pxipfiLineIdentifier, Int16 signal, Int16 signalType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.AssignBackPlaneFrontPanelTriggerLineToSignal(sessionId, pxipfiLineIdentifier, signal, signalType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetKrakatoaTriggerSource_x00_unsigned_int_x00_short

		/// <summary>
		/// Takes a signed 16-bit source code and forwards it unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetKrakatoaTriggerSource")]
		internal static int SetKrakatoaTriggerSource(uint sessionId, Int16 triggerSource)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetKrakatoaTriggerSource(sessionId, triggerSource));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AddMultipleSourceSetupDefaultBand_x00_unsigned_int

		/// <summary>
		/// Takes only the session id; no band parameters are supplied.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AddMultipleSourceSetupDefaultBand")]
		internal static int AddMultipleSourceSetupDefaultBand(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.AddMultipleSourceSetupDefaultBand(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AddMultipleSourceSetupBand_x00_unsigned_int_x00_short_x00_short_x00_double_x00_double_x00_unsigned_short_x00_int_x00_int_x00_double

		/// <summary>
		/// multiplier and divisor are signed ints forwarded unchanged, so a divisor of 0 is not
		/// rejected here; cwMode becomes true only for 1.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AddMultipleSourceSetupBand")]
		internal static int AddMultipleSourceSetupBand(uint sessionId, Int16 bandNumber, Int16 srcReceiver, double startFrequency, double stopFrequency, ushort cwMode, int multiplier, int divisor, double offsetFrequency)
		{
			byte cwMode1;
			if (cwMode == 1)
			{
				cwMode1 = 0x01;
			}
			else
			{
				cwMode1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.AddMultipleSourceSetupBand(sessionId, bandNumber, srcReceiver, startFrequency, stopFrequency, cwMode1 != 0, multiplier, divisor, offsetFrequency));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ConfigureMultipleSourceSrcReceiver_x00_unsigned_int_x00_short_x00_short_x00_double_x00_double_x00_unsigned_short_x00_double_x00_double
		/// <summary>
		/// multiplier is a double here, unlike the int in AddMultipleSourceSetupBand, and there is
		/// no divisor parameter: a fixed 1 goes to the bridge between multiplier and
		/// offsetFrequency.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ConfigureMultipleSourceSrcReceiver")]
		internal static int ConfigureMultipleSourceSrcReceiver(uint sessionId, Int16 bandNumber, Int16 srcReceiver, double startFrequency, double stopFrequency, ushort cwMode, double multiplier, double offsetFrequency)
		{
			byte cwMode1;
			if (cwMode == 1)
			{
				cwMode1 = 0x01;
			}
			else
			{
				cwMode1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.ConfigureMultipleSourceSrcReceiver(sessionId, bandNumber, srcReceiver, startFrequency, stopFrequency, cwMode1 != 0, multiplier, 1, offsetFrequency));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_DeleteMultipleSourceSetupBand_x00_unsigned_int

		/// <summary>
		/// Takes only the session id; no band number is passed.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "DeleteMultipleSourceSetupBand")]
		internal static int DeleteMultipleSourceSetupBand(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.DeleteMultipleSourceSetupBand(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ClearAllMultipleSourceSetupBands_x00_unsigned_int
		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ClearAllMultipleSourceSetupBands")]
		internal static int ClearAllMultipleSourceSetupBands(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ClearAllMultipleSourceSetupBands(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_CommitChangestotheMultipleSourceSetup_x00_unsigned_int
		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "CommitChangestotheMultipleSourceSetup")]
		internal static int CommitChangestotheMultipleSourceSetup(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.CommitChangestotheMultipleSourceSetup(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetMultipleSourceInternalSourceOneState_x00_unsigned_int_x00_short

		/// <summary>
		/// The state is an Int16 code, not a ushort flag, so it passes through unchanged.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetMultipleSourceInternalSourceOneState")]
		internal static int SetMultipleSourceInternalSourceOneState(uint sessionId, Int16 activeInactive)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetMultipleSourceInternalSourceOneState(sessionId, activeInactive));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetMultipleSourceInternalSourceTwoState_x00_unsigned_int_x00_short

		/// <summary>
		/// Same Int16 state pattern as the first source.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetMultipleSourceInternalSourceTwoState")]
		internal static int SetMultipleSourceInternalSourceTwoState(uint sessionId, Int16 activeInactive)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetMultipleSourceInternalSourceTwoState(sessionId, activeInactive));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetMultipleSourcePhaseInversion_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// phaseInvert 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetMultipleSourcePhaseInversion")]
		internal static int SetMultipleSourcePhaseInversion(uint sessionId, ushort phaseInvert)
		{
			byte phaseInvert1;
			if (phaseInvert == 1)
			{
				phaseInvert1 = 0x01;
			}
			else
			{
				phaseInvert1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetMultipleSourcePhaseInversion(sessionId, phaseInvert1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetMultipleSourceMeasurement_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// msmOn 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetMultipleSourceMeasurement")]
		internal static int SetMultipleSourceMeasurement(uint sessionId, ushort msmOn)
		{
			byte msmOn1;
			if (msmOn == 1)
			{
				msmOn1 = 0x01;
			}
			else
			{
				msmOn1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetMultipleSourceMeasurement(sessionId, msmOn1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencySweepPortPower_x00_unsigned_int_x00_short_x00_float
		/// <summary>
		/// Port power crosses as a float.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencySweepPortPower")]
		internal static int SetFrequencySweepPortPower(uint sessionId, Int16 portNumber, float power)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencySweepPortPower(sessionId, portNumber, power));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencySweepPowerCalTargetPower_x00_unsigned_int_x00_short_x00_float
		/// <summary>
		/// Target power crosses as a float for the port.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencySweepPowerCalTargetPower")]
		internal static int SetFrequencySweepPowerCalTargetPower(uint sessionId, Int16 portNumber, float power)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencySweepPowerCalTargetPower(sessionId, portNumber, power));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_GetFrequencySweepPowerCalibrationInstructionString_x00_unsigned_int_x00_char__

		/// <summary>
		/// The ref string starts from the caller's buffer contents, and the bridge's result is
		/// written back into that buffer.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "GetFrequencySweepPowerCalibrationInstructionString")]
		internal unsafe static int GetFrequencySweepPowerCalibrationInstructionString(uint sessionId, sbyte* instructionString)
		{
			// This in an interop function
			String instructionString1 = new String(instructionString);
			// The buffer's current text seeds the ref string, and the bridge's value replaces it.
			uint retVal = StaticBridgeClass.g_BridgeClass.GetFrequencySweepPowerCalibrationInstructionString(sessionId, ref instructionString1);
			// Encoded as UTF-8 with an appended zero byte, so 30 ASCII characters write 31 bytes.
			byte[] instructionStringBytes = Encoding.UTF8.GetBytes(instructionString1 + "\0");
			// The write length comes only from the encoded text; the caller's buffer must be at
			// least that long.
			Marshal.Copy(instructionStringBytes, 0, (IntPtr)instructionString, instructionStringBytes.Length);
			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_PerformFrequencySweepPowerCalibration_x00_unsigned_int_x00_short

		/// <summary>
		/// Port number in, bridge status out.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "PerformFrequencySweepPowerCalibration")]
		internal static int PerformFrequencySweepPowerCalibration(uint sessionId, Int16 portNumber)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.PerformFrequencySweepPowerCalibration(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AbortFrequencySweepPowerCalibration_x00_unsigned_int_x00_short
		/// <summary>
		/// Port number in, bridge status out.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AbortFrequencySweepPowerCalibration")]
		internal static int AbortFrequencySweepPowerCalibration(uint sessionId, Int16 portNumber)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.AbortFrequencySweepPowerCalibration(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_AbortPowerSweepPowerCalibration_x00_unsigned_int_x00_short
		/// <summary>
		/// This abort also takes a port number, like the frequency-sweep abort above.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "AbortPowerSweepPowerCalibration")]
		internal static int AbortPowerSweepPowerCalibration(uint sessionId, Int16 portNumber)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.AbortPowerSweepPowerCalibration(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ApplyFrequencySweepPowerCalibration_x00_unsigned_int_x00_short_x00_unsigned_short

		/// <summary>
		/// applyCal 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ApplyFrequencySweepPowerCalibration")]
		internal static int ApplyFrequencySweepPowerCalibration(uint sessionId, Int16 portNumber, ushort applyCal)
		{
			byte applyCal1;
			if (applyCal == 1)
			{
				applyCal1 = 0x01;
			}
			else
			{
				applyCal1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.ApplyFrequencySweepPowerCalibration(sessionId, portNumber, applyCal1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetFrequencySweepPortPowerSlope_x00_unsigned_int_x00_short_x00_float
		/// <summary>
		/// Slope forwarded as a float for the port.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetFrequencySweepPortPowerSlope")]
		internal static int SetFrequencySweepPortPowerSlope(uint sessionId, Int16 portNumber, float slope)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetFrequencySweepPortPowerSlope(sessionId, portNumber, slope));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ApplyFrequencySweepPortPowerSlope_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// applySlope 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ApplyFrequencySweepPortPowerSlope")]
		internal static int ApplyFrequencySweepPortPowerSlope(uint sessionId, ushort applySlope)
		{
			byte applySlope1;
			if (applySlope == 1)
			{
				applySlope1 = 0x01;
			}
			else
			{
				applySlope1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.ApplyFrequencySweepPortPowerSlope(sessionId, applySlope1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_CoupleFrequencySweepPowerCalibrationPortPower_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// couple 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "CoupleFrequencySweepPowerCalibrationPortPower")]
		internal static int CoupleFrequencySweepPowerCalibrationPortPower(uint sessionId, ushort couple)
		{

			byte couple1;
			if (couple == 1)
			{
				couple1 = 0x01;
			}
			else
			{
				couple1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.CoupleFrequencySweepPowerCalibrationPortPower(sessionId, couple1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveFrequencySweepPowerCalibration_x00_unsigned_int_x00_char__
		/// <summary>
		/// Path converted, then forwarded.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveFrequencySweepPowerCalibration")]
		internal unsafe static int SaveFrequencySweepPowerCalibration(uint sessionId, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveFrequencySweepPowerCalibration(sessionId, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallFrequencySweepPowerCalibration_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same path conversion as the save export.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallFrequencySweepPowerCalibration")]
		internal unsafe static int RecallFrequencySweepPowerCalibration(uint sessionId, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallFrequencySweepPowerCalibration(sessionId, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetSegmentedSweepPowerCalTargetPower_x00_unsigned_int_x00_short_x00_float

		/// <summary>
		/// Target power forwarded as a float.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetSegmentedSweepPowerCalTargetPower")]
		internal static int SetSegmentedSweepPowerCalTargetPower(uint sessionId, Int16 portNumber, float power)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetSegmentedSweepPowerCalTargetPower(sessionId, portNumber, power));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetSegmentedSweepPowerCalPerformCalibration_x00_unsigned_int_x00_short

		/// <summary>
		/// Port number in, bridge status out.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetSegmentedSweepPowerCalPerformCalibration")]
		internal static int SetSegmentedSweepPowerCalPerformCalibration(uint sessionId, Int16 portNumber)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetSegmentedSweepPowerCalPerformCalibration(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ApplySegmentedSweepPowerCalibration_x00_unsigned_int_x00_short_x00_unsigned_short
		/// <summary>
		/// applyCal 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ApplySegmentedSweepPowerCalibration")]
		internal static int ApplySegmentedSweepPowerCalibration(uint sessionId, Int16 portNumber, ushort applyCal)
		{
			byte applyCal1;
			if (applyCal == 1)
			{
				applyCal1 = 0x01;
			}
			else
			{
				applyCal1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.ApplySegmentedSweepPowerCalibration(sessionId, portNumber, applyCal1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveSegmentedSweepPowerCalibration_x00_unsigned_int_x00_char__
		/// <summary>
		/// Path converted, then forwarded.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveSegmentedSweepPowerCalibration")]
		internal unsafe static int SaveSegmentedSweepPowerCalibration(uint sessionId, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveSegmentedSweepPowerCalibration(sessionId, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallSegmentedSweepPowerCalibration_x00_unsigned_int_x00_char__
		/// <summary>
		/// Same path conversion as the save export.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallSegmentedSweepPowerCalibration")]
		internal unsafe static int RecallSegmentedSweepPowerCalibration(uint sessionId, sbyte* fileNameWithPath)
		{
			// This in an interop function
			String fileNameWithPath1 = new String(fileNameWithPath);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallSegmentedSweepPowerCalibration(sessionId, fileNameWithPath1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerSweepNumberOfPoints_x00_unsigned_int_x00_int
		/// <summary>
		/// numPoints is a signed int here, so negative counts reach the bridge as is.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerSweepNumberOfPoints")]
		internal static int SetCWFrequencyPowerSweepNumberOfPoints(uint sessionId, int numPoints)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerSweepNumberOfPoints(sessionId, numPoints));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerSweepStartPower_x00_unsigned_int_x00_short_x00_float

		/// <summary>
		/// Start power forwarded as a float.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerSweepStartPower")]
		internal static int SetCWFrequencyPowerSweepStartPower(uint sessionId, Int16 portNumber, float startPower)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerSweepStartPower(sessionId, portNumber, startPower));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerSweepStopPower_x00_unsigned_int_x00_short_x00_float

		/// <summary>
		/// Stop power forwarded as a float, not compared with the start here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerSweepStopPower")]
		internal static int SetCWFrequencyPowerSweepStopPower(uint sessionId, Int16 portNumber, float stopPower)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerSweepStopPower(sessionId, portNumber, stopPower));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerSweepPowerOffset_x00_unsigned_int_x00_short_x00_float
		/// <summary>
		/// Offset forwarded as a float.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerSweepPowerOffset")]
		internal static int SetCWFrequencyPowerSweepPowerOffset(uint sessionId, Int16 portNumber, float powerOffset)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerSweepPowerOffset(sessionId, portNumber, powerOffset));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerSweepStepSize_x00_unsigned_int_x00_short_x00_float

		/// <summary>
		/// Step size forwarded as a float; 0 is not rejected here.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerSweepStepSize")]
		internal static int SetCWFrequencyPowerSweepStepSize(uint sessionId, Int16 portNumber, float stepSize)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerSweepStepSize(sessionId, portNumber, stepSize));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerSweepSinglePowerMode_x00_unsigned_int_x00_short_x00_unsigned_short

		/// <summary>
		/// singlePowerMode 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerSweepSinglePowerMode")]
		internal static int SetCWFrequencyPowerSweepSinglePowerMode(uint sessionId, Int16 portNumber, ushort singlePowerMode)
		{

			byte singlePowerMode1;
			if (singlePowerMode == 1)
			{
				singlePowerMode1 = 0x01;
			}
			else
			{
				singlePowerMode1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerSweepSinglePowerMode(sessionId, portNumber, singlePowerMode1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCWFrequencyPowerSweepSinglePowerLevel_x00_unsigned_int_x00_short_x00_float

		/// <summary>
		/// Power level forwarded as a float.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCWFrequencyPowerSweepSinglePowerLevel")]
		internal static int SetCWFrequencyPowerSweepSinglePowerLevel(uint sessionId, Int16 portNumber, float singlePowerLevel)
		{

			return (int)(StaticBridgeClass.g_BridgeClass.SetCWFrequencyPowerSweepSinglePowerLevel(sessionId, portNumber, singlePowerLevel));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_CouplePortPower_x00_unsigned_int_x00_unsigned_short
		/// <summary>
		/// couplePortPower 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "CouplePortPower")]
		internal static int CouplePortPower(uint sessionId, ushort couplePortPower)
		{

			byte couplePortPower1;
			if (couplePortPower == 1)
			{
				couplePortPower1 = 0x01;
			}
			else
			{
				couplePortPower1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.CouplePortPower(sessionId, couplePortPower1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ApplyTestReceiverCal_x00_unsigned_int_x00_short_x00_unsigned_short

		/// <summary>
		/// bApply 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ApplyTestReceiverCal")]
		internal static int ApplyTestReceiverCal(uint sessionId, Int16 portNumber, ushort bApply)
		{
			byte bApply1;
			if (bApply == 1)
			{
				bApply1 = 0x01;
			}
			else
			{
				bApply1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.ApplyTestReceiverCal(sessionId, portNumber, bApply1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ApplyReferenceReceiverCal_x00_unsigned_int_x00_short_x00_unsigned_short

		/// <summary>
		/// Same flag rule as ApplyTestReceiverCal, for the reference receiver.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ApplyReferenceReceiverCal")]
		internal static int ApplyReferenceReceiverCal(uint sessionId, Int16 portNumber, ushort bApply)
		{
			byte bApply1;
			if (bApply == 1)
			{
				bApply1 = 0x01;
			}
			else
			{
				bApply1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.ApplyReferenceReceiverCal(sessionId, portNumber, bApply1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetReceiverType_x00_unsigned_int_x00_short

		/// <summary>
		/// Receiver type code forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetReceiverType")]
		internal static int SetReceiverType(uint sessionId, Int16 receiverType)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetReceiverType(sessionId, receiverType));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetReceiverPort_x00_unsigned_int_x00_short

		/// <summary>
		/// Port number forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetReceiverPort")]
		internal static int SetReceiverPort(uint sessionId, Int16 portNumber)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetReceiverPort(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetDriverPort_x00_unsigned_int_x00_short

		/// <summary>
		/// Port number forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetDriverPort")]
		internal static int SetDriverPort(uint sessionId, Int16 portNumber)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetDriverPort(sessionId, portNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_PerformReceiverCalibration_x00_unsigned_int

		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "PerformReceiverCalibration")]
		internal static int PerformReceiverCalibration(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.PerformReceiverCalibration(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SaveReceiverCalibration_x00_unsigned_int_x00_char__
		/// <summary>
		/// Path converted, then forwarded.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SaveReceiverCalibration")]
		internal unsafe static int SaveReceiverCalibration(uint sessionId, sbyte* strFilename)
		{
			// This in an interop function
			String strFilename1 = new String(strFilename);
			return (int)(StaticBridgeClass.g_BridgeClass.SaveReceiverCalibration(sessionId, strFilename1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_RecallReceiverCalibration_x00_unsigned_int_x00_char__

		/// <summary>
		/// Same path conversion as the save export.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "RecallReceiverCalibration")]
		internal unsafe static int RecallReceiverCalibration(uint sessionId, sbyte* strFileName)
		{
			// This in an interop function
			String strFilename1 = new String(strFileName);
			return (int)(StaticBridgeClass.g_BridgeClass.RecallReceiverCalibration(sessionId, strFilename1));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ApplyReceiverCalibrationToSParameters_x00_unsigned_int_x00_unsigned_short

		/// <summary>
		/// bApply 1 gives true, any other value false.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ApplyReceiverCalibrationToSParameters")]
		internal static int ApplyReceiverCalibrationToSParameters(uint sessionId, ushort bApply)
		{
			byte bApply1;
			if (bApply == 1)
			{
				bApply1 = 0x01;
			}
			else
			{
				bApply1 = 0;
			}
			return (int)(StaticBridgeClass.g_BridgeClass.ApplyReceiverCalibrationToSParameters(sessionId, bApply1 != 0));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetPowerMeterIDForPowerCalibration_x00_unsigned_int_x00_int

		/// <summary>
		/// Device id forwarded as a signed int.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetPowerMeterIDForPowerCalibration")]
		internal static int SetPowerMeterIDForPowerCalibration(uint sessionId, int powerMeterDeviceId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetPowerMeterIDForPowerCalibration(sessionId, powerMeterDeviceId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetPowerMeterCOMPortForPowerCalibration_x00_unsigned_int_x00_int
		/// <summary>
		/// Port number forwarded as a signed int.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetPowerMeterCOMPortForPowerCalibration")]
		internal static int SetPowerMeterCOMPortForPowerCalibration(uint sessionId, int comPortNumber)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetPowerMeterCOMPortForPowerCalibration(sessionId, comPortNumber));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_IsAutoCalReadyForACModuleConnectionToPort2_x00_unsigned_int_x00_unsigned_short___
		/// <summary>
		/// The readiness bool becomes 1 or 0 in *status.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "IsAutoCalReadyForACModuleConnectionToPort2")]
		internal unsafe static int IsAutoCalReadyForACModuleConnectionToPort2(uint sessionId, ushort * status)
		{
			// This in an interop function
			ushort val;
			bool bVal = false;
			uint retVal = StaticBridgeClass.g_BridgeClass.IsAutoCalReadyForACModuleConnectionToPort2(sessionId, ref bVal);

			if (bVal)
			{
				val = 1;
			}
			else
			{

				val = 0;
			}
			*status = val;

			return (int)retVal;

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_ContinueCalibrationAfterACModulePort2Connection_x00_unsigned_int

		/// <summary>
		/// Takes only the session id.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "ContinueCalibrationAfterACModulePort2Connection")]
		internal static int ContinueCalibrationAfterACModulePort2Connection(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.ContinueCalibrationAfterACModulePort2Connection(sessionId));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_SetCalPortForOnePortCal_x00_unsigned_int_x00_short

		/// <summary>
		/// Port number forwarded as Int16.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "SetCalPortForOnePortCal")]
		internal static int SetCalPortForOnePortCal(uint sessionId, Int16 calPort)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.SetCalPortForOnePortCal(sessionId, calPort));

		}
		#endregion

		#region public_method_Module1_newCPP_XÁ_X__x00_PerformIFCalibration_x00_unsigned_int

		/// <summary>
		/// Forwards to the bridge method RequestanIFCal, a different name from the export.
		/// </summary>
		[UnmanagedCallersOnly(EntryPoint = "PerformIFCalibration")]
		internal static int PerformIFCalibration(uint sessionId)
		{
			return (int)(StaticBridgeClass.g_BridgeClass.RequestanIFCal(sessionId));

		}
		#endregion
	}
