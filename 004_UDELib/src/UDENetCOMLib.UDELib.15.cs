/*
 * Declares managed wrappers for native COM classes. Each class is marked ComImport, and its extern
 * members have no body, so the runtime forwards every call to the native object registered under
 * that class's Guid. TypeLibType FCanCreate lets callers create an instance with new.
 * ClassInterface None means callers use the object through the interfaces it lists, not through a
 * class interface. Many classes take an IUnknown for a server object through Init,
 * InitTargetAccess or SetDbgSrvUnkPtr. Classes that name ComSourceInterfaces raise the native
 * object's events as .NET events through the matching _Event interface.
 */
namespace UDELib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces takes a list of event interface names, each followed by a null and the
    /// whole list ending in a double null. Handlers added through _IUdeCtrlHlpObjEvents_Event are
    /// hooked to that native event source.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("2A72D1D7-2B69-4527-8830-AB7118456F72"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("UDELib._IUdeCtrlHlpObjEvents\0\0")]
    public class UdeCtrlHlpObjClass : IUdeCtrlHlpObj, UdeCtrlHlpObj, _IUdeCtrlHlpObjEvents_Event
    {
        /// <summary>
        /// DispId values must match the dispatch ids of the native member, not the order of
        /// declaration, because late-bound callers reach members by these numbers. The object
        /// argument is passed as a raw IUnknown pointer, and the string is passed as a BSTR that
        /// the runtime allocates and frees around the call.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitTargetAccess([MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv, [MarshalAs(UnmanagedType.BStr)] string bstrRegName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cleanup();
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the native side is raised as an exception
        /// instead of being returned.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// The handle comes back only through the out parameter. If the call fails, an exception is
        /// thrown before the caller can use that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void GetAnimateQueue(out int pQueueObjHandle);
        /// <summary>
        /// The parameter type matches the value that GetAnimateQueue returns, so a handle read from
        /// one instance can be passed here.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetAnimateQueue([In] int QueueObjHandle);
    }

    /// <summary>
    /// This class shares IUdeStatusBar and the toolbar event interface with UdeTargetStateBarClass,
    /// so both expose the same Font setter and Init members.
    /// </summary>
    [ComImport, Guid("5A2BAFF3-D12D-4432-AC59-D5A48C72DD29"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("UDELib._IUDEToolbarCtrlEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class UdePMTimeBarClass : IUdeStatusBar, UdePMTimeBar, _IUDEToolbarCtrlEvents_Event
    {
        /// <summary>
        /// DispId -512 is the standard OLE dispatch id for a control's Font property. The let_
        /// prefix together with SpecialName makes this the by-value property put, and the caller
        /// supplies an IFontDisp object.
        /// </summary>
        [DispId(-512), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] stdole.IFontDisp ppFont);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] object pDbgSrvUnknown);
    }

    /// <summary>
    /// This class exposes only one member, which receives the server object as an IUnknown pointer.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("134614E1-6B21-11D2-B2E4-00A02457BF0F"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UdePlugProtClass : IUdePlugProt, UdePlugProt
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void SetDbgSrvUnkPtr([MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv);
    }

    /// <summary>
    /// This class implements IUdeViewSrv. Init takes two separate IUnknown pointers, and
    /// StoreSettings and Cleanup are called afterwards by number.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("4572C16C-8A07-4605-B0F6-CE2AD06D283E"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UdeProgressWinClass : IUdeViewSrv, UdeProgressWin
    {
        /// <summary>
        /// The native BSTR result is copied into a managed string, and the runtime frees the BSTR
        /// after the copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] object pIUnkDbgSrv, [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);
        /// <summary>
        /// The help context is passed as an unsigned 32-bit value with no marshalling conversion.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HelpFunc([In] uint uiHelpContext);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cleanup();
        /// <summary>
        /// The result arrives as an IUnknown wrapped in a runtime callable wrapper. Casting it to a
        /// COM interface makes the runtime call QueryInterface, and the cast fails if the object
        /// does not support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDbgServer();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StoreSettings();
    }

    /// <summary>
    /// This class has the same Font setter and Init(IUnknown) layout as the status bar classes but
    /// implements IUdeSFRCtrl.
    /// </summary>
    [ComImport, Guid("AE62BB35-701F-49D8-AF7A-B7D95B0D4843"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class UdeSFRCtrlClass : IUdeSFRCtrl, UdeSFRCtrl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512), SpecialName]
        public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] stdole.IFontDisp ppFont);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] object pDbgSrvUnknown);
    }

    /// <summary>
    /// None of these members carries a DispId, so calls are routed through IUdeScript or
    /// IUdeScriptMacro, whichever interface declares each member. Flags such as bDebugMacro are
    /// plain 32-bit ints, not managed bool values.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("EEC8D54E-9087-4C56-8C9D-A3084EF7BBF4")]
    public class UdeScriptClass : IUdeScript, UdeScript, IUdeScriptMacro
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadScript([MarshalAs(UnmanagedType.BStr), In] string pszScriptFile);
        /// <summary>
        /// The named item is handed to the native side as an IDispatch pointer, so the object
        /// passed here must support late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddTopLevelItem([MarshalAs(UnmanagedType.BStr), In] string pszItemName, [In, MarshalAs(UnmanagedType.IDispatch)] object lpDispObj);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Execute([MarshalAs(UnmanagedType.BStr), In] string pszFuncName, [In] int bDebugMacro);
        /// <summary>
        /// Members with a get_ prefix and SpecialName are indexed property getters, and they appear
        /// in C# as methods that take the index arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ItemSrcPath([In] int Idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_MacroFuncCount([In] int lMacroId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MacroFunc([In] int Idx, [In] int iIndex);
        /// <summary>
        /// The returned int has the same type as the lMacroId parameters of get_MacroFuncCount,
        /// ExecuteMacro and UnloadMacro. All three script strings are passed as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int LoadMacro([MarshalAs(UnmanagedType.BStr), In] string pszScriptFile, [MarshalAs(UnmanagedType.BStr), In] string pszScriptSrc, [MarshalAs(UnmanagedType.BStr), In] string pszScriptEngine);
        /// <summary>
        /// UnmanagedType.Struct on an object marshals pArg as a VARIANT. Because it is passed by
        /// ref with In, the native side receives a pointer to that VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExecuteMacro([In] int lMacroId, [In] int iIndex, [In] int bDebugMacro, [In, MarshalAs(UnmanagedType.Struct)] ref object pArg, [In] int bExecSynchronous);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnloadMacro([In] int lMacroId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BreakRunningMacro([In] int bRestart);
        /// <summary>
        /// The parameter is returned as an unsigned 32-bit value, selected by the same two ints
        /// that get_MacroFunc uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern uint get_MacroFuncParameter([In] int Idx, [In] int iIndex);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AssignedScriptEngine([In] int Idx);
    }

    /// <summary>
    /// The only member shown is AboutBox, which uses the standard OLE dispatch id -552 for a
    /// control's about box.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("655314DA-3C2B-4120-8979-54D718AE1666"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UdeStackWinClass : _DUdeStackWin, UdeStackWin
    {
        /// <summary>
        /// PreserveSig with a void return makes the runtime ignore the native HRESULT, so a failing
        /// call here raises no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552), PreserveSig]
        public virtual extern void AboutBox();
    }

    [ComImport, Guid("D4A4535F-E36F-46E8-892B-90444C37CB6E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class UdeSymbolSelectListClass : IUdeSymbolSelectList, UdeSymbolSelectList
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] object pDbgSrvUnknown);
        /// <summary>
        /// The entry's address is a 32-bit unsigned value, and the view server object that comes
        /// with it is passed as an IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void AddSymbolListEntry([MarshalAs(UnmanagedType.BStr)] string pszName, uint uiAddrVal, [MarshalAs(UnmanagedType.IUnknown)] object pUnkViewServer);
        /// <summary>
        /// This takes the same kind of view server object that AddSymbolListEntry receives, which
        /// allows entries to be removed per server.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllViewServerEntries([MarshalAs(UnmanagedType.IUnknown)] object pUnkViewServer);
    }

    /// <summary>
    /// This class has the Font setter and Init(IUnknown) layout but no event source interface, so
    /// it raises no events through a .NET event interface.
    /// </summary>
    [ComImport, Guid("5AB258D3-348C-4595-939A-D89EBC5FA346"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class UdeTargetLoadBarClass : IUdeTargetLoadBar, UdeTargetLoadBar
    {
        [DispId(-512), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] stdole.IFontDisp ppFont);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] object pDgbSrvUnknown);
    }

    /// <summary>
    /// This class has the same interfaces and event source as UdePMTimeBarClass but a different
    /// Guid, so new creates a different native class.
    /// </summary>
    [ComImport, ComSourceInterfaces("UDELib._IUDEToolbarCtrlEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("8BFBA26A-AFEA-494E-A3A2-78369E64CA08")]
    public class UdeTargetStateBarClass : IUdeStatusBar, UdeTargetStateBar, _IUDEToolbarCtrlEvents_Event
    {
        [DispId(-512), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void let_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] stdole.IFontDisp ppFont);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown), In] object pDbgSrvUnknown);
    }

    /// <summary>
    /// Start, Stop and ClearTrace carry DispIds, while the collection members below have none and
    /// are reached through the interface that declares them.
    /// </summary>
    [ComImport, Guid("C87B6596-DC5D-47CA-8692-8F6C3E6F178C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class UdeTraceAddonClass : ITraceBoardTraceAddon, UdeTraceAddon, IMsgTraceCont
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Stop();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearTrace();
        /// <summary>
        /// The count is an unsigned 32-bit value, and ElementAt also takes an unsigned 32-bit
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UDECompSetup ElementAt([In] uint Idx);
        /// <summary>
        /// This looks up an element by string id instead of by position and returns the same
        /// interface type as ElementAt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UDECompSetup Item([In, MarshalAs(UnmanagedType.BStr)] string TraceId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] UDECompSetup pIMsgTrace);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Interface)] UDECompSetup pIMsgTrace);
    }

    /// <summary>
    /// This class implements six interfaces. They cover setup and settings, OLE command routing,
    /// target state notification and download range handling, and events are raised through
    /// _TargetStateEvents.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8451BBCA-98EE-445F-A6B3-DC595F6F7EEC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("UDELib._TargetStateEvents\0\0")]
    public class V850ArchSrvClass : IUdeTargSrv, V850ArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();
        /// <summary>
        /// Both arguments are passed as raw IUnknown pointers. The native side may query them for
        /// further interfaces.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In, MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void RestoreSettings();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cleanup();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void StoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetTargetInterfaceObj();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetArchId();
        /// <summary>
        /// The key is passed to native code as a BSTR. A failing HRESULT surfaces as an exception,
        /// which is the only outcome a caller can observe.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CheckLicense([MarshalAs(UnmanagedType.BStr), In] string key);
        /// <summary>
        /// This is the IOleCommandTarget query. The command group Guid is passed by pointer, and
        /// the command and text structures are passed by reference so the native side can write
        /// status into them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In, Out] ref _tagOLECMD prgCmds, [In, Out] ref _tagOLECMDTEXT pCmdText);
        /// <summary>
        /// Each VARIANT is marshalled from an object. pvaOut is In and Out, so whatever the native
        /// side writes into it is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        /// <summary>
        /// Declaring hWnd as ref int passes the address of the caller's int instead of its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemovehWndFromList(ref int hWnd);
        /// <summary>
        /// Despite the get_ prefix, this getter computes a new mask from an old mask, a target
        /// state value and an int flag.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);
        /// <summary>
        /// The instruction pointer is passed as a 64-bit unsigned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FireNewInstructionPointer(ulong newNewIP);
        /// <summary>
        /// abBuffer is a ref byte, so only an address is passed. A caller that supplies an array
        /// element has that array pinned for the duration of the call. The loaded ranges come back
        /// through the out structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);
        /// <summary>
        /// The number of items removed for this address is returned through pulItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);
        /// <summary>
        /// This is like DeleteRange, but it selects ranges by program id and reports the number
        /// removed through pulItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteProgIDRanges([In] uint dwProgId, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearRangeList();
        /// <summary>
        /// This method and RemoveRangesOfDownloadQueue take no arguments, so they act on the range
        /// list that the allocation and delete methods above manage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertRangesInDownloadQueue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveRangesOfDownloadQueue();
    }
}
