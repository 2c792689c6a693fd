/*
 * Represents one page of a stream artefact: it reports a 64-bit size and builds ITraceDataReader
 * objects over a window of its data.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IStreamPage Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("DCFCA574-E896-4017-99E6-D23F386D84BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStreamPage {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong GetSize();
        
        /// <summary>
        /// Offset and Size are 64-bit, the same width as GetSize's result, and each call returns a
        /// reader over that window.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UDELib.ITraceDataReader createReader([System.Runtime.InteropServices.InAttribute()] ulong Offset, [System.Runtime.InteropServices.InAttribute()] ulong Size);
    }
}
