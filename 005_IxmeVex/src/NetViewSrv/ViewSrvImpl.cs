/*
 * Implements the base .NET view server, a user control that the debugger core drives through
 * IUdeViewSrv2 and IOleCommandTarget. Init stores the parent object and the storage section, then
 * calls the overridable _InitViewSrv. The other interface methods forward to their _...ViewSrv
 * counterparts, and Cleanup drops the stored references after the derived cleanup has run. Command
 * queries and executions are routed by group GUID to the OLECommandTarHndlGroup objects in
 * _CmdGroupCol, which starts out holding the default group. The static registration methods write
 * or delete a key under HKEY_LOCAL_MACHINE whose path and values come from the class attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

using IxmeVex.NetGUI;
using UDECOMNames;
using UDELib;

namespace IxmeVex.NetViewSrv
{
    /// <summary>
    /// Base of the .NET view servers: the debugger core creates a view server, initialises it through
    /// IUdeViewSrv/IUdeViewSrv2 and routes its commands through IOleCommandTarget to the command groups
    /// the view server registers in _CmdGroupCol. Derived classes override the _...ViewSrv methods.
    /// </summary>
    [ComVisible(true)]
    public class ViewSrvImpl : UserControl, IUdeViewSrv2, IOleCommandTarget
    {
        /// <summary>
        /// HRESULTs passed as the error code of the thrown COMException, which COM interop hands
        /// back to the core as the call's result.
        /// </summary>
        private const int E_FAIL = unchecked((int)0x80004005);
        private const int OLECMDERR_E_UNKNOWNGROUP = unchecked((int)0x80040104);

        private object _ParentObj;
        private DIUDEStorage _LocalStorage;
        private string _strCurrentTitle;
        private string _LastErrorMsg;
        private DefaultOLECommandTarCmdGroup _DefCmds;

        /// <summary>
        /// Command groups routed by IOleCommandTarget
        /// </summary>
        protected List<OLECommandTarHndlGroup> _CmdGroupCol = new List<OLECommandTarHndlGroup>();

        /// <summary>
        /// Title of the view server changed (frame title)
        /// </summary>
        public event NotifyFrameTitleChangedDelegate FrameTitleChanged;

        /// <summary>
        /// The default group is added first, so FindGroup finds it before any group a derived
        /// constructor adds with the same GUID. GetType() is the runtime type, so the ViewSrvTitle
        /// attribute of the derived class sets the title; without one, a class named FooView starts
        /// with the title "FooView".
        /// </summary>
        public ViewSrvImpl()
        {
            _DefCmds = new DefaultOLECommandTarCmdGroup();
            _CmdGroupCol.Add(_DefCmds);
            ViewSrvTitleAttribute title = (ViewSrvTitleAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ViewSrvTitleAttribute));
            _strCurrentTitle = (title != null) ? title.Title : GetType().Name;
        }

        #region Services for the derived view servers

        /// <summary>
        /// Standard commands (copy, print, ...) of the view server
        /// </summary>
        protected DefaultOLECommandTarCmdGroup DefCmds
        {
            get { return _DefCmds; }
        }

        /// <summary>
        /// Private storage section of the view server, given by the core at Init
        /// </summary>
        public DIUDEStorage LocalStorage
        {
            get { return _LocalStorage; }
        }

        /// <summary>
        /// Title shown in the frame of the view server
        /// </summary>
        public string CurrentTitle
        {
            get { return _strCurrentTitle; }
            set
            {
                _strCurrentTitle = value;
                // The event is raised on every set, even when the value is unchanged, but only
                // when a handler is attached.
                if (FrameTitleChanged != null)
                    FrameTitleChanged(value);
            }
        }

        /// <summary>
        /// The core object the view server was opened for (debug server, workspace)
        /// </summary>
        public object GetDbgServer()
        {
            return _ParentObj;
        }

        /// <summary>
        /// Workspace: the parent itself, or the workspace of the debugger object model of the debug server
        /// </summary>
        public object GetWorkspace()
        {
            // Checks the workspace case first, then the path debug server, object model root,
            // Workspace. Before Init or after Cleanup _ParentObj is null, so both tests fail and
            // the method returns null.
            if (_ParentObj is IUDEWorkspace)
                return _ParentObj;
            IUdeDbgSrv dbgSrv = _ParentObj as IUdeDbgSrv;
            if (dbgSrv != null)
            {
                IUDEDebuggerInterface debugger = dbgSrv.ObjectModelRoot as IUDEDebuggerInterface;
                if (debugger != null)
                    return debugger.Workspace;
            }
            return null;
        }

        #endregion

        #region Overridables

        protected virtual bool _InitViewSrv()
        {
            return true;
        }

        protected virtual void _InitFuncServerIntf()
        {
        }

        protected virtual void _CleanupViewSrv()
        {
        }

        protected virtual void _RestoreSettingsViewSrv()
        {
        }

        protected virtual void _StoreSettingsViewSrv()
        {
        }

        protected virtual void _HelpFuncViewSrv(uint uiHelpContext)
        {
        }

        #endregion

        #region IUdeViewSrv, IUdeViewSrv2

        public string GetVersion()
        {
            // The version of the assembly that declares the runtime type, that is, the derived
            // view server's assembly.
            return GetType().Assembly.GetName().Version.ToString();
        }

        public string GetErrorInfo()
        {
            return _LastErrorMsg;
        }

        /// <summary>
        /// A storage object that is not a DIUDEStorage leaves LocalStorage null without an error.
        /// When _InitViewSrv returns false, the message is kept for GetErrorInfo and the core
        /// receives the error code as the result of Init; the parent stays stored.
        /// </summary>
        public void Init(object pIUnkDbgSrv, object pIUnkStg)
        {
            _ParentObj = pIUnkDbgSrv;
            _LocalStorage = pIUnkStg as DIUDEStorage;
            if (!_InitViewSrv())
            {
                _LastErrorMsg = "Initialization of the view server failed";
                throw new COMException(_LastErrorMsg, E_FAIL);
            }
        }

        /// <summary>
        /// The arguments are not used; only the overridable is called.
        /// </summary>
        public void InitFuncServerIntf(object pIUnkFuncSrv, ref Guid pguidCmdGroup, uint nCmdID)
        {
            _InitFuncServerIntf();
        }

        public void RestoreSettings()
        {
            _RestoreSettingsViewSrv();
        }

        public void StoreSettings()
        {
            _StoreSettingsViewSrv();
        }

        /// <summary>
        /// The derived cleanup runs first so it can still use GetDbgServer and LocalStorage;
        /// afterwards both return null.
        /// </summary>
        public void Cleanup()
        {
            _CleanupViewSrv();
            _ParentObj = null;
            _LocalStorage = null;
        }

        public string GetTitle()
        {
            return _strCurrentTitle;
        }

        public void HelpFunc(uint uiHelpContext)
        {
            _HelpFuncViewSrv(uiHelpContext);
        }

        #endregion

        #region IOleCommandTarget

        /// <summary>
        /// Linear search in insertion order; the first group with a matching GUID wins. An unknown
        /// GUID throws, and the core receives the unknown-group HRESULT instead of a status.
        /// </summary>
        private OLECommandTarHndlGroup FindGroup(Guid groupId)
        {
            foreach (OLECommandTarHndlGroup group in _CmdGroupCol)
            {
                if (group.GroupId == groupId)
                    return group;
            }
            throw new COMException("Unknown command group " + groupId, OLECMDERR_E_UNKNOWNGROUP);
        }

        public void QueryStatus(ref Guid pguidCmdGroup, uint cCmds, ref _tagOLECMD prgCmds, ref _tagOLECMDTEXT pCmdText)
        {
            // Only the single entry passed by reference is filled; cCmds and pCmdText are not
            // read. A command the group lacks gives 0; a held and enabled command gives SUPPORTED
            // | ENABLED, that is 1 | 2 = 3.
            prgCmds.cmdf = FindGroup(pguidCmdGroup).QueryCommandState(prgCmds.cmdID);
        }

        public void Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, ref object pvaIn, ref object pvaOut)
        {
            // A negative result, such as not-supported for a missing command or a command without
            // an ExecEvent handler, becomes a COMException; S_OK returns normally. nCmdexecopt is
            // not used.
            int hr = FindGroup(pguidCmdGroup).ExecCommand(nCmdID, ref pvaIn, ref pvaOut);
            if (hr < 0)
                throw new COMException("Command " + nCmdID + " failed", hr);
        }

        #endregion

        #region Registration

        private static string ViewServerKeyPath(Type tp)
        {
            ViewSrvComponentAttribute component = (ViewSrvComponentAttribute)Attribute.GetCustomAttribute(tp, typeof(ViewSrvComponentAttribute));
            // A class without ViewSrvComponent attribute is registered under its type name, so
            // class FooView maps to the view server key followed by "\FooView".
            return UDERegKeyPath.UDEKeyPathViewServer + "\\" + ((component != null) ? component.Name : tp.Name);
        }

        /// <summary>
        /// Registers a view server under the view server key of the core (called at COM registration)
        /// </summary>
        public static void RegisterFunction(Type tp)
        {
            ViewSrvTitleAttribute title = (ViewSrvTitleAttribute)Attribute.GetCustomAttribute(tp, typeof(ViewSrvTitleAttribute));
            ViewServerParentAttribute parent = (ViewServerParentAttribute)Attribute.GetCustomAttribute(tp, typeof(ViewServerParentAttribute));
            ViewSrvMultiInstanceAttribute multi = (ViewSrvMultiInstanceAttribute)Attribute.GetCustomAttribute(tp, typeof(ViewSrvMultiInstanceAttribute));
            ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(tp, typeof(ProgIdAttribute));
            string strTitle = (title != null) ? title.Title : tp.Name;

            // CreateSubKey opens the key if it already exists, so registering again overwrites the
            // values in place.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ViewServerKeyPath(tp)))
            {
                // The default value holds the class GUID in braced form, the key from which the
                // core can create the COM object.
                key.SetValue("", tp.GUID.ToString("B"));
                key.SetValue(UDERegKeyPath.strViewsrvNetViewFlag, 1);
                // Written as 1 only when the attribute is present and set to true; a missing
                // attribute registers 0.
                key.SetValue(UDERegKeyPath.strViewsrvMultiInstFlag, (multi != null && multi.MultiInstance) ? 1 : 0);
                key.SetValue(UDERegKeyPath.strNetViewsrvLoaderVal, UDERegKeyPath.strNetViewsrvType);
                if (progId != null)
                    key.SetValue("ProgID", progId.Value);
                // new Guid throws on a malformed ParentGuid, which stops registration after the
                // values above have been written.
                if (parent != null)
                    key.SetValue("ViewServerParent", new Guid(parent.ParentGuid).ToString("B"));
                // Each of the five subkeys gets the same title as its default value.
                foreach (string sub in new string[] { UDERegKeyPath.strViewsrvFullname, UDERegKeyPath.strViewsrvDocumentTitle,
                                                      UDERegKeyPath.strViewsrvServername, UDERegKeyPath.strViewsrvMenustr,
                                                      UDERegKeyPath.strViewsrvTooltipstr })
                {
                    using (RegistryKey subKey = key.CreateSubKey(sub))
                        subKey.SetValue("", strTitle);
                }
            }
        }

        /// <summary>
        /// Removes the registration of a view server (called at COM unregistration)
        /// </summary>
        public static void UnregisterFunction(Type tp)
        {
            // The false argument makes deleting a key that is not there a no-op, so unregistering
            // twice does not throw.
            Registry.LocalMachine.DeleteSubKeyTree(ViewServerKeyPath(tp), false);
        }

        #endregion
    }
}
