/*
 * Declares COM dispatch events that report target connection and disconnection, the name of the
 * next operation and flash module, integer progress, each new result text, and the end of an
 * operation. Every string is marshaled as a BSTR and every parameter is input only. DispIds 1 to 7
 * fix how callers bind each event.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("61CB4F26-A961-11D3-9E0F-00105AAF26D3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DUDEMemtoolEvents
    {
        [DispId(1)]
        void OnTargetConnected();
        [DispId(2)]
        void OnDisconnectTarget();
        [DispId(3)]
        void OnNextOperation([In, MarshalAs(UnmanagedType.BStr)] string Operation);
        [DispId(4)]
        void OnProgressChanged([In] int Progress);
        [DispId(5)]
        void OnNextFlashMod([In, MarshalAs(UnmanagedType.BStr)] string FlashMod);
        [DispId(6)]
        void OnNewResult([In, MarshalAs(UnmanagedType.BStr)] string Result);
        [DispId(7)]
        void OnMemtoolOperationFinished();
    }
}
