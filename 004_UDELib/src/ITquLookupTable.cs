/*
 * Describes one lookup table by four unsigned values (range, grain, offset and count) and gives
 * access to its address-value entries by index.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITquLookupTable Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("4BB641A6-BD1C-4053-A698-0857D4433524")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITquLookupTable {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetRange();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetGrain();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetOffset();
        
        /// <summary>
        /// GetCount goes with GetTquLookupTableEntry; every value here is a separate COM call, so
        /// reading the count once before a loop saves repeated round trips.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.ITquLookupTableEntry GetTquLookupTableEntry([System.Runtime.InteropServices.InAttribute()] uint Idx);
    }
}
