/*
 * Extends IMsgTrace with sample access for a text trace: a size, each sample's raw data and
 * timestamp, a current position and a sample rendered as text. Every method returns void and
 * delivers its results through out parameters or the caller's buffer.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ITextTrace Interface
    /// </summary>
    [ComImport]
    [GuidAttribute("18699E38-7F77-4076-B624-12EF6C69BFF3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextTrace : IMsgTrace {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSize(out uint pSize);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSample([System.Runtime.InteropServices.InAttribute()] uint Idx, out uint pSize, [System.Runtime.InteropServices.OutAttribute()] System.IntPtr ppData);
        
        /// <summary>
        /// pTime is a signed 64-bit value whose unit is set by the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSampleTime([System.Runtime.InteropServices.InAttribute()] uint Idx, out long pTime);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPos(out uint pPos);
        
        /// <summary>
        /// Text is marshaled as a wide-character buffer sized from the StringBuilder's Capacity and
        /// copied back after the call, so MaxLen should not exceed that capacity, for example new
        /// StringBuilder(256) with MaxLen 256.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTraceText([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] System.Text.StringBuilder Text, uint MaxLen, uint Idx);
    }
}
