/*
 * Wraps COM classes so managed code can create and call them. Each class is declared with new,
 * which makes the runtime create the COM object named by its Guid attribute. Each extern
 * InternalCall method has no managed body: the runtime sends the call to the matching slot of the
 * wrapped object, and a failing HRESULT becomes a COMException unless the method is marked
 * PreserveSig. Classes with ComSourceInterfaces also raise COM events, which managed handlers can
 * subscribe to through the matching _Event interface. No managed state is kept here; all state
 * lives inside the wrapped COM objects.
 */
namespace UDELib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the CLSID passed to COM activation when this class is created with new.
    /// ClassInterfaceType.None means callers reach the object only through the interfaces listed
    /// after the colon, not through an automatic class interface. The ComSourceInterfaces string is
    /// a null-separated list of event interfaces ending in a double null.
    /// </summary>
    [ComImport()]
    [Guid("0C4ACAD3-498D-4A05-99C8-6CC38F6C11BB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._RTOSStateEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PXROSAddOnClass : IUDERTOSSupport, PXROSAddOn, _RTOSStateEvents_Event, IUDEComponent {
        
        /// <summary>
        /// DispId 3 is the dispatch identifier used by late-bound callers. The result comes back as
        /// an IDispatch pointer wrapped in an object, which is the same shape that ExecRTCmdObj
        /// takes as its argument.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object CreateRTCmdObj();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecRTCmdObj([In()] [MarshalAs(UnmanagedType.IDispatch)] object pDispRTCmdObj);
        
        /// <summary>
        /// The name is the return value, marshaled from a BSTR that the marshaler frees after
        /// copying it into a string. The description comes back through the out parameter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetName(
                        [MarshalAs(UnmanagedType.BStr)] [Optional()] out string pbstrDescription);
        
        /// <summary>
        /// The version string is the return value. The version-info interface comes back through
        /// the optional out parameter as a separate runtime-callable wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetVersion(
                        [MarshalAs(UnmanagedType.Interface)] [Optional()] out IUDEVersionInfo ppVersionInfo);
        
        /// <summary>
        /// The parent window handle is passed by reference as a _RemotableHandle struct, the wire
        /// form named by the wireHWND alias, not as an IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowAbout(
                        [In()] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        
        /// <summary>
        /// Passing null for pLogSink sends a null interface pointer, so the level can be set
        /// without supplying a sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLogLevel(
                        [In()] uint ulLogLevel, 
                        [In()] [MarshalAs(UnmanagedType.Interface)] [Optional()] IUDELogSink pLogSink);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetErrorInfoSink(
                        [In()] [MarshalAs(UnmanagedType.Interface)] [Optional()] IUDEErrorInfoSink pErrorInfoSink);
        
        /// <summary>
        /// Only this setup call returns a value. The int carries the COM method's result out, while
        /// a failing HRESULT still raises an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ShowSetup(
                        [In()] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        
        /// <summary>
        /// ulItems goes out by value. The capability id and the result are passed by reference, so
        /// the COM side receives addresses rather than copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCapabilities([In()] uint ulItems, [In()] ref uint aulCapID, out uint aulCap);
        
        /// <summary>
        /// The two profiles are marshaled as VARIANTs and the client as a raw IUnknown. Because
        /// they are Optional, C# callers may leave them out, and the runtime then passes
        /// Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object varTargProfile, 
                        [In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object varPrjProfile, 
                        [In()] [MarshalAs(UnmanagedType.IUnknown)] [Optional()] object punkClient);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup([In()] tagCleanupOption eCleanupOption);
        
        /// <summary>
        /// The method returns nothing, so the only result a caller sees is whether it throws, which
        /// happens when the HRESULT is a failure code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsInitialized();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCmdSequence();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndCmdSequence();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowDiagSetup(
                        [In()] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        
        /// <summary>
        /// FHidden only keeps this member out of type-library browsers. It stays callable.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Test_IUDEComponent();
    }
    
    /// <summary>
    /// Declares the same member set as PXROSAddOnClass under a different CLSID, but raises its
    /// events through _RTOSCmdObjEvents instead of _RTOSStateEvents.
    /// </summary>
    [Guid("5A21EB9C-1C5B-4419-AD1B-8FB7DD739877")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._RTOSCmdObjEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PXROSHRSupportAddOnClass : IUDERTOSSupport, PXROSHRSupportAddOn, _RTOSCmdObjEvents_Event, IUDEComponent {
        
        /// <summary>
        /// Shares dispatch id 3 with the other class, so late-bound callers reach this method by
        /// the same id on either object.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object CreateRTCmdObj();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecRTCmdObj([In()] [MarshalAs(UnmanagedType.IDispatch)] object pDispRTCmdObj);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetName(
                        [MarshalAs(UnmanagedType.BStr)] [Optional()] out string pbstrDescription);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetVersion(
                        [MarshalAs(UnmanagedType.Interface)] [Optional()] out IUDEVersionInfo ppVersionInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowAbout(
                        [In()] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLogLevel(
                        [In()] uint ulLogLevel, 
                        [In()] [MarshalAs(UnmanagedType.Interface)] [Optional()] IUDELogSink pLogSink);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetErrorInfoSink(
                        [In()] [MarshalAs(UnmanagedType.Interface)] [Optional()] IUDEErrorInfoSink pErrorInfoSink);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ShowSetup(
                        [In()] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCapabilities([In()] uint ulItems, [In()] ref uint aulCapID, out uint aulCap);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object varTargProfile, 
                        [In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object varPrjProfile, 
                        [In()] [MarshalAs(UnmanagedType.IUnknown)] [Optional()] object punkClient);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup([In()] tagCleanupOption eCleanupOption);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsInitialized();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCmdSequence();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndCmdSequence();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowDiagSetup(
                        [In()] [ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Test_IUDEComponent();
    }
    
    /// <summary>
    /// This class declares no event source, so callers cannot subscribe to events on it; they only
    /// read and write indexed flags and call Configure.
    /// </summary>
    [Guid("36FE3898-6D37-4950-9DD0-6D6CD64A940E")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PXROSHRTraceConfigClass : IRTOSTraceConfigService, PXROSHRTraceConfig {
        
        /// <summary>
        /// SpecialName marks set_Parameter and get_Parameter as the two accessors of an indexed
        /// property keyed by dwIdx. In COM interop a bool is marshaled as VARIANT_BOOL by default.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Parameter([In()] uint dwIdx, [In()] bool pbValue);
        
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_Parameter([In()] uint dwIdx);
        
        /// <summary>
        /// Configure takes no arguments, so it acts only on state already held inside the COM
        /// object, such as the flags set through Parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Configure();
    }
    
    /// <summary>
    /// A class whose only own member is the standard About box. Its events are raised through
    /// _DPcpCpuWinEvents.
    /// </summary>
    [Guid("0A740720-4D17-47C0-8897-58FFE3B1CAC7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._DPcpCpuWinEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PcpCpuWinClass : _DPcpCpuWin, PcpCpuWin, _DPcpCpuWinEvents_Event {
        
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX. With PreserveSig on a void method, the
        /// HRESULT is neither returned nor turned into an exception.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// The DispIds below are the identifiers that late-bound callers use to reach Start, Stop and
    /// ClearTrace.
    /// </summary>
    [Guid("7202EF88-9098-4CEC-A6CC-1187B779D5BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PcpOcdsL2AddonClass : IPcpOcdsL2Addon, PcpOcdsL2Addon {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearTrace();
    }
    
    /// <summary>
    /// A single object that combines a target server, an IOleCommandTarget, target-state
    /// notification and download-range handling, with state events raised through
    /// _TargetStateEvents.
    /// </summary>
    [Guid("D1382DC6-7DE2-4D47-8850-DAFB0284DC76")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._TargetStateEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PowerPcArchSrvClass : IUdeTargSrv, PowerPcArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetVersion();
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetErrorInfo();
        
        /// <summary>
        /// Both arguments are passed as raw IUnknown pointers, so any COM object can be supplied.
        /// The type check happens, if at all, inside the COM object.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.IUnknown)] object pIStorage, 
                        [In()] [MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetTargetInterfaceObj();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint GetArchId();
        
        /// <summary>
        /// The key goes out as a BSTR. A rejected key can only be reported as a failing HRESULT,
        /// which surfaces as a COMException.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CheckLicense([In()] [MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// This is the standard IOleCommandTarget query. cCmds gives the number of commands, and
        /// prgCmds and pCmdText are in/out, so the callee writes its status flags and text back
        /// into the structs the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([In()] ref System.Guid pguidCmdGroup, [In()] uint cCmds, 
                        [In()] [Out()] ref _tagOLECMD prgCmds, [In()] [Out()] ref _tagOLECMDTEXT pCmdText);
        
        /// <summary>
        /// pvaIn and pvaOut are VARIANTs passed by reference. The caller's pvaOut object is
        /// replaced by whatever the command writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exec([In()] ref System.Guid pguidCmdGroup, [In()] uint nCmdID, 
                        [In()] uint nCmdexecopt, [In()] [MarshalAs(UnmanagedType.Struct)] ref object pvaIn, 
                        [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        
        /// <summary>
        /// hWnd is an int passed by reference, so the COM side receives its address. uiMsg and
        /// lMask go by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovehWndFromList(ref int hWnd);
        
        /// <summary>
        /// Declared as the getter of a property that takes three arguments. It returns a mask as an
        /// int, computed from the old mask, the new target state and the clear flag.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);
        
        /// <summary>
        /// The instruction pointer travels as a 64-bit unsigned value, so addresses wider than 32
        /// bits pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewInstructionPointer(ulong newNewIP);

        /// <summary>
        /// abBuffer is passed by reference, so the callee receives the address of that byte, and
        /// ulItems travels next to it. The ranges that were actually allocated come back through
        /// the out struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AllocatePatternRange([In()] ulong dwAddr, [In()] uint ulItems, [In()] ref byte abBuffer, [In()] tagDOWNLOADSECTION sSec, [In()] uint dwProgId, [In()] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);
        
        /// <summary>
        /// The out parameter reports how many items the COM side counted for the range starting at
        /// dwAddr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRange([In()] ulong dwAddr, out uint pulItems);
        
        /// <summary>
        /// Like DeleteRange, but selects ranges by program id. The affected count comes back
        /// through pulItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteProgIDRanges([In()] uint dwProgId, out uint pulItems);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRangeList();

        /// <summary>
        /// InsertRangesInDownloadQueue and RemoveRangesOfDownloadQueue take no arguments, so they
        /// act on the range list held inside the object, which is built by AllocatePatternRange and
        /// reduced by the delete and clear calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRangesInDownloadQueue();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRangesOfDownloadQueue();
    }
    
    /// <summary>
    /// FControl marks this class as an ActiveX control in the type library. Its events are raised
    /// through _DPowerPcCpuWinEvents.
    /// </summary>
    [Guid("589E31F8-12AC-4F18-BD6A-D66D51E62EC1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._DPowerPcCpuWinEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class PowerPcCpuWinClass : _DPowerPcCpuWin, PowerPcCpuWin, _DPowerPcCpuWinEvents_Event {
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Implementing IEnumerable lets callers iterate this collection with foreach.
    /// </summary>
    [Guid("DA43FC34-1BFC-4BFD-A151-4578A16A3F78")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ProfilingSourcesClass : IUDEProfilingSources, ProfilingSources, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned COM
        /// IEnumVARIANT in an IEnumerator, so foreach pulls items from the COM object one at a
        /// time.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Idx is marshaled as a VARIANT, so the index's type is decided at run time rather than
        /// fixed by this signature.
        /// </summary>
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In()] [MarshalAs(UnmanagedType.Struct)] object Idx);
    }
    
    /// <summary>
    /// A profiling controller whose events are raised through _ProfilingCtrlEvents.
    /// </summary>
    [Guid("87ED47DA-E296-4DC5-BF33-961313A9E988")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._ProfilingCtrlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ProfilingCtrlClass : IProfilingCtrl, ProfilingCtrl, _ProfilingCtrlEvents_Event {
        
        /// <summary>
        /// The debug server is passed as a raw IUnknown pointer.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In()] [MarshalAs(UnmanagedType.IUnknown)] object pDbgSrvUnknown);
        
        /// <summary>
        /// Apply takes no arguments, so it acts only on settings already held by the object.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
    }
}
