/*
 * Declares a runtime-callable wrapper for a COM class: ComImport plus the Guid makes `new
 * UDESymbolClass()` create the native object by that CLSID, and every extern member forwards
 * straight to it, with no managed logic in between. Most query methods hand back an int through a
 * ref pnRequest parameter. A paired Get method later takes an int nRequest and returns results as
 * VARIANT-marshalled objects, often a names/values pair. GetState, DeleteRequest and
 * FireRequestReady also take that number, and the listed source interface exposes the native
 * events as .NET events. Failing HRESULTs surface as exceptions, because none of these methods
 * sets PreserveSig.
 */
namespace UDELib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CoClass UDESymbolClass 的 RCW
    ///</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E0319E26-5BE6-4613-869F-E04B5D583179")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("UDELib._SymProcEvents\0\0")]
    public class UDESymbolClass : IUDESymbol, UDESymbol, _SymProcEvents_Event, IUdeSymbSrv, IOleCommandTarget {
        
        /// <summary>
        /// InternalCall on an extern method means the runtime supplies the body, which forwards to
        /// the COM object, and DispId 1 is the number late-bound IDispatch callers use for this
        /// member; changing any DispId in this class breaks such callers. The int comes back
        /// through an out parameter, so callers need not initialize it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void IsDatabase(out int pbResult);
        
        /// <summary>
        /// Takes an int request number by value and returns nothing. Any failure arrives as an
        /// exception from the HRESULT, not as a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void DeleteRequest(int nRequest);
        
        /// <summary>
        /// Has the same shape as DeleteRequest: one int request number goes in and nothing comes
        /// back. Any effect on subscribers happens only on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void FireRequestReady(int nRequest);
        
        /// <summary>
        /// Mixes widths: the start address is a 64-bit ulong, while nOpen and nLength are 32-bit
        /// ints. Values above int.MaxValue therefore fit only in nStartAddress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void FirePatternWindowState(int nOpen, ulong nStartAddress, int nLength);
        
        /// <summary>
        /// bsFile is marshalled as a BSTR, and nHwnd travels as a 32-bit int, not an IntPtr.
        /// pnRequest is [In, Out], so the caller's value is sent and the callee's value is copied
        /// back into the same variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void LoadFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsFile, int nProgramID, int nHwnd, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// The int written to pbState is returned for the given request number. Its meaning is
        /// defined only by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void GetState(int nRequest, out int pbState);
        
        /// <summary>
        /// The result arrives as a raw IUnknown wrapped in a managed object. Callers must cast it
        /// to the interface they expect, and that cast does a QueryInterface that can fail with
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void GetProgramInfo(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppUnkProgramInfo);
        
        /// <summary>
        /// Takes an int identifier by value and, like the other query methods, returns a request
        /// number through the in/out pnRequest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void UnloadFile(int nID, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// The only input is pnRequest itself, so the call starts from whatever the caller put in
        /// that variable and overwrites it on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void Sections([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Looks up by a BSTR name and returns a request number. A null C# string marshals as a
        /// null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SectionByName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Is the first of several methods that address code with an int mode plus a 64-bit value.
        /// The full ulong crosses the boundary, so 0x100000000 is not truncated as it would be in
        /// an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SectionByAddress(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// UnmanagedType.Struct on an out object marshals a VARIANT. A VARIANT holding a SAFEARRAY
        /// arrives as a managed array and a scalar arrives boxed, so callers must test the runtime
        /// type before casting vsNames or vnValues.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void GetSections(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Has the same request-only shape as Sections: pnRequest is both sent and overwritten.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void SourceFiles([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Mirrors SourceFiles, taking no input beyond the in/out request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void HeaderFiles([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Looks up by a BSTR path and returns a request number through pnRequest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void SourceFileByPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Has the mode-plus-64-bit-address shape of SectionByAddress.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void SourceFileByAddress(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes the same mode and address pair and fills pnRequest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void SourceLineRangesByAddress(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Adds a 32-bit nLength to the mode and address pair. Only the address is 64-bit, so a
        /// length above int.MaxValue cannot be expressed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void SourceFileLines(int nAddressMode, ulong nAddressValue, int nLength, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns two VARIANT-marshalled outputs for a request number, with the same runtime-type
        /// caveat as GetSections.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void GetSourceFiles(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes only the in/out request variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void Functions([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Looks up by a BSTR name and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void FunctionByName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Uses the mode and 64-bit address pair to return a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void FunctionByAddress(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes a BSTR path as its only input besides pnRequest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void FunctionsOfSourceFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns names and values as two separate VARIANTs for a request number. Any pairing
        /// between their elements is set by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void GetFunctions(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes a BSTR path and returns a request number through pnRequest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern void SourceLinesOfSourceFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPath, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Unlike most Get methods, returns a single VARIANT, vnValues, with no names output.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern void GetSourceLines(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes two BSTR inputs, a name and a path name, in that order. Swapping the arguments
        /// still compiles, because both are strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void Globals([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPathName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Combines the mode and address pair with a BSTR name. The four arguments are positional,
        /// so the order must match the native signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void GlobalsInScope(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Has the same two-string shape as Globals, so argument order is again unchecked by the
        /// compiler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void Statics([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPathName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Has the same parameter layout as GlobalsInScope.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern void StaticsInScope(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Has the same parameter layout as GlobalsInScope and StaticsInScope.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void LocalsInScope(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes a single BSTR name and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void VariableWithScope([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes the mode and address pair and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void Parameters(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes two ints, a symbol index and a program id, which are easy to transpose because
        /// they share a type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void VariableByIndex(int nSymbolIndex, int nProgramID, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Has the same mode, address and name layout as the other InScope methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void VariablesInScope(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns two VARIANT outputs for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void GetVariables(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes a type index, a program id and a BSTR name, then fills pnRequest. The first two
        /// are both ints, so the compiler cannot catch a swap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void MembersOfType(int nTypeIndex, int nProgramID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// The method is named Type, which sits beside System.Type. Callers writing nameof or
        /// reflection code against it must not confuse the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void Type([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns names and values as VARIANTs for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern void GetMembers(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Has the same two-int-plus-request shape as VariableByIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void Lifetime(int nSymbolIndex, int nProgramID, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns a single VARIANT output for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void GetLifetime(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes a BSTR name and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void DataLabel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Has the same shape as DataLabel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern void CodeLabel([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes an int id plus two BSTRs in the order bsMainFunction then bsEntryPoint, and
        /// returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern void StartupLabels(int nID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsMainFunction, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsEntryPoint, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes the mode and address pair and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void BreakpointDescription(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes an int id and a BSTR description and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void BreakpointAddresses(int nID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsDescription, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns names and values as VARIANTs for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern void GetLabels(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes only the in/out request variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void RegisterMap([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns names and values as VARIANTs for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void GetRegisterMap(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes the mode and address pair and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void Location(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns names and values as VARIANTs for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void GetLocation(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes one int symbol index and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void VarEdMapping(int nSymbolIndex, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes only the in/out request variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern void VarEdVariables([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns a single VARIANT output for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void GetVarEdVariables(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes a BSTR name and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void ExtVariableWithScope([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns names and values as VARIANTs for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern void GetExtVariables(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes the mode and address pair and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void FunctionInfo(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Every input carries [In], and pdwIPLocations is a by-reference ulong, so the native side
        /// receives its address next to the count nLocations. pnRequest is the only parameter
        /// copied back. The DispId sequence jumps here from 57 to 59.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern void IPBasedInfo([System.Runtime.InteropServices.InAttribute()] tagIP_BASED_INFO_TYPE eInfoType, [System.Runtime.InteropServices.InAttribute()] int nLocations, [System.Runtime.InteropServices.InAttribute()] ref ulong pdwIPLocations, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns names and values as VARIANTs for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern void GetIPBasedInfo(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Both strings are [In, Out] BSTRs: the caller's values are sent, and whatever the native
        /// side leaves is copied back into the caller's variables. pdwLineNo is out-only and needs
        /// no initial value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern void GetMacinfoInformation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbsMacro, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbsSourceFile, out uint pdwLineNo);
        
        /// <summary>
        /// Takes a BSTR name and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern void LabelsInFunction([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Passes an info-type value, an address mode, a 64-bit address and an int named nReserved,
        /// all [In], in that positional order, before the in/out pnRequest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern void ControlFlowInfo([System.Runtime.InteropServices.InAttribute()] tagCONTROL_FLOW_INFO_TYPE eInfoType, [System.Runtime.InteropServices.InAttribute()] int nAddressMode, [System.Runtime.InteropServices.InAttribute()] ulong nAddress, [System.Runtime.InteropServices.InAttribute()] int nReserved, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns a single VARIANT output for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern void GetControlFlowInfo(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Takes the mode and address pair and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern void VariableByAddress(int nAddressMode, ulong nAddressValue, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Has the same parameter layout as SourceFileLines, including the 32-bit nLength.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern void SourceFileLinesLO(int nAddressMode, ulong nAddressValue, int nLength, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes a BSTR name and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern void LocationByFunctionName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Takes a BSTR name and returns a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern void SourceFileLinesOfFunction([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Unlike the other query methods, the request number is out-only here, so nothing from the
        /// caller's variable is sent. Only the [In] symbol index goes in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern void DataConsistencyInfo([System.Runtime.InteropServices.InAttribute()] int nSymbolIndex, out int pnRequest);
        
        /// <summary>
        /// Returns names and values as VARIANTs for a request number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern void GetDataConsistencyInfo(int nRequest, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vsNames, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object vnValues);
        
        /// <summary>
        /// Despite its question-like name, this has the request shape: a BSTR name goes in and an
        /// int comes back through the in/out pnRequest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern void IsTypeName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref int pnRequest);
        
        /// <summary>
        /// Returns a VARIANT as a managed object. Options carries OptionalAttribute, so C# callers
        /// may omit it, and the compiler then passes Type.Missing, which reaches COM as a
        /// missing-parameter VARIANT. DispId 99 stands apart from the 1 to 71 sequence.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ExecTestFunction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Param, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Options);
        
        /// <summary>
        /// From here on the members have no DispId attribute. The version string is returned as a
        /// BSTR through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetVersion([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrVersion);
        
        /// <summary>
        /// Returns a BSTR through an out parameter, with no request number involved.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetErrorInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrErrorInfo);
        
        /// <summary>
        /// Takes two interface pointers as raw IUnknown objects. Any managed object passed here
        /// must be exposable to COM, or marshalling fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIStorage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGUIServer);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is entirely on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();
        
        /// <summary>
        /// Takes no arguments. Calling it does not release the wrapper itself; the wrapper's COM
        /// reference stays until Marshal.ReleaseComObject or finalization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        
        /// <summary>
        /// The IUnknown is [In, Out], so the object passed in may be replaced by a different one on
        /// return, depending on the function value given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize(tagSynchronizeFunction eFunction, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object ppUnknown);
        
        /// <summary>
        /// Passes a single BSTR key and returns nothing. A rejection can surface only as an
        /// exception from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CheckLicense([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// Follows the OLE IOleCommandTarget.QueryStatus layout, in which cCmds counts the OLECMD
        /// entries starting at prgCmds. The ref struct parameters pass addresses, and the command
        /// and text structures are written back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([System.Runtime.InteropServices.InAttribute()] ref System.Guid pguidCmdGroup, [System.Runtime.InteropServices.InAttribute()] uint cCmds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref _tagOLECMD prgCmds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref _tagOLECMDTEXT pCmdText);
        
        /// <summary>
        /// Follows the OLE IOleCommandTarget.Exec layout: a command group GUID by reference, a
        /// command id and execution options as uints, an input VARIANT and an in/out output
        /// VARIANT. Callers therefore need a variable for pvaIn even when they pass no data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Exec([System.Runtime.InteropServices.InAttribute()] ref System.Guid pguidCmdGroup, [System.Runtime.InteropServices.InAttribute()] uint nCmdID, [System.Runtime.InteropServices.InAttribute()] uint nCmdexecopt, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvaIn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvaOut);
    }
}
