/*
 * Wraps a COM debugger object that answers through several interfaces at once: choosing a debugger
 * configuration, building GUI commands, views and menus, and managing debug-server workspaces. GUI
 * members are keyed by a uint command ID, which ties the menu, toolbar, tooltip, message and view
 * calls for one command together. Events declared by _ICoreDebuggerEvents reach managed handlers
 * through the _ICoreDebuggerEvents_Event members, which the runtime links to the COM event source.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComSourceInterfaces("UDELib._ICoreDebuggerEvents\0\0"), Guid("196F5CC0-EDBA-450C-A95C-EA80BC5CD00E"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class CoreDebuggerClass : IUDECoreDebugger, CoreDebugger, _ICoreDebuggerEvents_Event, IGUIFrame, IDbgSrvWorkspace
    {
        /// <summary>
        /// DispId 3 is the slot that late-bound IDispatch callers use; the COM result is marshalled
        /// into a managed bool.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SelectDebuggerConfiguration();
        /// <summary>
        /// Links a command ID and group to the IUnknown executor and GUI object passed in;
        /// pguidCmdGroup is passed by ref, so the GUID goes to COM as a pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMapEntry(uint uiCmd, uint uiCmdGroupId, [MarshalAs(UnmanagedType.IUnknown)] object pExecUnknown, ref Guid pguidCmdGroup, [MarshalAs(UnmanagedType.IUnknown)] object pUnkGuiObj);
        /// <summary>
        /// hResInst is declared as a 32-bit uint, so any resource-instance handle must be passed as
        /// such a value; uiResId picks the resource inside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateComplexMenu(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMenuItem(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateToolbarItem(uint uiCmd, uint uiMenuCat, uint uiResId, uint hResInst);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteComplexMenu(uint uiCmd);
        /// <summary>
        /// lWidth is signed, and lpszProgID is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateToolBarCtrlItem(uint uiCmd, uint uiToolBarCat, int lWidth, [MarshalAs(UnmanagedType.BStr)] string lpszProgID);
        /// <summary>
        /// Both outputs arrive as bare IUnknown references, so the caller has to query them for the
        /// interfaces it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateView([In] uint uiCmd, [MarshalAs(UnmanagedType.IUnknown)] out object ppViewSrvUnknown, [MarshalAs(UnmanagedType.IUnknown)] out object ppViewStg);
        /// <summary>
        /// Takes a view-server IUnknown such as the one CreateView returns for the same command ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopupView([In] uint uiCmd, [In, MarshalAs(UnmanagedType.IUnknown)] object pViewSrvUnknown);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseView([In] uint uiCmd, [In, MarshalAs(UnmanagedType.IUnknown)] object pViewSrvUnknown);
        /// <summary>
        /// The set_ prefix shows a COM indexed property setter written as a method, indexed here by
        /// command ID; the same holds for set_MessageString.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ToolTipString([In] uint uiCmd, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_MessageString([In] uint uiCmd, [In, MarshalAs(UnmanagedType.BStr)] string p1);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_ViewServerWithFocus(uint uiCmdID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMRUSrcFileIntf([In] uint uiCmdGroupId, [In, MarshalAs(UnmanagedType.IUnknown)] object pExecUnknown, ref Guid pguidCmdGroup);
        /// <summary>
        /// bRemove is an int used as a COM BOOL flag rather than a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMRUSrcFileList([In, MarshalAs(UnmanagedType.BStr)] string bstr, [In] int bRemove);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseCurrentWorkspace();
        /// <summary>
        /// Gives back several results through out parameters: a debug-server IUnknown, its name as
        /// a BSTR, an active flag and a server count, for the index passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActiveDbgSrv([In] uint uiIndex, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkDbgSrv, [MarshalAs(UnmanagedType.BStr)] out string pszDbgSrvName, out int pActiveSrv, out uint puiNoOfDbgSrv);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSubWorkspace([MarshalAs(UnmanagedType.IUnknown)] object pUnkStorage);
        /// <summary>
        /// bSaveSettings is an int used as a COM BOOL flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseSubWorkSpace(int bSaveSettings);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadDebugServer();
        /// <summary>
        /// flSaveAsTemplate is an int flag in the COM BOOL style, not a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings(int flSaveAsTemplate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenSourceFile([MarshalAs(UnmanagedType.BStr)] string pszSrcFile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadBinfileFromWorkspace();
    }
}
