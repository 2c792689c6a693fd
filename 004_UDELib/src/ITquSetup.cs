/*
 * Holds one key-value setting from a compile: a string key and a VARIANT value.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITquSetup Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("0C8BAE7F-3C7C-4D78-ACD4-801564E31D6F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITquSetup {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetKey();
        
        /// <summary>
        /// As with ITquRegister.GetValue, the boxed type follows the VARIANT's type, so the value
        /// must be type-checked before use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetValue();
    }
}
