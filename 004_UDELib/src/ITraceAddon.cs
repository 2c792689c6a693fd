/*
 * Dual COM interface for starting, stopping and clearing a trace add-on. With no InterfaceType
 * attribute it defaults to dual, so early-bound calls use vtable slots after IDispatch's four
 * methods, while late-bound callers use DispIds 1, 2 and 7.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITraceAddon Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("2C58C08C-A645-4B9B-AB07-23AD0CE59083")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITraceAddon {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Start();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// ClearTrace is DispId 7, not 3, so late-bound callers must use that number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearTrace();
    }
}
