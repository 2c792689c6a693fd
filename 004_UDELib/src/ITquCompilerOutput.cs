/*
 * Holds the result of an ITquLangCompiler compile as three indexed collections: registers, lookup
 * RAMs and setup entries. Each collection is read by asking its count and then fetching items by a
 * uint index, each item returned as its own COM interface.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITquCompilerOutput Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("9364439B-90C9-4526-98A7-69B502EFA37B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITquCompilerOutput {
        
        /// <summary>
        /// GetRegisterCount goes with GetRegister; an index the object does not accept throws a
        /// COMException rather than returning null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetRegisterCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.ITquRegister GetRegister([System.Runtime.InteropServices.InAttribute()] uint Idx);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetLookupRamCount();
        
        /// <summary>
        /// Each lookup RAM carries its own tables, so the data goes on into ITquLookupRam and from
        /// there into ITquLookupTable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.ITquLookupRam GetLookupRam([System.Runtime.InteropServices.InAttribute()] uint Idx);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetSetupCount();
        
        /// <summary>
        /// This GetSetup takes an index and returns one key-value ITquSetup, unlike the
        /// argument-free GetSetup on IStreamArtefact.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.ITquSetup GetSetup([System.Runtime.InteropServices.InAttribute()] uint Idx);
    }
}
