/*
 * Compiles source given either as a file name or as an ISequentialStream and returns an
 * ITquCompilerOutput for reading registers, lookup RAMs and setups.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITquLangCompiler Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("6C8F7A4E-3292-4422-BDBD-4BBAD4E5FDE5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITquLangCompiler {
        
        /// <summary>
        /// FileName goes out as a null-terminated wide string; a failing HRESULT from the compile
        /// reaches the caller as a COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.ITquCompilerOutput Compile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string FileName);
        
        /// <summary>
        /// The stream is passed as an interface pointer, so a managed object implementing
        /// ISequentialStream can supply the source text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.ITquCompilerOutput CompileStream([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISequentialStream pIStream);
    }
}
