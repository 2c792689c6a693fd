/*
 * Declares a dual COM interface that wraps a native serial port. Callers open it at a baud rate,
 * move data in and out as VARIANTs, and query buffer state. Every member is an InternalCall, so
 * each call and each property read goes to the COM server.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// DefaultMember names IsOpen, whose DispId 0 is DISPID_VALUE, so late-bound clients treat
    /// IsOpen as the object's default property.
    /// </summary>
    [DefaultMember("IsOpen"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("7F1EF940-248B-46ED-8196-FFCBF7DBBD49")]
    [ComImport]
    public interface DIUDESerPort
    {
        [DispId(0)]
        int IsOpen { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        get; }
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int Open([In] int BaudRate);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [DispId(4)]
        int BaudRate { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Write([In, MarshalAs(UnmanagedType.Struct)] object Data);
        /// <summary>
        /// pData is an in/out VARIANT passed by ref, so the caller passes a variable, and after the
        /// call the server may have replaced its contents; WaitTime is a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Read([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pData, [In] int WaitTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int Wait([In] int ExpectedBytes, [In] int WaitTime);
        [DispId(8)]
        int RxBufUsage { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PurgeBuffers();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void ControlDTR([In] bool Set);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void ControlRTS([In] bool Set);
    }
}
