/*
 * Holds a collection of UDECompSetup objects. GetSize counts them, ElementAt and Item fetch one by
 * index or by a trace id string, and Add and Remove change membership.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

/// <summary>
/// With no InterfaceType given, the interface defaults to dual, so both the declaration order and
/// these consecutive DispIds must stay in step with the native definition.
/// </summary>
[ComImport]
[Guid("2C252A53-5052-4823-9B35-3FEA14E77967")]
[TypeLibType((short) (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
public interface IMsgTraceCont
{
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    uint GetSize();

    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UDECompSetup ElementAt([In] uint Idx);

    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    UDECompSetup Item([In] [MarshalAs(UnmanagedType.BStr)] string TraceId);

    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Add([In] [MarshalAs(UnmanagedType.Interface)] UDECompSetup pIMsgTrace);

    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Remove([In] [MarshalAs(UnmanagedType.Interface)] UDECompSetup pIMsgTrace);
}
