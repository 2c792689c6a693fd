/*
 * Holds one address-value pair of a lookup table, both read as 32-bit unsigned values, so neither
 * can exceed 4294967295.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITquLookupTableEntry Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("24444C4D-72F1-4939-88FF-21430061FDB6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITquLookupTableEntry {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetAddress();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetValue();
    }
}
