// Stand-in for the native debugger core's workspace (IUDEWorkspace, IUDEWspManager): it holds the loaded core
// debuggers (debug servers), names the active one, and fires the workspace events (_IIUDEWorkspaceEvents) when a
// debugger is loaded. The session's workspace, which the core creates while a workspace is open, is also the
// ISupportRequestHelper of the support forms (its file is the open workspace; SaveWorkspace saves it through the core).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using UDELib;

namespace UDEStubs
{
    public class Workspace : SupportRequestWorkspace, IUDEWorkspace, IUDEWspManager, IConnectionPointContainer
    {
        private const int E_INVALIDARG = unchecked((int)0x80070057);

        private readonly List<CoreDebugServer> _debuggers = new List<CoreDebugServer>();

        private readonly GUIDesktopObjClass _core;

        /// <summary>The session's workspace of the core, with its one core debugger; the personal UDE directory is the desktop layout's.</summary>
        public Workspace(GUIDesktopObjClass core) : base(Path.GetDirectoryName(GUIDesktopObjClass.DesktopStateFile))
        {
            _core = core;
            WorkspaceEvents = new EventConnectionPoint(typeof(_IIUDEWorkspaceEvents).GUID, this);
            LoadDebugger(new CoreDebugServer("Core0"));
        }

        public EventConnectionPoint WorkspaceEvents { get; }

        public int ActiveIndex { get; set; }

        /// <summary>Loads a core debugger into the workspace.</summary>
        public void LoadDebugger(CoreDebugServer debugger)
        {
            _debuggers.Add(debugger);
            foreach (var sink in WorkspaceEvents.Sinks<_IIUDEWorkspaceEvents>())
                sink.FireDebuggerLoadCompleted(debugger);
        }

        public int CoreDebuggerCnt => _debuggers.Count;

        public object ActiveDebugServer => _debuggers[ActiveIndex];

        public void ActiveDbgSrvFromIndex(uint uiIndex, out object ppUnkDbgSrv, out string pszDbgSrvName, out int pActiveSrv, out uint puiNoOfDbgSrv)
        {
            if (uiIndex >= _debuggers.Count)
                throw new COMException("No debugger at index " + uiIndex, E_INVALIDARG);
            var debugger = _debuggers[(int)uiIndex];
            ppUnkDbgSrv = debugger;
            pszDbgSrvName = debugger.CoreName;
            pActiveSrv = uiIndex == ActiveIndex ? 1 : 0;
            puiNoOfDbgSrv = (uint)_debuggers.Count;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            EventConnectionPoint.Find(riid, out ppCP, WorkspaceEvents);
        }

        public bool SaveWorkspace()
        {
            _core.SaveWorkspace(WorkspaceFile);
            return true;
        }

        /// <summary>
        /// Enumerating connection points throws here, whereas a COM connection-point container
        /// hands back an enumerator of its points; only FindConnectionPoint, for the workspace
        /// events, answers.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public object GetDbgSvr(IUDECoreInfo pICoreInfo) => throw new NotImplementedException();
        public IUDECoreInfo GetCoreInfoObj(object pDbgSvr) => throw new NotImplementedException();
        public object GetTargetInfoObj() => throw new NotImplementedException();
        public void ClearAllObjectModelCalls() => throw new NotImplementedException();
        public int VisibleNameInstances(string wszCoreName) => throw new NotImplementedException();
        public void ShowRunControlManagerDialog(ref _RemotableHandle hParent) => throw new NotImplementedException();
        public bool OpenWorkspace(string pszWspFile, bool bEnableUserInput, bool bReseved) => throw new NotImplementedException();
        public bool CreateNewWorkspace(string pszWspFile, bool bEnableUserInput, bool bReseved) => throw new NotImplementedException();
        public bool CloseWorkspace() => throw new NotImplementedException();
        public bool SaveWorkspaceAs(string pszNewSavedWspName) => throw new NotImplementedException();
        public bool AskToCloseWorkspace(ref bool pbUserAgreed) => throw new NotImplementedException();
        public bool SelectWorkspacePath(bool bMustExist, out object ppWspPath) => throw new NotImplementedException();
        public object GetCoreDebugger(object Var) => throw new NotImplementedException();
        public void Sleep(int Milliseconds) => throw new NotImplementedException();
        public void RemoveAllBreakpoints() => throw new NotImplementedException();
        public void EnableAllBreakpoints() => throw new NotImplementedException();
        public void DisableAllBreakpoints() => throw new NotImplementedException();
        public bool SaveWorkspaceAsTemplate(string pszNewSavedWspName) => throw new NotImplementedException();
        public object GetActiveCoreDebugger() => throw new NotImplementedException();
        public object GetApplication() => throw new NotImplementedException();
        public bool CheckAllCoresHalted(bool ActiveOnly) => throw new NotImplementedException();
        public bool WaitForAllCoresHalted(int MaxWaitTime, bool ActiveOnly) => throw new NotImplementedException();
        public bool CheckAllCoresRunning(bool ActiveOnly) => throw new NotImplementedException();
        public bool WaitForAllCoresRunning(int MaxWaitTime, bool ActiveOnly) => throw new NotImplementedException();
        public bool CheckTargetConnected() => throw new NotImplementedException();
        public bool WaitForTargetConnected(int MaxWaitTime) => throw new NotImplementedException();
        public bool ConnectTarget(int MaxWaitTime, object Options) => throw new NotImplementedException();
        public bool CheckTargetDisconnected() => throw new NotImplementedException();
        public bool WaitForTargetDisconnected(int MaxWaitTime) => throw new NotImplementedException();
        public bool DisconnectTarget(int MaxWaitTime, object Options) => throw new NotImplementedException();
        public object GetBreakpoints() => throw new NotImplementedException();
        public UDECompSetup GetSetup() => throw new NotImplementedException();
        public bool CloseWorkspaceExt(bool Save) => throw new NotImplementedException();
        public object ExecTestFunction(object Param, object Options) => throw new NotImplementedException();
    }
}
