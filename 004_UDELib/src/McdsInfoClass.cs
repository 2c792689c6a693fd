/*
 * Wraps a COM object that loads a file by name and then answers queries about it. It translates
 * addresses through Trace2Bbb and offers getters that each return an interface to a container of
 * signals, events, actions, connections, objects, devices and related info. It also looks up
 * signals by block and pre-trigger or by a single name, and reports symbol lengths, array sizes,
 * FIFO register names, default element values and a cascade limit. The class holds no managed
 * state, so every call crosses into the native object behind this CLSID.
 */
namespace UDELib;

[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("E140B095-F513-490F-B790-7A8821F3CCD3")]
[global::System.Runtime.InteropServices.ComImport]
public class McdsInfoClass : IMcdsInfo, McdsInfo
{
	/// <summary>
	/// FileName is marshaled as a BSTR, and the method returns nothing, so a load failure shows up
	/// only as an exception from a failing HRESULT.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Load([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string FileName);

	/// <summary>
	/// One unsigned trace address goes in, and two unsigned values, pAdrBbb and pMaxSize, come back
	/// through out parameters from a single call.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Trace2Bbb([global::System.Runtime.InteropServices.In] uint AdrTrace, out uint pAdrBbb, out uint pMaxSize);

	/// <summary>
	/// Each container getter returns a COM interface pointer, so the caller works with the native
	/// container through that interface.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsTraceUnitInfoCont GetTraceUnitInfoCont();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsSignalInfoCont GetSignalCont();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsEventRegisterInfoCont GetEventRegisterCont();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsConnectionInfoCont GetConnectionCont();

	/// <summary>
	/// Finds a signal from three inputs: a block name, a pre-trigger name and an unsigned
	/// pre-trigger index. FindMcdsSignal2 below looks one up from a single signal string instead,
	/// and both return IMcdsSignalInfo.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsSignalInfo FindMcdsSignal([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string obsBlock, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string preTrigger, [global::System.Runtime.InteropServices.In] uint preTriggerIdx);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsSignalInfo FindMcdsSignal2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string signal);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsActInfoCont GetActionInfoCont();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsEventInfoCont GetEventInfoCont();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsTypesEvtActInfoCont GetTypesEvtActionInfoCont();

	/// <summary>
	/// GetDeltaCompareInfo and GetDeltaRangeModeInfo each return a single info interface rather
	/// than a container.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsDeltaCompareInfo GetDeltaCompareInfo();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsDeltaRangeModeInfo GetDeltaRangeModeInfo();

	/// <summary>
	/// GetObjInfoCont and GetPredefinedStructs further down both return the IMcdsObjInfoCont
	/// interface type, so code that walks one can walk the other.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsObjInfoCont GetObjInfoCont();

	/// <summary>
	/// GetSymLen and GetiSymLen share the same int-to-int signature, so calling the wrong one still
	/// type-checks.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern int GetSymLen([global::System.Runtime.InteropServices.In] int Val);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern int GetiSymLen([global::System.Runtime.InteropServices.In] int Val);

	/// <summary>
	/// The FIFO is chosen by a tagMCDSFIFO enum value, and the register comes back as a BSTR
	/// converted to a managed string.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
	public virtual extern string GetFifoRegister([global::System.Runtime.InteropServices.In] tagMCDSFIFO McdsFifo);

	/// <summary>
	/// The result is a raw int, not a marshaled bool, so interpreting its value is left to the
	/// caller.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern int HasAbsMode();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsMutualExclusionInfoCont GetMutualExclusionCont();

	/// <summary>
	/// Returns the IMcdsLhsToTraceInfoCont type that McdsAliasInfoContClass.FindAlias takes, so
	/// this result can be passed there as the lookup description.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsLhsToTraceInfoCont GetLhsToTraceInfoCont();

	/// <summary>
	/// The array size is looked up per tagMCDSBASEOBJTYPE value and returned as an unsigned number.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern uint GetArraySize([global::System.Runtime.InteropServices.In] tagMCDSBASEOBJTYPE Type);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsObjInfoCont GetPredefinedStructs();

	/// <summary>
	/// Takes an IMcdsObjInfo element and returns its default as a VARIANT, so the boxed .NET type
	/// of the result depends on what the native side puts in it.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
	public virtual extern object GetDefaultValueForElement([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)][global::System.Runtime.InteropServices.In] IMcdsObjInfo pIMcdsObjInfo);

	/// <summary>
	/// Device enumeration and device properties come from two separate container getters,
	/// GetMcdsDeviceEnumCont and GetMcdsDevicePropertyCont.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsDeviceEnumCont GetMcdsDeviceEnumCont();

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsDevicePropertyCont GetMcdsDevicePropertyCont();

	/// <summary>
	/// The limit takes no parameters and comes back as an unsigned 32-bit value.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern uint GetCascadeLimit();
}
