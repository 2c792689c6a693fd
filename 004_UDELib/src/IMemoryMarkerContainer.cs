/*
 * Records address-range bookmarks on a COM object and looks them up either by first address or by
 * start and length, using 64-bit addresses and lengths. Lookup results come back as VARIANTs
 * unpacked into object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[Guid("B50B8242-F373-47A1-BBA4-45111393DA5A")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[TypeLibType((short) (TypeLibTypeFlags.FOleAutomation))]
public interface IMemoryMarkerContainer
{
    /// <summary>
    /// The optional expression travels as a VARIANT, so callers may leave it out.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    uint AddBookmark([In] ulong ullFirstAddress, [In] ulong ullLength,[In, Optional][MarshalAs(UnmanagedType.Struct)] object wszExpression);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ByFirstAddress([In] ulong ullFirstAddress);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ByAddressRange([In] ulong ullStartAddress, [In] ulong ullLength);

}
