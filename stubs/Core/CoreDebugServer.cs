// Stand-in for one core debugger of the native debugger core: its debug server (IUdeDbgSrv; the services it gives
// through IServiceProvider, here the breakpoint container; the breakpoint-list connection point; and its
// IOleCommandTarget, which shows the code at an address and opens the breakpoint edit dialog), and its
// object-model debugger (IUDEDebuggerInterface), which the breakpoints name as theirs, which lists the core's
// profiling sources and which leads back to the debug server through IUdeAccessCoreDebugger.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using UDELib;

namespace UDEStubs
{
    public class CoreDebugServer : IUdeDbgSrv, UDELib.IServiceProvider, UDELib.IOleCommandTarget, IConnectionPointContainer
    {
        // the core's command groups and ids (IxmeVex.Constants holds the same values on the caller's side)
        public static readonly Guid CLSID_UDESymbol = new Guid("e0319e26-5be6-4613-869f-e04b5d583179");
        public static readonly Guid OLECMDID_FVDEBUG_GROUPID = new Guid("692dbd81-4a3f-11d2-b2cd-00a02457bf0f");
        public const uint CMDIDSYMBSRV_USER_POS = 94;
        public const uint CMDIDDBG_DATABP_EDITDLG = 907;
        public const uint CMDIDDBG_CODEBP_EDITDLG = 908;
        private const int OLECMDERR_E_NOTSUPPORTED = unchecked((int)0x80040100);
        private const int OLECMDERR_E_UNKNOWNGROUP = unchecked((int)0x80040104);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        public CoreDebugServer(string coreName)
        {
            CoreName = coreName;
            Debugger = new ObjectModelDebugger(this, new ProfilingSourceList());
            Breakpoints = new BreakpointContainer(this);
            BreakpointListEvents = new EventConnectionPoint(typeof(_UdeUserBrpListEvents).GUID, this);
        }

        public string CoreName { get; }
        public ObjectModelDebugger Debugger { get; }
        public BreakpointContainer Breakpoints { get; }
        public EventConnectionPoint BreakpointListEvents { get; }

        public object ObjectModelRoot => Debugger;

        public string GetCoreName(tagCoreNameOption Option)
        {
            return CoreName;
        }

        /// <summary>
        /// The riid argument is not looked at: for the one service offered, the breakpoint
        /// container comes back whatever interface was asked for. A COM service provider hands the
        /// service out through the interface that riid names, and fails if the service has none.
        /// </summary>
        public void RemoteQueryService(ref Guid guidService, ref Guid riid, out object ppvObject)
        {
            if (guidService != typeof(IBreakpointCont).GUID)
                throw new COMException("Service not offered", E_NOINTERFACE);
            ppvObject = Breakpoints;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            EventConnectionPoint.Find(riid, out ppCP, BreakpointListEvents);
        }

        public void Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, ref object pvaIn, ref object pvaOut)
        {
            var args = (object[])pvaIn;
            if (pguidCmdGroup == CLSID_UDESymbol)
            {
                if (nCmdID != CMDIDSYMBSRV_USER_POS)
                    throw new COMException("Command not supported", OLECMDERR_E_NOTSUPPORTED);
                GUIDesktopObjClass.ShowCode((ulong)args[0]);
            }
            else if (pguidCmdGroup == OLECMDID_FVDEBUG_GROUPID)
            {
                if (nCmdID != CMDIDDBG_CODEBP_EDITDLG && nCmdID != CMDIDDBG_DATABP_EDITDLG)
                    throw new COMException("Command not supported", OLECMDERR_E_NOTSUPPORTED);
                editBreakpoint((UdeBreakpoint)Breakpoints.Item((uint)args[0]));
            }
            else
            {
                throw new COMException("Unknown command group", OLECMDERR_E_UNKNOWNGROUP);
            }
        }

        /// <summary>The breakpoint edit dialog: label, address and multi-core of one breakpoint.</summary>
        private static void editBreakpoint(UdeBreakpoint breakpoint)
        {
            using (var form = new Form { Text = "Edit Breakpoint " + breakpoint.Id, Width = 360, Height = 190, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var label = new TextBox { Name = "Label", Text = breakpoint.Label, Left = 90, Top = 12, Width = 240 };
                var address = new TextBox { Name = "Address", Text = "0x" + breakpoint.Address.ToString("X"), Left = 90, Top = 42, Width = 240 };
                var multiCore = new CheckBox { Name = "MultiCore", Text = "Multi-core", Checked = breakpoint.MultiCore, Left = 90, Top = 72 };
                var ok = new Button { Name = "OK", Text = "OK", DialogResult = DialogResult.OK, Left = 170, Top = 110 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 255, Top = 110 };
                form.Controls.AddRange(new Control[] {
                    new Label { Text = "Label:", Left = 10, Top = 15, Width = 75 }, label,
                    new Label { Text = "Address:", Left = 10, Top = 45, Width = 75 }, address,
                    multiCore, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                    return;

                if (label.Text != breakpoint.Label)
                    breakpoint.SetLabel(label.Text);
                if (BreakpointContainer.parseAddress(address.Text) != breakpoint.Address)
                    breakpoint.SetAddress(address.Text);
                if (multiCore.Checked != breakpoint.MultiCore)
                    breakpoint.SetMultiCore(multiCore.Checked);
            }
        }

        public void QueryStatus(ref Guid pguidCmdGroup, uint cCmds, ref _tagOLECMD prgCmds, ref _tagOLECMDTEXT pCmdText) => throw new NotImplementedException();
        /// <summary>
        /// This throws, which COM interop reports to a native caller as E_NOTIMPL, so the
        /// breakpoint-list point can be reached only by asking FindConnectionPoint for its IID. A
        /// COM connection point container lists its points here.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public string GetVersion() => throw new NotImplementedException();
        public string GetErrorInfo() => throw new NotImplementedException();
        public void Init(object pIStorage, object pIGUIServer) => throw new NotImplementedException();
        public void RestoreSettings() => throw new NotImplementedException();
        public void Cleanup() => throw new NotImplementedException();
        public void StoreSettings() => throw new NotImplementedException();
        public int CompareCoreName(string Name, tagCoreNameOption Option) => throw new NotImplementedException();
        public object ExecTestFunction(object Param, object Options) => throw new NotImplementedException();
    }

    public class ObjectModelDebugger : IUDEDebuggerInterface, IUdeAccessCoreDebugger
    {
        private readonly CoreDebugServer _server;

        public ObjectModelDebugger(CoreDebugServer server, ProfilingSourceList profilingSources)
        {
            _server = server;
            ProfilingSources = profilingSources;
        }

        public string Name => _server.CoreName;

        public object AccessCoreDebugger() => _server;

        public string ProgramFile => throw new NotImplementedException();
        public bool LoadProgramFile(string pszProgramFile) => throw new NotImplementedException();
        public object Breakpoints => throw new NotImplementedException();
        public void Go() => throw new NotImplementedException();
        public void StepIn() => throw new NotImplementedException();
        public void StepOver() => throw new NotImplementedException();
        public void StepOut() => throw new NotImplementedException();
        public void Break() => throw new NotImplementedException();
        public int State => throw new NotImplementedException();
        public string Location { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public object this[string Expr] { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public object get_Register(string Register) => throw new NotImplementedException();
        public void set_Register(string Register, object pValue) => throw new NotImplementedException();
        public object get_Memory8(uint Adr) => throw new NotImplementedException();
        public void set_Memory8(uint Adr, object pValue) => throw new NotImplementedException();
        public object get_Memory16(uint Adr) => throw new NotImplementedException();
        public void set_Memory16(uint Adr, object pValue) => throw new NotImplementedException();
        public object get_Memory32(uint Adr) => throw new NotImplementedException();
        public void set_Memory32(uint Adr, object pValue) => throw new NotImplementedException();
        public object UserStream => throw new NotImplementedException();
        public void Read(uint Adr, object Value) => throw new NotImplementedException();
        public void Write(uint Adr, object Value) => throw new NotImplementedException();
        public string BreakEvent => throw new NotImplementedException();
        public object AddIns => throw new NotImplementedException();
        public object CoreInfo => throw new NotImplementedException();
        public void ResetTarget() => throw new NotImplementedException();
        public void ReloadProgram() => throw new NotImplementedException();
        public object get_RTOSSupport(string pszAddInName) => throw new NotImplementedException();
        public object get_ByteArrayObj(int lSize) => throw new NotImplementedException();
        public object get_WordArrayObj(int lSize) => throw new NotImplementedException();
        public object get_DWordArrayObj(int lSize) => throw new NotImplementedException();
        public string ConInput() => throw new NotImplementedException();
        public void ConOutput(string UserOutput) => throw new NotImplementedException();
        public bool Connected => throw new NotImplementedException();
        public void SetConnectState(bool bVal) => throw new NotImplementedException();
        public bool CanAccessWhileRunning => throw new NotImplementedException();
        public object DisASMObj => throw new NotImplementedException();
        public object get_Expression(string bsExpression) => throw new NotImplementedException();
        public object Expressions() => throw new NotImplementedException();
        public object TargIntf => throw new NotImplementedException();
        public object ViewsCollection => throw new NotImplementedException();
        public object ProfilingSources { get; }
        public object UserProfile => throw new NotImplementedException();
        public object Workspace => throw new NotImplementedException();
        public object Symbols => throw new NotImplementedException();
        public object DebuggerUserProfile => throw new NotImplementedException();
        public object GetMemtool() => throw new NotImplementedException();
        public bool LoadAndFlash(string Path, object Options) => throw new NotImplementedException();
        public bool LoadHexDataFile(string Path, bool ProgFlash, object Options) => throw new NotImplementedException();
        public bool LoadBinDataFile(string Path, object LoadAddr, bool ProgFlash, object Options) => throw new NotImplementedException();
        public bool SetLocation(string Description) => throw new NotImplementedException();
        public object ReadVariable(string Expr) => throw new NotImplementedException();
        public bool WriteVariable(string Expr, object NewVal) => throw new NotImplementedException();
        public object ReadRegister(string Register) => throw new NotImplementedException();
        public bool WriteRegister(string Register, object NewVal) => throw new NotImplementedException();
        public object ReadMemory8(object Addr) => throw new NotImplementedException();
        public bool WriteMemory8(object Addr, object NewVal) => throw new NotImplementedException();
        public object ReadMemory16(object Addr) => throw new NotImplementedException();
        public bool WriteMemory16(object Addr, object NewVal) => throw new NotImplementedException();
        public object ReadMemory32(object Addr) => throw new NotImplementedException();
        public bool WriteMemory32(object Addr, object NewVal) => throw new NotImplementedException();
        public object CallStack => throw new NotImplementedException();
        public bool Running => throw new NotImplementedException();
        public bool WaitForHalt(int MaxWaitTime) => throw new NotImplementedException();
        public object GetFunctionReturnLocation(object Location, object bSearchMode) => throw new NotImplementedException();
        public bool GoExt(object Options) => throw new NotImplementedException();
        public void SetActive(bool ShowIP) => throw new NotImplementedException();
        public int GetState() => throw new NotImplementedException();
        public bool ReadArray(object Addr, object Array, object Options) => throw new NotImplementedException();
        public bool WriteArray(object Addr, object Array, object Options) => throw new NotImplementedException();
        public object CreateArrayObj(int Size, object Type, object Options) => throw new NotImplementedException();
        public bool LoadProgramFileExt(string bsPath, object vSymbolFile, bool bIsBinFile, object vAddressOffset, object vDataBaseRegister, object vOptions) => throw new NotImplementedException();
        public object GetLoadedMemtool() => throw new NotImplementedException();
        public object ExecTestFunction(object Param, object Options) => throw new NotImplementedException();
    }

    /// <summary>The profiling sources of the object model.</summary>
    public class ProfilingSourceList : IUDEProfilingSources
    {
        private readonly List<IUDEProfilingSupport> _Sources;

        public ProfilingSourceList()
        {
            _Sources = new List<IUDEProfilingSupport>();
        }

        public IEnumerator GetEnumerator() { return _Sources.GetEnumerator(); }

        /// <summary>A profiling source comes into the object model while a window is open over it.</summary>
        public void Add(IUDEProfilingSupport source) { _Sources.Add(source); }

        public void Remove(IUDEProfilingSupport source) { _Sources.Remove(source); }

        public string get_Name(object Idx) { return _Sources[Convert.ToInt32(Idx)].ProfilingSourceName; }
    }
}
