/*
 * Drives an embedded PDF viewer through a dual COM interface, covering file loading, paging,
 * moving through a navigation stack, page, layout and view modes, zooming, printing, and toggling
 * toolbar and scrollbars. Each call forwards straight to the native object and keeps no managed
 * state. DispIds run consecutively in declaration order, and both the order and the numbers must
 * match the native definition, since early-bound callers use the vtable and late-bound ones the
 * DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

[ComImport]
[Guid("8EDD9B83-1EA9-11D4-960E-005004F6C039")]
[TypeLibType((short) (TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable))]
public interface IPDFView
{
    /// <summary>
    /// Success is reported through the out flag rather than a return value, so callers must check
    /// pbRetStat after the call; a failing HRESULT still throws.
    /// </summary>
    [DispId(1610743808)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void LoadFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName, out bool pbRetStat);

    [DispId(1610743809)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetShowToolbar([In] bool nOn);

    [DispId(1610743810)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GotoFirstPage();

    [DispId(1610743811)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GotoLastPage();

    [DispId(1610743812)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GotoNextPage();

    [DispId(1610743813)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GotoPreviousPage();

    /// <summary>
    /// Page selection takes an int page number, while GotoFirstPage and GotoLastPage reach the ends
    /// without needing the page count.
    /// </summary>
    [DispId(1610743814)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetCurrentPage([In] int n);

    [DispId(1610743815)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GoForwardStack();

    [DispId(1610743816)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GoBackwardStack();

    [DispId(1610743817)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetPageMode([In] [MarshalAs(UnmanagedType.BStr)] string pageMode);

    [DispId(1610743818)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetLayoutMode([In] [MarshalAs(UnmanagedType.BStr)] string layoutMode);

    [DispId(1610743819)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetNamedDest([In] [MarshalAs(UnmanagedType.BStr)] string namedDest);

    [DispId(1610743820)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Print();

    [DispId(1610743821)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PrintWithDialog();

    [DispId(1610743822)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetZoom([In] float percent);

    /// <summary>
    /// Zoom values are float percentages, and this call also sets the left and top scroll position
    /// in one step.
    /// </summary>
    [DispId(1610743823)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetZoomScroll([In] float percent,[In] float left, [In] float top);

    [DispId(1610743824)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetView([In] [MarshalAs(UnmanagedType.BStr)] string viewMode);

    [DispId(1610743825)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetViewScroll([In] [MarshalAs(UnmanagedType.BStr)] string viewMode,[In] float Offset);

    [DispId(1610743826)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetViewRect([In] float left, [In] float top, [In] float width, [In] float height);

    /// <summary>
    /// The from..to span is passed through as given; PrintPagesFit adds a shrink-to-fit flag, and
    /// PrintAllFit does the same for the whole document.
    /// </summary>
    [DispId(1610743827)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PrintPages([In] int from, [In] int to);

    [DispId(1610743828)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PrintPagesFit([In] int from, [In] int to, [In] bool shrinkToFit);

    [DispId(1610743829)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PrintAll();

    [DispId(1610743830)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PrintAllFit([In] bool bShrinkToFit);


    [DispId(1610743831)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetShowScrollbars([In] bool bOn);

    [DispId(1610743832)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void ReaderAboutBox();
}
