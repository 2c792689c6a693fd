/*
 * Declares a dual COM interface for listing serial ports and creating port objects. CreatePort
 * takes a VARIANT selector and returns a DIUDESerPort, and the other members return counts and
 * per-index names as ints and BSTRs.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("C1DE3DE5-7CE9-470E-B94A-C6DB3BDCD2FF")]
    [ComImport]
    public interface DIUDESerPortHandler
    {
        /// <summary>
        /// Var marshals as a VARIANT, so the caller can pass any boxed value, and the server
        /// decides which types it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDESerPort CreatePort([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int RefreshPortList();

        [DispId(3)]
        int NumOfPorts { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        /// <summary>
        /// Each indexed getter is a separate COM call that takes the same int Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int GetDeviceNum([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName([In] int Index);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDriverName([In] int Index);
    }
}
