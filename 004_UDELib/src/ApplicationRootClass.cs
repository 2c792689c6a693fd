/*
 * Declares a second COM class wrapper with its own CLSID. Its member list matches ApplicationClass
 * but implements ApplicationRoot in place of Application. Every method is an extern stub that the
 * runtime routes to the native object, with marshalling decided by the MarshalAs attributes.
 * Instances come from COM activation or from other COM calls. Managed handlers attach to its
 * events through the generated event interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// Creating this class with `new` activates the COM class registered under this Guid. If it is
    /// not registered, activation fails with a COMException.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("73B50523-F3AA-41E9-BC95-0DD20334E72F")]
    [ComSourceInterfaces("UDELib._IUDEApplicationEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ApplicationRootClass : IUDEApplication, ApplicationRoot, _IUDEApplicationEvents_Event, IUDEUserInterface, IUDEDbgServerManager
    {
        /// <summary>
        /// The DispId is the number late-bound callers use to find this member. Without
        /// PreserveSig, any failure HRESULT is thrown, and the bool is the retval marshalled from
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern bool SelectWorkspaceFile([MarshalAs(UnmanagedType.Struct)] out object ppWspPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool CreateNewWorkspace([MarshalAs(UnmanagedType.BStr)][In] string pszNewWorkspaceName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool LoadWorkspace([MarshalAs(UnmanagedType.BStr)][In] string pszWorkspaceName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool SaveWorkspace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool CloseWorkspace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool SaveWorkspaceAs([MarshalAs(UnmanagedType.BStr)][In] string pszNewWorkspaceName);
        /// <summary>
        /// Returns a BSTR that the runtime copies into a managed string and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurrentDirectory();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool SetCurrentDirectory([MarshalAs(UnmanagedType.BStr)][In] string NewVal);
        /// <summary>
        /// Options may be left out in C#. The compiler supplies Type.Missing, which COM sees as a
        /// missing optional argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool CreateWorkspaceExt([MarshalAs(UnmanagedType.BStr)][In] string WspFile, [MarshalAs(UnmanagedType.BStr)][In] string CfgFile, [MarshalAs(UnmanagedType.Struct)][In][Optional] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern bool CloseWorkspaceExt([In] bool Save);
        /// <summary>
        /// Both arguments are optional VARIANTs, so the call can be made with none, one or both of
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern bool WriteStatusReport([MarshalAs(UnmanagedType.Struct)][In][Optional] object Path, [MarshalAs(UnmanagedType.Struct)][In][Optional] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ExecTestFunction([MarshalAs(UnmanagedType.Struct)][In] object Param, [MarshalAs(UnmanagedType.Struct)][In][Optional] object Options);

        /// <summary>
        /// From here on, calls go through each interface's vtable, and no dispatch IDs are
        /// declared. The GUID goes by reference as a pointer to the caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMapEntry(uint uiCmd, uint uiCmdGroupId, [MarshalAs(UnmanagedType.IUnknown)] object pExecUnknown, ref Guid pguidCmdGroup, [MarshalAs(UnmanagedType.IUnknown)] object pUnkGuiObj, [MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateComplexMenu(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMenuItem(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateToolbarItem(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteComplexMenu(uint uiCmd);
        /// <summary>
        /// The width is a signed int while the other numeric arguments are uint, so mixing them
        /// needs explicit casts in C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateToolBarCtrlItem(uint uiCmd, uint uiToolBarCat, int lWidth, [MarshalAs(UnmanagedType.BStr)] string lpszProgID, [MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv);
        /// <summary>
        /// Both out values arrive as runtime-callable wrappers around interface pointers, typed
        /// only as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateView([In] uint uiCmd, [MarshalAs(UnmanagedType.IUnknown)] out object ppViewSrvUnknown, [MarshalAs(UnmanagedType.IUnknown)] out object ppViewStg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopupView([In] uint uiCmd, [MarshalAs(UnmanagedType.IUnknown)][In] object pViewSrvUnknown);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseView([In] uint uiCmd, [MarshalAs(UnmanagedType.IUnknown)][In] object pViewSrvUnknown);
        /// <summary>
        /// This is the setter of an indexed property keyed by command ID. SpecialName keeps it a
        /// callable method in C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ToolTipString([In] uint uiCmd, [MarshalAs(UnmanagedType.BStr)][In] string p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_MessageString([In] uint uiCmd, [MarshalAs(UnmanagedType.BStr)][In] string p1);
        /// <summary>
        /// This is the indexed getter keyed by uiCmdID. It returns the focused view's IUnknown as a
        /// wrapped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_ViewServerWithFocus(uint uiCmdID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCurrentWorkspace();
        /// <summary>
        /// The storage argument is marshalled as IStorage itself, so the object passed must expose
        /// that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDbgSrvProxy([MarshalAs(UnmanagedType.IUnknown)][In] object pUnkDbgSrv, [MarshalAs(UnmanagedType.Interface)][In] IStorage pViewStg, [MarshalAs(UnmanagedType.BStr)][In] string pszDbgSrvCfg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveDbgSrvProxy([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv);
        /// <summary>
        /// Both flags cross as 32-bit ints. The native side receives whatever integer the caller
        /// passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateGUIFrame([In] int bQuitUpdate, [In] int bRestoreToolbars);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreViewSettings([MarshalAs(UnmanagedType.IUnknown)][In] object pUnkDbgSrv);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreViews([MarshalAs(UnmanagedType.IUnknown)][In] object pUnkDbgSrv);
        /// <summary>
        /// bRemove is an int flag here as well, and the string and the IUnknown pass unchanged
        /// apart from marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MRUSrcFileList([MarshalAs(UnmanagedType.BStr)][In] string bstr, [In] int bRemove, [MarshalAs(UnmanagedType.IUnknown)][In] object pUnkDbgSrv);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MRUWorkspaceList([MarshalAs(UnmanagedType.BStr)][In] string pszWspFile, [In] int bRemove);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreMainFrameSettings([MarshalAs(UnmanagedType.Interface)][In] IStorage pMainFrmStg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreMainFrameSettings([MarshalAs(UnmanagedType.Interface)][In] IStorage pMainFrmStg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNotifyWspFileOpened([MarshalAs(UnmanagedType.BStr)][In] string bstr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNotifyWspFileClosed();
        /// <summary>
        /// Takes no arguments and returns nothing. A failure is reported only as a thrown
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateFrameTitles();
    }
}
