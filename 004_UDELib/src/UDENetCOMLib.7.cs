/*
 * Declares managed wrappers for several creatable COM classes, so that C# code can create each
 * native object with new and call it through the interfaces the class lists. Each class carries
 * its CLSID in the Guid attribute and asks for no generated class interface. Its methods are all
 * extern and marked InternalCall: the runtime forwards every call to the native object, turning
 * strings into BSTRs and objects into IUnknown pointers on the way. The wrappers declare no
 * fields, so all state lives in the native objects. One class raises COM events and another can be
 * walked with foreach.
 */
namespace UDELib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Constructing this class asks COM for the class registered under this CLSID; if nothing is
    /// registered there, construction throws a COMException.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("D4289B3C-154D-46E6-82C3-6276C860F676")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class V850CpuWinClass : IUdeViewSrv, V850CpuWin {
        
        /// <summary>
        /// Dispatch ID 1 must match the type library, because late-bound callers reach the method
        /// by that ID rather than by name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion() ;
        
        /// <summary>
        /// No method here uses PreserveSig, so a failing HRESULT from any extern call reaches the
        /// caller as an exception rather than as a return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void Cleanup() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void StoreSettings() ;
        
        /// <summary>
        /// The result arrives as a plain object wrapping an IUnknown; casting it to a COM interface
        /// makes the runtime call QueryInterface, and an unsupported interface makes the cast throw
        /// InvalidCastException.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDbgServer() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void HelpFunc([In()] uint uiHelpContext) ;
        
        /// <summary>
        /// Init has dispatch ID 3 although it is declared last, so the IDs, not the declaration
        /// order, fix its slot for late-bound callers; both arguments go out as IUnknown pointers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Init([In()][MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In()][MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg) ;
    }
    
    /// <summary>
    /// The class implements IEnumerable, so foreach over an instance goes through the GetEnumerator
    /// below.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("D129479E-01CD-4218-84BC-95712D4C51DB")]
    public class ViewServerCollectionClass : IUDEViewsCollection, ViewServerCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// Dispatch ID -4 is the standard COM new-enum member; the custom marshaler wraps the
        /// returned IEnumVARIANT in a managed IEnumerator, so each item arrives as a VARIANT
        /// converted to object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMars" +
            "haler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5" +
            "f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator() ;
    }
    
    /// <summary>
    /// Members come from three interfaces, and only LoadSettings and SaveSettings carry dispatch
    /// IDs.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("FABA8D49-E091-48EE-AADD-2AF4283BE7C0")]
    public class VisibilityGroupsManagerClass : DVisibilityGroupsManager, VisibilityGroupsManager, IVisibilityGroupsManager {
        
        /// <summary>
        /// The path goes out as a BSTR, and the native result comes back as a bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern bool LoadSettings([In()][MarshalAs(UnmanagedType.BStr)] string wszLoadSettingsPath) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern bool SaveSettings([In()][MarshalAs(UnmanagedType.BStr)] string wszSaveSettingsPath) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InitObj([In()][MarshalAs(UnmanagedType.IUnknown)] object pUnkWsp, [In()][MarshalAs(UnmanagedType.IUnknown)] object pRootStg) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings() ;
        
        /// <summary>
        /// The new group's index comes back through the out parameter, since the method's return
        /// slot holds only the HRESULT the runtime checks.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddVisibilityGroup([In()][MarshalAs(UnmanagedType.BStr)] string wszGroupName, out int lGroupIndex) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveVisibilityGroup([In()][MarshalAs(UnmanagedType.BStr)] string wszGroupName) ;
        
        /// <summary>
        /// SpecialName marks this method as the getter of a property that takes a parameter; the
        /// debugger is looked up by core name and returned as an IUnknown object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_DebuggerFromCoreName([In()][MarshalAs(UnmanagedType.BStr)] string wszCoreName) ;
        
        /// <summary>
        /// Two results come back through out parameters: the group name as a BSTR and an int flag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FindDefaultGroup([In()][MarshalAs(UnmanagedType.IUnknown)] object pUnkDebugger, [MarshalAs(UnmanagedType.BStr)] out string pwszGroupName, out int pbCommonGroup) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CreateDefaultGroup([In()][MarshalAs(UnmanagedType.IUnknown)] object pUnkDebugger) ;
        
        /// <summary>
        /// This is a getter that takes an int index and returns an IUnknown object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_VisibileDebuggerInstance([In()] int lIndex) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FireChangeOfVisibilityGroup([In()][MarshalAs(UnmanagedType.BStr)] string bstr) ;
        
        /// <summary>
        /// The point is passed by value as a tagPOINT struct. The parent window is passed as a
        /// reference to a _RemotableHandle, the type the library uses for a wire HWND, so callers
        /// supply that struct rather than an IntPtr.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void MouseEvent([In()] uint uiMouseMsgID, [In()] tagPOINT pt, [In()][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle pParent) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void NewFrameActivated([In()][MarshalAs(UnmanagedType.BStr)] string wszWindowsVisibiltyGroups, [In()][MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeActiveDebugServer([MarshalAs(UnmanagedType.IUnknown)] object NewVal) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FireSettingsOfVisibilityGroupChanged() ;
        
        /// <summary>
        /// The parent window is passed as a reference to a _RemotableHandle struct, as in
        /// MouseEvent.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddVisibilityGroupDialog([In()][ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hParentWnd) ;
        
        /// <summary>
        /// The method returns nothing, so a failure the native side reports as an HRESULT reaches
        /// the caller only as an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CheckDuplicateGroupName([In()][MarshalAs(UnmanagedType.BStr)] string wszVisibiltyGroupName) ;
    }
    
    /// <summary>
    /// This toolbar-control wrapper declares only Init, with dispatch ID 3.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("786070DB-BE21-4389-A6DB-2BDA90948348")]
    public class VisibilityGroupsSelectClass : IUDEToolbarCtrl, VisibilityGroupsSelect {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Init([MarshalAs(UnmanagedType.IUnknown)] object pClient) ;
    }
    
    /// <summary>
    /// ComSourceInterfaces names _TargetStateEvents as the outgoing interface, in a null-separated
    /// list ended by a double null. Implementing _TargetStateEvents_Event lets C# code subscribe
    /// with +=, and the runtime then connects to the native connection point.
    /// </summary>
    [ComImportAttribute()]
    [ComSourceInterfacesAttribute("UDELib._TargetStateEvents\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("4C51C8F7-5F0D-476A-9090-9EA006A800B2")]
    public class XC800ArchSrvClass : IUdeTargSrv, XC800ArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo() ;
        
        /// <summary>
        /// Both the storage and the GUI server are passed as raw IUnknown pointers, with no check
        /// of their type on the managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Init([In()][MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In()][MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void RestoreSettings() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void Cleanup() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void StoreSettings() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetTargetInterfaceObj() ;
        
        /// <summary>
        /// The ID comes back as a uint.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern uint GetArchId() ;
        
        /// <summary>
        /// The key goes out as a BSTR; since the method returns nothing, a rejected key can surface
        /// only as an exception from a failing HRESULT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void CheckLicense([In()][MarshalAs(UnmanagedType.BStr)] string key) ;
        
        /// <summary>
        /// This is the IOleCommandTarget query. The command group GUID, the command entry and the
        /// text struct are all passed by reference, and the native side writes into the last two.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([In()] ref Guid pguidCmdGroup, [In()] uint cCmds, [In()][Out()] ref _tagOLECMD prgCmds, [In()][Out()] ref _tagOLECMDTEXT pCmdText) ;
        
        /// <summary>
        /// Both pvaIn and pvaOut are marshaled as VARIANTs because of MarshalAs Struct; pvaOut is
        /// read back after the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Exec([In()] ref Guid pguidCmdGroup, [In()] uint nCmdID, [In()] uint nCmdexecopt, [In()][MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In()][Out()][MarshalAs(UnmanagedType.Struct)] ref object pvaOut) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemovehWndFromList(ref int hWnd) ;
        
        /// <summary>
        /// This getter derives a new event mask from the old mask, the target state and an int
        /// flag, and returns it as an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask) ;
        
        /// <summary>
        /// The instruction pointer is passed as a 64-bit ulong.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewInstructionPointer(ulong newNewIP) ;
        
        /// <summary>
        /// abBuffer is a reference to one byte, so the runtime passes a pointer to it; to hand over
        /// a block, pass the first array element as ref buffer[0]. The ranges actually loaded come
        /// back in the out struct.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AllocatePatternRange([In()] ulong dwAddr, [In()] uint ulItems, [In()] ref byte abBuffer, [In()] tagDOWNLOADSECTION sSec, [In()] uint dwProgId, [In()] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges) ;
        
        /// <summary>
        /// The item count comes back through the out parameter, not as a return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRange([In()] ulong dwAddr, out uint pulItems) ;
        
        /// <summary>
        /// As with DeleteRange, the count comes back through the out parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteProgIDRanges([In()] uint dwProgId, out uint pulItems) ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRangeList() ;
        
        /// <summary>
        /// The method takes no arguments and works only on the range list held by the native
        /// object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRangesInDownloadQueue() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRangesOfDownloadQueue() ;
    }
    
    /// <summary>
    /// This class has the same shape as V850CpuWinClass but a different CLSID, so the two create
    /// different native objects.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("FF565904-4982-4220-970A-8522C67E1DAD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class XC800CpuWinClass : IUdeViewSrv, XC800CpuWin {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void Cleanup() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void StoreSettings() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDbgServer() ;
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void HelpFunc([In()] uint uiHelpContext) ;
        
        /// <summary>
        /// As in V850CpuWinClass, Init has dispatch ID 3 although it is declared last.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void Init([In()][MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In()][MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg) ;
    }
}
