// Stand-in for the debugger core's debug server and its object model root (IUDEDebuggerInterface), as far as the
// profiling window reaches them: the debug server hands out the object model root, whose ProfilingSources lists the
// profiling sources the core has. Members nothing here calls throw NotImplementedException.
using System;
using System.Collections;
using System.Collections.Generic;

using UDELib;

namespace UDEStubs
{
    /// <summary>The profiling sources of the object model.</summary>
    public class ProfilingSourceList : IUDEProfilingSources
    {
        private List<IUDEProfilingSupport> _Sources;

        public ProfilingSourceList(params IUDEProfilingSupport[] sources)
        {
            _Sources = new List<IUDEProfilingSupport>(sources);
        }

        public IEnumerator GetEnumerator() { return _Sources.GetEnumerator(); }

        public string get_Name(object Idx) { return _Sources[Convert.ToInt32(Idx)].ProfilingSourceName; }
    }

    /// <summary>Debug server given to the view servers at Init.</summary>
    public class ProfilingDebugServer : IUdeDbgSrv
    {
        private ProfilingObjectModelRoot _Root;

        public ProfilingDebugServer(ProfilingObjectModelRoot root)
        {
            _Root = root;
        }

        public object ObjectModelRoot { get { return _Root; } }
        public string GetCoreName(tagCoreNameOption Option) { return _Root.Name; }
        string IUdeDbgSrv.GetVersion() { return "5.2"; }
        string IUdeDbgSrv.GetErrorInfo() { return ""; }
        void IUdeDbgSrv.Init(object pIStorage, object pIGUIServer) { throw new NotImplementedException(); }
        void IUdeDbgSrv.RestoreSettings() { throw new NotImplementedException(); }
        void IUdeDbgSrv.Cleanup() { throw new NotImplementedException(); }
        void IUdeDbgSrv.StoreSettings() { throw new NotImplementedException(); }
        int IUdeDbgSrv.CompareCoreName(string Name, tagCoreNameOption Option) { return String.Compare(Name, _Root.Name, StringComparison.Ordinal); }
        object IUdeDbgSrv.ExecTestFunction(object Param, object Options) { throw new NotImplementedException(); }
    }

    /// <summary>Object model root of one core: its name and profiling sources.</summary>
    public class ProfilingObjectModelRoot : IUDEDebuggerInterface
    {
        private string _strName;
        private ProfilingSourceList _Sources;

        public ProfilingObjectModelRoot(string strName, ProfilingSourceList sources)
        {
            _strName = strName;
            _Sources = sources;
        }

        public string Name { get { return _strName; } }
        public object ProfilingSources { get { return _Sources; } }
        public object UserProfile { get { return null; } }
        public object Workspace { get { return null; } }

        bool IUDEDebuggerInterface.LoadProgramFile(string pszProgramFile) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.Go() { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.StepIn() { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.StepOver() { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.StepOut() { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.Break() { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_Register(string Register) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.set_Register(string Register, object pValue) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_Memory8(uint Adr) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.set_Memory8(uint Adr, object pValue) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_Memory16(uint Adr) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.set_Memory16(uint Adr, object pValue) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_Memory32(uint Adr) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.set_Memory32(uint Adr, object pValue) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.Read(uint Adr, object Value) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.Write(uint Adr, object Value) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.ResetTarget() { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.ReloadProgram() { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_RTOSSupport(string pszAddInName) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_ByteArrayObj(int lSize) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_WordArrayObj(int lSize) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_DWordArrayObj(int lSize) { throw new NotImplementedException(); }
        string IUDEDebuggerInterface.ConInput() { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.ConOutput(string UserOutput) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.SetConnectState(bool bVal) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.get_Expression(string bsExpression) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.Expressions() { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.GetMemtool() { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.LoadAndFlash(string Path, object Options) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.LoadHexDataFile(string Path, bool ProgFlash, object Options) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.LoadBinDataFile(string Path, object LoadAddr, bool ProgFlash, object Options) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.SetLocation(string Description) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.ReadVariable(string Expr) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.WriteVariable(string Expr, object NewVal) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.ReadRegister(string Register) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.WriteRegister(string Register, object NewVal) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.ReadMemory8(object Addr) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.WriteMemory8(object Addr, object NewVal) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.ReadMemory16(object Addr) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.WriteMemory16(object Addr, object NewVal) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.ReadMemory32(object Addr) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.WriteMemory32(object Addr, object NewVal) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.WaitForHalt(int MaxWaitTime) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.GetFunctionReturnLocation(object Location, object bSearchMode) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.GoExt(object Options) { throw new NotImplementedException(); }
        void IUDEDebuggerInterface.SetActive(bool ShowIP) { throw new NotImplementedException(); }
        int IUDEDebuggerInterface.GetState() { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.ReadArray(object Addr, object Array, object Options) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.WriteArray(object Addr, object Array, object Options) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.CreateArrayObj(int Size, object Type, object Options) { throw new NotImplementedException(); }
        bool IUDEDebuggerInterface.LoadProgramFileExt(string bsPath, object vSymbolFile, bool bIsBinFile, object vAddressOffset, object vDataBaseRegister, object vOptions) { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.GetLoadedMemtool() { throw new NotImplementedException(); }
        object IUDEDebuggerInterface.ExecTestFunction(object Param, object Options) { throw new NotImplementedException(); }
        string IUDEDebuggerInterface.ProgramFile { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.Breakpoints { get { throw new NotImplementedException(); } }
        int IUDEDebuggerInterface.State { get { throw new NotImplementedException(); } }
        string IUDEDebuggerInterface.Location { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.this[string Expr] { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.UserStream { get { throw new NotImplementedException(); } }
        string IUDEDebuggerInterface.BreakEvent { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.AddIns { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.CoreInfo { get { throw new NotImplementedException(); } }
        bool IUDEDebuggerInterface.Connected { get { throw new NotImplementedException(); } }
        bool IUDEDebuggerInterface.CanAccessWhileRunning { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.DisASMObj { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.TargIntf { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.ViewsCollection { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.Symbols { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.DebuggerUserProfile { get { throw new NotImplementedException(); } }
        object IUDEDebuggerInterface.CallStack { get { throw new NotImplementedException(); } }
        bool IUDEDebuggerInterface.Running { get { throw new NotImplementedException(); } }
    }
}
