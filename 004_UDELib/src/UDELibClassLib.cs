/*
 * Declares COM interop types for one type library: control interfaces that expose an about box
 * (one also takes a two-integer range), event interfaces whose methods the COM side calls, and
 * delegates that mirror single event methods. Every interface is ComImport with InternalCall
 * members, so the runtime supplies the calls and no managed code implements them. All but the
 * log-sink interface are dispatch-only, so calls are matched by DispId through IDispatch, not by
 * declaration order; the DispId values must agree with the type library. The delegates are
 * ComVisible(false), so they stay managed-side signatures and are not exposed to COM.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only event interface with one method that receives an unsigned 32-bit number and a
    /// string marshalled as a BSTR.
    /// </summary>
    [ComImport, Guid("61CC3ECE-16F6-4EAC-B2C6-11A5F3B7112A"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CommDevChangeEvents
    {
        /// <summary>
        /// PreserveSig on a void method means a failing HRESULT from this call is dropped instead
        /// of being raised as an exception.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyCommDevSurprisedRemoved([In] uint dwProdNo, [MarshalAs(UnmanagedType.BStr), In] string pszDevInfo);
    }

    /// <summary>
    /// FHidden keeps this interface out of type browsers, but it can still be cast to and called
    /// normally.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("841C0114-2F86-470B-B336-F38281BB087B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DArm7CpuWin
    {
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX, so any container that knows that
        /// identifier can show the about box without this declaration.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// Same about-box-only shape as the other control interfaces; only the Guid tells them apart at
    /// query time.
    /// </summary>
    [ComImport, Guid("F0847A11-F396-11D4-9133-0001034962B6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DC16xCpuWin
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// Not marked FHidden, unlike several other about-box interfaces, so type browsers list it.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("52E39055-339E-4C1A-A0A4-9DC799CF33D3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DC16xStackWin
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    /// <summary>
    /// Dispatch interface for a control that adds a range setter to the standard about box.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C94E0ED9-282D-41A1-B811-77EDCE7E9CCE")]
    public interface _DHexWin
    {
        /// <summary>
        /// Both arguments are signed 32-bit values passed by value; under IDispatch they travel in
        /// the order declared, MinAdr first then MaxAdr.
        /// </summary>
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetRange([In] int MinAdr, [In] int MaxAdr);
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    [ComImport, Guid("5CC2B439-CE70-4575-8045-4B978CAC1330"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DIUDECGCounterEvents
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT on this event call is turned into a COMException
        /// on the managed side.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnUpdate([In] uint dwIndex);
    }

    /// <summary>
    /// Parameter list matches OnUpdate above, so a handler of this type can forward that event
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIUDECGCounterEvents_OnUpdateEventHandler([In] uint dwIndex);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("4A1791F4-A247-46F1-8420-51942B2A249C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DIUDECallGraphAnalysisEvents
    {
        /// <summary>
        /// The call graph arrives as a COM interface pointer; the bool uses default COM
        /// marshalling, which for IDispatch is a VARIANT_BOOL.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnCallGraphUpdate([MarshalAs(UnmanagedType.Interface), In] UDECallGraph pIUDECallGraph, [In] bool bDynamic);
    }

    /// <summary>
    /// Mirrors OnCallGraphUpdate, including the interface marshalling of the call graph argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIUDECallGraphAnalysisEvents_OnCallGraphUpdateEventHandler([MarshalAs(UnmanagedType.Interface), In] UDECallGraph pIUDECallGraph, [In] bool bDynamic);

    [ComImport, Guid("EB92E863-1052-4D1F-865F-7F3AB4CBC578"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DIUDECallGraphEvents
    {
        /// <summary>
        /// Nodes are identified by unsigned 64-bit values, and edges below are named by their
        /// source and target node values.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNodeUpdate([In] ulong ullNode);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnEdgeUpdate([In] ulong ullSrcNode, [In] ulong ullTgtNode);
        /// <summary>
        /// ComAliasName records the type library alias for each enum, while the value itself
        /// crosses as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnNodeCounterUpdate([In] ulong ullNode, [In, ComAliasName("UDELib.EUDECGCounter")] EUDECGCounter eType, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void OnEdgeCounterUpdate([In] ulong ullSrcNode, [In] ulong ullTgtNode, [In, ComAliasName("UDELib.EUDECGCounter")] EUDECGCounter eType, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);
    }

    /// <summary>
    /// Mirrors OnEdgeCounterUpdate with its source node, target node, counter type and qualifier in
    /// the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DIUDECallGraphEvents_OnEdgeCounterUpdateEventHandler([In] ulong ullSrcNode, [In] ulong ullTgtNode, [In, ComAliasName("UDELib.EUDECGCounter")] EUDECGCounter eType, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);

    [ComVisible(false)]
    public delegate void _DIUDECallGraphEvents_OnEdgeUpdateEventHandler([In] ulong ullSrcNode, [In] ulong ullTgtNode);

    [ComVisible(false)]
    public delegate void _DIUDECallGraphEvents_OnNodeCounterUpdateEventHandler([In] ulong ullNode, [In, ComAliasName("UDELib.EUDECGCounter")] EUDECGCounter eType, [In, ComAliasName("UDELib.EUDECGCounterQualifier")] EUDECGCounterQualifier eQual);

    [ComVisible(false)]
    public delegate void _DIUDECallGraphEvents_OnNodeUpdateEventHandler([In] ulong ullNode);

    /// <summary>
    /// No InterfaceType attribute, so interop treats this as a dual interface; vtable callers
    /// depend on member order here as well as on the DispId.
    /// </summary>
    [ComImport, Guid("5C64A5E8-3ACD-4D0C-AE7A-8839A94FFB78"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _DIUDELogSinkEvents
    {
        /// <summary>
        /// The int parameter has no In attribute, but as a by-value value type it is still passed
        /// one way only.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnLogLevelChanged(int NewVal);
    }

    /// <summary>
    /// Event with no arguments; a handler gets no detail and must query the model itself.
    /// </summary>
    [ComImport, Guid("3C0D326B-420B-4D95-9310-32730D6BE9DC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DIUDEOrtiModelEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnOrtiModelChanged();
    }

    [ComVisible(false)]
    public delegate void _DIUDEOrtiModelEvents_OnOrtiModelChangedEventHandler();

    [ComImport, Guid("6F852731-D7E8-11D4-9111-0001034962B6"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPcpCpuWin
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("75816D47-93AC-4E6F-B28E-125CFAF816BD")]
    public interface _DPowerPcCpuWin
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E3FF55DF-EE04-43BB-A98B-EBF7B4BECC1F")]
    public interface _DTraceWin
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E4A37BA5-D031-11D4-90FF-0001034962B6"), ComImport]
    public interface _DTriCoreCpuWin
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Event interface for a setup object that reports a change to one named item or to the whole
    /// setup.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("0338A316-DDFA-498F-926F-23EDF77DDC2E")]
    public interface _DUDECompSetupEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnItemValueChanged([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetupChanged();
    }

    [ComVisible(false)]
    public delegate void _DUDECompSetupEvents_OnSetupChangedEventHandler();

    /// <summary>
    /// Event interface whose handlers receive paths as BSTR strings; two events also return a path.
    /// </summary>
    [ComImport, Guid("B2157F92-CFE0-423C-9A43-2F8005A84587"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUDEFileDlgEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnHelp([In] int BrowseMode);
        /// <summary>
        /// The handler must assign pPath; its string goes back to the COM caller as a BSTR through
        /// the out parameter.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNew([MarshalAs(UnmanagedType.BStr), In] string Path, [MarshalAs(UnmanagedType.BStr)] out string pPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void OnCopy([MarshalAs(UnmanagedType.BStr), In] string Path, [MarshalAs(UnmanagedType.BStr), In] string SrcPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void OnEdit([MarshalAs(UnmanagedType.BStr), In] string Path);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void OnRemove([MarshalAs(UnmanagedType.BStr), In] string Path);
        /// <summary>
        /// Same in-path and out-path contract as OnNew, at a different DispId.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void OnDefault([MarshalAs(UnmanagedType.BStr), In] string Path, [MarshalAs(UnmanagedType.BStr)] out string pPath);
    }

    /// <summary>
    /// Event interface that reports an operation name, an integer progress value and a result
    /// string as separate calls.
    /// </summary>
    [ComImport, Guid("A8BB23A5-A96E-11D3-9E0F-00105AAF26D3"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUDEFlashModEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNextOperation([MarshalAs(UnmanagedType.BStr), In] string Operation);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgressChanged([In] int Progress);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewResult([MarshalAs(UnmanagedType.BStr), In] string Result);
    }

    /// <summary>
    /// Mirrors OnProgressChanged, carrying the progress as a signed 32-bit integer.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DUDEFlashModEvents_OnProgressChangedEventHandler([In] int Progress);
}
