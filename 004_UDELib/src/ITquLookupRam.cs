/*
 * Describes one lookup RAM taken from an ITquCompilerOutput: the names of its address and data
 * registers and an indexed set of ITquLookupTable objects.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITquLookupRam Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("05B7173F-0D8A-4C5B-8939-147CF9EE606D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITquLookupRam {
        
        /// <summary>
        /// The register names come back as strings rather than ITquRegister objects, so any link to
        /// the registers from GetRegister has to go by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLutAddrRegisterName();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLutDataRegisterName();
        
        /// <summary>
        /// GetLookupTableCount goes with GetLookupTable; both use uint, so there is no negative
        /// index to guard against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetLookupTableCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.ITquLookupTable GetLookupTable([System.Runtime.InteropServices.InAttribute()] uint Idx);
    }
}
