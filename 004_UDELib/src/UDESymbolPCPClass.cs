/*
 * Declares the managed face of a COM coclass through which .NET code queries symbol information:
 * sections, source files and lines, functions, variables, types, labels, register maps and
 * locations. None of the methods have managed bodies; each call crosses into the COM object
 * created from the class GUID. Most queries only place a request, taking a request number through
 * an in/out int. Separate Get methods then take a request number and hand results back as
 * VARIANTs, and other methods take a request number to report state or raise notifications. The
 * class also exposes lifecycle and settings calls and the standard OLE command routing pair,
 * QueryStatus and Exec.
 */
namespace UDELib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// ComImport with this GUID makes new UDESymbolPCPClass() create the registered COM object
    /// rather than a managed one. ClassInterfaceType.None means no class interface is generated, so
    /// callers reach the methods through the listed interfaces. ComSourceInterfaces names
    /// _SymProcEvents as the outgoing event interface, in the attribute's null-separated,
    /// double-null-terminated form. Together with _SymProcEvents_Event, this lets managed handlers
    /// subscribe to the object's events through COM connection points.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfaces("UDELib._SymProcEvents\0\0")]
    [GuidAttribute("C031E251-CD23-40AB-B9BB-92050ACDBDB7")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class UDESymbolPCPClass : IUDESymbol, UDESymbolPCP, _SymProcEvents_Event, IUdeSymbSrv, IOleCommandTarget {
        
        /// <summary>
        /// InternalCall with extern tells the runtime to route the call to the COM object instead
        /// of a managed body. Because the method returns void without PreserveSig, a failing
        /// HRESULT surfaces as an exception and never as a return value. The DispId gives
        /// late-bound IDispatch callers the number to invoke; these numbers run from 1 to 71, skip
        /// 58, and then jump to 99 for ExecTestFunction.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern void IsDatabase(out int pbResult);
        
        /// <summary>
        /// Takes a bare request number and returns nothing, so the caller has to keep the number
        /// that a request method left in pnRequest.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void DeleteRequest(int nRequest);
        
        /// <summary>
        /// Takes only a request number; any notification it produces goes out through the
        /// _SymProcEvents source interface, not through a return value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void FireRequestReady(int nRequest);
        
        /// <summary>
        /// nStartAddress is a 64-bit unsigned value, but nLength is a 32-bit signed int, so one
        /// call covers at most int.MaxValue units.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern void FirePatternWindowState(int nOpen, ulong nStartAddress, int nLength);
        
        /// <summary>
        /// The file path travels as a BSTR. pnRequest is in/out, so the caller's value is sent to
        /// the COM side and whatever that side writes back replaces it once the call returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern void LoadFile([MarshalAs(UnmanagedType.BStr)] string bsFile, int nProgramID, int nHwnd, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// pbState is an out int, so the caller needs no initial value and reads whatever the COM
        /// side reports for that request number.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern void GetState(int nRequest, out int pbState);
        
        /// <summary>
        /// The IUnknown comes back wrapped as a runtime callable wrapper. Casting it to a COM
        /// interface type makes the runtime call QueryInterface, which throws InvalidCastException
        /// if the object lacks that interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern void GetProgramInfo(int nRequest, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkProgramInfo);
        
        /// <summary>
        /// nID is a separate argument from pnRequest, so the identifier passed in and the request
        /// number handed back are different values.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern void UnloadFile(int nID, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern void Sections([In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void SectionByName([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Address lookups here and below take a pair: an int mode and a 64-bit unsigned address
        /// value. The mode and the value are passed through unchanged, and no managed code checks
        /// or converts them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern void SectionByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. Each out object
        /// therefore holds whatever the VARIANT carries, such as a SAFEARRAY converted to a managed
        /// array, and callers have to inspect its runtime type before casting.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern void GetSections(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern void SourceFiles([In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern void HeaderFiles([In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void SourceFileByPath([MarshalAs(UnmanagedType.BStr)] string bsPath, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void SourceFileByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern void SourceLineRangesByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Adds an int length to the mode and address pair. The COM side receives all three values
        /// unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern void SourceFileLines(int nAddressMode, ulong nAddressValue, int nLength, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern void GetSourceFiles(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void Functions([In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern void FunctionByName([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern void FunctionByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern void FunctionsOfSourceFile([MarshalAs(UnmanagedType.BStr)] string bsPath, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern void GetFunctions(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern void SourceLinesOfSourceFile([MarshalAs(UnmanagedType.BStr)] string bsPath, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Unlike most Get methods, this one returns a single values VARIANT with no companion
        /// names VARIANT. GetLifetime, GetVarEdVariables and GetControlFlowInfo use the same shape.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        public virtual extern void GetSourceLines(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes two BSTR filters, a name and a path name. Statics below has the same parameter
        /// list.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        public virtual extern void Globals([MarshalAs(UnmanagedType.BStr)] string bsName, [MarshalAs(UnmanagedType.BStr)] string bsPathName, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Combines the mode and address pair with a name string. StaticsInScope, LocalsInScope and
        /// VariablesInScope share this signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern void GlobalsInScope(int nAddressMode, ulong nAddressValue, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        public virtual extern void Statics([MarshalAs(UnmanagedType.BStr)] string bsName, [MarshalAs(UnmanagedType.BStr)] string bsPathName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        public virtual extern void StaticsInScope(int nAddressMode, ulong nAddressValue, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        public virtual extern void LocalsInScope(int nAddressMode, ulong nAddressValue, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        public virtual extern void VariableWithScope([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        public virtual extern void Parameters(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Looks up by a symbol index paired with a program ID, both plain ints. MembersOfType and
        /// Lifetime take the same pairing, plus a name in the case of MembersOfType.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(34)]
        public virtual extern void VariableByIndex(int nSymbolIndex, int nProgramID, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(35)]
        public virtual extern void VariablesInScope(int nAddressMode, ulong nAddressValue, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(36)]
        public virtual extern void GetVariables(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// nTypeIndex and nProgramID identify the type. bsName is an extra BSTR argument that is
        /// passed through as given.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(37)]
        public virtual extern void MembersOfType(int nTypeIndex, int nProgramID, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(38)]
        public virtual extern void Type([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(39)]
        public virtual extern void GetMembers(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Places a request keyed by symbol index and program ID. The matching result shape is the
        /// single values VARIANT read through GetLifetime.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(40)]
        public virtual extern void Lifetime(int nSymbolIndex, int nProgramID, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(41)]
        public virtual extern void GetLifetime(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(42)]
        public virtual extern void DataLabel([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(43)]
        public virtual extern void CodeLabel([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Sends two BSTRs along with nID: a main function name and an entry point name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(44)]
        public virtual extern void StartupLabels(int nID, [MarshalAs(UnmanagedType.BStr)] string bsMainFunction, [MarshalAs(UnmanagedType.BStr)] string bsEntryPoint, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(45)]
        public virtual extern void BreakpointDescription(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// This method and BreakpointDescription take opposite inputs. One takes an address and
        /// returns a request number; the other takes an ID and a description string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(46)]
        public virtual extern void BreakpointAddresses(int nID, [MarshalAs(UnmanagedType.BStr)] string bsDescription, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(47)]
        public virtual extern void GetLabels(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(48)]
        public virtual extern void RegisterMap([In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(49)]
        public virtual extern void GetRegisterMap(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(50)]
        public virtual extern void Location(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(51)]
        public virtual extern void GetLocation(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(52)]
        public virtual extern void VarEdMapping(int nSymbolIndex, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(53)]
        public virtual extern void VarEdVariables([In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(54)]
        public virtual extern void GetVarEdVariables(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(55)]
        public virtual extern void ExtVariableWithScope([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(56)]
        public virtual extern void GetExtVariables(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(57)]
        public virtual extern void FunctionInfo(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// The enum and count go in by value, while the addresses go in by reference starting at
        /// pdwIPLocations. nLocations tells the COM side how many 64-bit addresses to expect there.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(59)]
        public virtual extern void IPBasedInfo([In] tagIP_BASED_INFO_TYPE eInfoType, [In] int nLocations, [In] ref ulong pdwIPLocations, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(60)]
        public virtual extern void GetIPBasedInfo(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Both strings are in/out BSTRs, so the COM side sees the caller's values and may replace
        /// them. The line number comes back as an unsigned 32-bit out value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(61)]
        public virtual extern void GetMacinfoInformation([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbsMacro, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbsSourceFile, out uint pdwLineNo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(62)]
        public virtual extern void LabelsInFunction([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Adds a control-flow info kind enum and an int nReserved to the usual mode and address
        /// pair. Every input is marked [In], and only pnRequest comes back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(63)]
        public virtual extern void ControlFlowInfo([In] tagCONTROL_FLOW_INFO_TYPE eInfoType, [In] int nAddressMode, [In] ulong nAddress, [In] int nReserved, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(64)]
        public virtual extern void GetControlFlowInfo(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(65)]
        public virtual extern void VariableByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Has exactly the same parameter list as SourceFileLines; only the dispatch ID and the
        /// method name tell them apart.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(66)]
        public virtual extern void SourceFileLinesLO(int nAddressMode, ulong nAddressValue, int nLength, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(67)]
        public virtual extern void LocationByFunctionName([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(68)]
        public virtual extern void SourceFileLinesOfFunction([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// pnRequest is out here rather than in/out as in the other request methods, so no caller
        /// value is sent. The caller does not need to initialize it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(69)]
        public virtual extern void DataConsistencyInfo([In] int nSymbolIndex, out int pnRequest);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(70)]
        public virtual extern void GetDataConsistencyInfo(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(71)]
        public virtual extern void IsTypeName([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        
        /// <summary>
        /// Param and the returned object are all marshaled as VARIANTs. Options carries
        /// OptionalAttribute, so the metadata marks it as an optional argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// Has no DispId, unlike the methods above. The BSTR returned through pbstrVersion is
        /// converted to a managed string, and the interop layer frees the native copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetVersion([MarshalAs(UnmanagedType.BStr)] out string pbstrVersion);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetErrorInfo([MarshalAs(UnmanagedType.BStr)] out string pbstrErrorInfo);
        
        /// <summary>
        /// Both arguments are passed to the COM side as raw IUnknown pointers, so any managed
        /// object given here is exposed through a COM-callable wrapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In, MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        
        /// <summary>
        /// ppUnknown is an in/out IUnknown. The interface pointer the caller passes can be replaced
        /// by a different object when the call returns, depending on eFunction.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize(tagSynchronizeFunction eFunction, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnknown);
        
        /// <summary>
        /// The key travels as an input BSTR and nothing comes back. A rejected key can only show up
        /// as a failing HRESULT, which becomes an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CheckLicense([In, MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// This method and Exec are the two members of the standard OLE IOleCommandTarget
        /// interface. The command group GUID is passed by reference, and cCmds gives the number of
        /// commands the caller is asking about. The command status and text structures are in/out,
        /// so the COM side fills in their fields.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([In] ref System.Guid pguidCmdGroup, [In] uint cCmds, [In, Out] ref _tagOLECMD prgCmds, [In, Out] ref _tagOLECMDTEXT pCmdText);
        
        /// <summary>
        /// nCmdID picks the command within the group identified by pguidCmdGroup, and nCmdexecopt
        /// carries the execution option flags. pvaIn is passed by reference, while pvaOut is in/out
        /// and receives any result VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Exec([In] ref System.Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
    }
}
