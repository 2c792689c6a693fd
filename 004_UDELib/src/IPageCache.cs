/*
 * Reads cached pages of messages. GetPageRange reports the first and last page indices,
 * IsAvailable and WaitAvailable check or block on availability, PageSize gives a page's size, and
 * Msg fetches one message with its size. Indices takes offsets and Offsets takes indices for a
 * page, both as VARIANTs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[Guid("EDDDB830-B8DE-44E9-A447-830F28C798A2")]
[TypeLibType((short) (TypeLibTypeFlags.FOleAutomation))]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IPageCache
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetPageRange(out uint puiFirstPageIdx, out uint puiLastPageIdx);

    [DispId(2)]
    bool IsAvailable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void WaitAvailable([In] uint dwTimeOut);

    /// <summary>
    /// IndexerName exposes this indexer as PageSize, so C# callers write cache[page] while COM sees
    /// a PageSize property taking a page index.
    /// </summary>
    [DispId(4)]
    [IndexerName("PageSize")]
    uint this[[In] uint uiPageIdx]
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Msg([In] uint uiPageIdx, [In] uint uiMsgIdx, [In] uint uiBufferSize, out byte pvBuffer, out uint puiMsgSize);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Indices([In] uint uiPageIdx, [In][MarshalAs(UnmanagedType.Struct)] object varOffsets);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Offsets([In] uint uiPageIdx, [In][MarshalAs(UnmanagedType.Struct)] object varIndices);

}
