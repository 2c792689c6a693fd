/*
 * Declares the IUnknown-based COM interface that reads and clears an error message.
 * IGtqConfigBlockCont repeats both members in this order.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("5F1DA309-D5C0-4452-A721-DEBA8C1CAA35"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGtqConfigError
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetErrorMsg();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetError();
    }
}
