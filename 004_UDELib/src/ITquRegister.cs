/*
 * Describes one register from a compile: its name, a value of variable type, a domain number and a
 * reset flag.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITquRegister Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("FD446DD7-3DFF-4374-807E-552778859689")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITquRegister {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetName();
        
        /// <summary>
        /// UnmanagedType.Struct makes this a VARIANT, so the boxed managed type depends on what the
        /// object stores, for example int or string, and callers must test the type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetValue();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetDomain();
        
        /// <summary>
        /// With no MarshalAs, a bool result in a COM interface is marshaled as VARIANT_BOOL, where
        /// any nonzero value reads as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetReset();
    }
}
