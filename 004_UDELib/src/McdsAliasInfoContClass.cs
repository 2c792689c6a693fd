/*
 * Wraps a COM container of alias entries. Callers fill it with AppendAliasInfo, read it back
 * through Size and ElementAt, empty it with Clear, and search it with FindAlias or FindAlias2,
 * which differ only in how the lookup description is supplied. All work happens in the native
 * object behind this CLSID.
 */
namespace UDELib;

[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("B122594C-85BF-4B57-A693-17532A4DA624")]
[global::System.Runtime.InteropServices.ComImport]
public class McdsAliasInfoContClass : IMcdsAliasInfoCont, McdsAliasInfoCont
{
	/// <summary>
	/// Size returns an unsigned 32-bit count, the same type ElementAt takes as its index.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern uint Size();

	/// <summary>
	/// The index is unsigned, so a C# int must be cast, and an unchecked cast of -1 arrives as
	/// 4294967295.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsAliasInfo ElementAt([global::System.Runtime.InteropServices.In] uint Idx);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void Clear();

	/// <summary>
	/// objDescPath is marshaled as a VARIANT and Idx as a signed int, while fieldIdx and arraySize
	/// are unsigned. isFieldMember is a plain int flag rather than a bool.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	public virtual extern void AppendAliasInfo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string symbName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object objDescPath, [global::System.Runtime.InteropServices.In] int Idx, [global::System.Runtime.InteropServices.In] int isFieldMember, [global::System.Runtime.InteropServices.In] uint fieldIdx, [global::System.Runtime.InteropServices.In] uint arraySize);

	/// <summary>
	/// Takes the lookup description as an IMcdsLhsToTraceInfoCont interface. FindAlias2 below
	/// accepts the same data as a VARIANT instead, and passes the trace type, trace unit name and
	/// pre-trigger index identically.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsAliasInfo FindAlias([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)][global::System.Runtime.InteropServices.In] IMcdsLhsToTraceInfoCont pIMcdsLhsToTraceInfoCont, [global::System.Runtime.InteropServices.In] tagMCDSTRACETYPE traceType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string traceUnit, [global::System.Runtime.InteropServices.In] uint preTriggerIdx);

	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
	public virtual extern IMcdsAliasInfo FindAlias2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)][global::System.Runtime.InteropServices.In] object pLhsToTraceDescVar, [global::System.Runtime.InteropServices.In] tagMCDSTRACETYPE traceType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.InteropServices.In] string traceUnit, [global::System.Runtime.InteropServices.In] uint preTriggerIdx);
}
