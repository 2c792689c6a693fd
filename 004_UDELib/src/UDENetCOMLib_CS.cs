/*
 * Declares managed views of three COM interfaces, so .NET code can call a symbol component through
 * runtime-callable wrappers; the CLR forwards each call to the native object, and no method has a
 * body here. IUDESymbol is a dual interface, reachable both through its vtable and by DispId. Most
 * of its members come in pairs: one call fills an int through ref pnRequest, and a Get call takes
 * an int nRequest and fills out VARIANTs, as Sections does with GetSections. IUDESymbolBrowser is
 * vtable-only, and IUDESymbolExplorer carries a single dispatch method.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// The Guid is the IID used when a COM object is cast to this interface, so changing it makes
    /// the cast fail. For a ComImport interface the declaration order of members fixes the vtable
    /// slots, so inserting or reordering members would send later calls to the wrong native method.
    /// </summary>
    [ComImport, Guid("EF0E9412-D9B2-11D1-BC34-006097125629"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IUDESymbol
    {
        /// <summary>
        /// No member sets PreserveSig, so the runtime checks the HRESULT behind each void method
        /// and throws a failing one as an exception instead of returning it.
        /// </summary>
        [DispId(1)]
        void IsDatabase(out int pbResult);
        [DispId(2)]
        void DeleteRequest(int nRequest);
        [DispId(3)]
        void FireRequestReady(int nRequest);
        [DispId(4)]
        void FirePatternWindowState(int nOpen, ulong nStartAddress, int nLength);
        [DispId(5)]
        void LoadFile([MarshalAs(UnmanagedType.BStr)] string bsFile, int nProgramID, int nHwnd, [In, Out] ref int pnRequest);
        [DispId(6)]
        void GetState(int nRequest, out int pbState);
        [DispId(7)]
        void GetProgramInfo(int nRequest, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkProgramInfo);
        [DispId(8)]
        void UnloadFile(int nID, [In, Out] ref int pnRequest);
        [DispId(9)]
        void Sections([In, Out] ref int pnRequest);
        [DispId(10)]
        void SectionByName([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(11)]
        void SectionByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(12)]
        void GetSections(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(13)]
        void SourceFiles([In, Out] ref int pnRequest);
        [DispId(14)]
        void HeaderFiles([In, Out] ref int pnRequest);
        [DispId(15)]
        void SourceFileByPath([MarshalAs(UnmanagedType.BStr)] string bsPath, [In, Out] ref int pnRequest);
        [DispId(16)]
        void SourceFileByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(17)]
        void SourceLineRangesByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(18)]
        void SourceFileLines(int nAddressMode, ulong nAddressValue, int nLength, [In, Out] ref int pnRequest);
        [DispId(19)]
        void GetSourceFiles(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(20)]
        void Functions([In, Out] ref int pnRequest);
        [DispId(21)]
        void FunctionByName([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(22)]
        void FunctionByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(23)]
        void FunctionsOfSourceFile([MarshalAs(UnmanagedType.BStr)] string bsPath, [In, Out] ref int pnRequest);
        [DispId(24)]
        void GetFunctions(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(25)]
        void SourceLinesOfSourceFile([MarshalAs(UnmanagedType.BStr)] string bsPath, [In, Out] ref int pnRequest);
        [DispId(26)]
        void GetSourceLines(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(27)]
        void Globals([MarshalAs(UnmanagedType.BStr)] string bsName, [MarshalAs(UnmanagedType.BStr)] string bsPathName, [In, Out] ref int pnRequest);
        [DispId(28)]
        void GlobalsInScope(int nAddressMode, ulong nAddressValue, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(29)]
        void Statics([MarshalAs(UnmanagedType.BStr)] string bsName, [MarshalAs(UnmanagedType.BStr)] string bsPathName, [In, Out] ref int pnRequest);
        [DispId(30)]
        void StaticsInScope(int nAddressMode, ulong nAddressValue, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(31)]
        void LocalsInScope(int nAddressMode, ulong nAddressValue, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(32)]
        void VariableWithScope([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(33)]
        void Parameters(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(34)]
        void VariableByIndex(int nSymbolIndex, int nProgramID, [In, Out] ref int pnRequest);
        [DispId(35)]
        void VariablesInScope(int nAddressMode, ulong nAddressValue, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(36)]
        void GetVariables(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(37)]
        void MembersOfType(int nTypeIndex, int nProgramID, [MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(38)]
        void Type([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(39)]
        void GetMembers(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(40)]
        void Lifetime(int nSymbolIndex, int nProgramID, [In, Out] ref int pnRequest);
        [DispId(41)]
        void GetLifetime(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(42)]
        void DataLabel([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(43)]
        void CodeLabel([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(44)]
        void StartupLabels(int nID, [MarshalAs(UnmanagedType.BStr)] string bsMainFunction, [MarshalAs(UnmanagedType.BStr)] string bsEntryPoint, [In, Out] ref int pnRequest);
        [DispId(45)]
        void BreakpointDescription(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(46)]
        void BreakpointAddresses(int nID, [MarshalAs(UnmanagedType.BStr)] string bsDescription, [In, Out] ref int pnRequest);
        [DispId(47)]
        void GetLabels(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(48)]
        void RegisterMap([In, Out] ref int pnRequest);
        [DispId(49)]
        void GetRegisterMap(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(50)]
        void Location(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(51)]
        void GetLocation(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(52)]
        void VarEdMapping(int nSymbolIndex, [In, Out] ref int pnRequest);
        [DispId(53)]
        void VarEdVariables([In, Out] ref int pnRequest);
        [DispId(54)]
        void GetVarEdVariables(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(55)]
        void ExtVariableWithScope([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(56)]
        void GetExtVariables(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(57)]
        void FunctionInfo(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(59)]
        void IPBasedInfo([In] tagIP_BASED_INFO_TYPE eInfoType, [In] int nLocations, [In] ref ulong pdwIPLocations, [In, Out] ref int pnRequest);
        [DispId(60)]
        void GetIPBasedInfo(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(61)]
        void GetMacinfoInformation([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbsMacro, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pbsSourceFile, out uint pdwLineNo);
        [DispId(62)]
        void LabelsInFunction([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(63)]
        void ControlFlowInfo([In] tagCONTROL_FLOW_INFO_TYPE eInfoType, [In] int nAddressMode, [In] ulong nAddress, [In] int nReserved, [In, Out] ref int pnRequest);
        [DispId(64)]
        void GetControlFlowInfo(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(65)]
        void VariableByAddress(int nAddressMode, ulong nAddressValue, [In, Out] ref int pnRequest);
        [DispId(66)]
        void SourceFileLinesLO(int nAddressMode, ulong nAddressValue, int nLength, [In, Out] ref int pnRequest);
        [DispId(67)]
        void LocationByFunctionName([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(68)]
        void SourceFileLinesOfFunction([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        [DispId(69)]
        void DataConsistencyInfo([In] int nSymbolIndex, out int pnRequest);
        [DispId(70)]
        void GetDataConsistencyInfo(int nRequest, [MarshalAs(UnmanagedType.Struct)] out object vsNames, [MarshalAs(UnmanagedType.Struct)] out object vnValues);
        [DispId(71)]
        void IsTypeName([MarshalAs(UnmanagedType.BStr)] string bsName, [In, Out] ref int pnRequest);
        /// <summary>
        /// The result comes back as a VARIANT converted to object. Options is marked Optional, so a
        /// caller can leave it out and the runtime passes a missing-value marker in its place.
        /// </summary>
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
    }

    /// <summary>
    /// Being IUnknown-based, this interface has no DispIds and is reached only through its vtable,
    /// so the order of the four members must stay as declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("42232B52-0281-49FC-81FE-6BE6DE0DA164")]
    public interface IUDESymbolBrowser
    {
        /// <summary>
        /// The tagSYMBOLBROWSERMODE value is passed in by value.
        /// </summary>
        void Mode([In] tagSYMBOLBROWSERMODE eMode);
        /// <summary>
        /// Both arguments go in as VARIANTs, the same names/values shape the Get methods of
        /// IUDESymbol fill, so their out values can be handed on here.
        /// </summary>
        void InitialValues([MarshalAs(UnmanagedType.Struct)] object vsNames, [MarshalAs(UnmanagedType.Struct)] object vnValues);
        /// <summary>
        /// DoModal takes no arguments and returns nothing beyond its HRESULT, which the runtime
        /// turns into an exception on failure.
        /// </summary>
        void DoModal();
        void PostNextSelectedItem();
    }


    /// <summary>
    /// A dual interface with one member, so it can be called through its vtable or late-bound
    /// through DispId 1.
    /// </summary>
    [ComImport, Guid("72611525-B1A9-11D3-BFA2-006097125629"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IUDESymbolExplorer
    {
        /// <summary>
        /// bLoaded is a plain int flag rather than a bool, so the caller passes a number such as 0
        /// or 1, together with the program id.
        /// </summary>
        [DispId(1)]
        void SignalLoadingPrgFile(int bLoaded, int lProgId);
    }
}
