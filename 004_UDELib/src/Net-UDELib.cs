/*
 * Declares two COM-imported dual interfaces through which managed code reads and writes the
 * properties of unmanaged components. One carries serial-port and terminal settings; the other
 * carries colors and fonts for several kinds of message. Neither interface has a managed body:
 * every accessor is marked InternalCall with runtime code type, so the runtime forwards each get
 * or set to the underlying COM object. An instance comes from casting a runtime-callable wrapper,
 * which queries the COM object for the interface's Guid. Both interfaces extend
 * IUDEStockProperties, declare the standard BackColor, Font and ForeColor members first, and then
 * declare their own members numbered from DispId 1.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual means members can be reached early-bound through the vtable and late-bound through
    /// IDispatch by DispId. The Guid, the declaration order and every DispId must therefore match
    /// the component's type library. A mismatch in any of them breaks calls at run time, not at
    /// compile time.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("9A24CB5A-188C-4F97-881D-4FBBAC1ECA53")]
    public interface IUDECommPortProps : IUDEStockProperties
    {
        /// <summary>
        /// DispId -501 is the standard OLE stock DISPID for back color, so hosts can find it
        /// without this library. OLE_COLOR is a 32-bit unsigned value, which is why the type is
        /// uint.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-501)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-501)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// DispId -512 is the standard stock DISPID for the font, marshaled in both directions as
        /// an IFontDisp interface pointer. Both this property's set accessor and let_Font below
        /// write through the same DispId.
        /// </summary>
        stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        /// <summary>
        /// A C# property can hold only one setter, so the second put entry of the COM Font property
        /// is exposed as this SpecialName method. Removing it would shift every later vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512), SpecialName]
        void let_Font([In, ComAliasName("stdole.IFontDisp"), MarshalAs(UnmanagedType.Interface)] stdole.IFontDisp ppFont);
        /// <summary>
        /// DispId -513 is the standard stock DISPID for the foreground color, passed as an
        /// OLE_COLOR like BackColor.
        /// </summary>
        [DispId(-513), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-513)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-513)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// The component's own members start at DispId 1 and run without gaps up to 20. They are
        /// plain ints with a getter and a setter, so the meaning of each value is decided by the
        /// component, not by this declaration.
        /// </summary>
        [DispId(1)]
        int XonXoff { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In] set; }
        [DispId(2)]
        int RtsCts { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In] set; }
        [DispId(3)]
        int DtrCtr { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }
        [DispId(4)]
        int DisplayErrors { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In] set; }
        /// <summary>
        /// The port name crosses as a BSTR in both directions. On get, interop copies the returned
        /// BSTR into a managed string and frees the native copy.
        /// </summary>
        [DispId(5)]
        string CommPort { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The value is an int index, not a rate. What each index maps to is decided on the COM
        /// side.
        /// </summary>
        [DispId(6)]
        int BaudIndex { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] [param: In] set; }
        [DispId(7)]
        int NoOfDataBits { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [param: In] set; }
        [DispId(8)]
        int NoOfStopBits { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [param: In] set; }
        [DispId(9)]
        int KindOfParity { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [param: In] set; }
        /// <summary>
        /// Only a get accessor is declared, so the property is read-only from managed code. It
        /// takes a single vtable slot, and LineWrap's getter follows directly after it.
        /// </summary>
        [DispId(10)]
        int CommConnected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] get; }
        [DispId(11)]
        int LineWrap { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [param: In] set; }
        [DispId(12)]
        int NewLine { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] [param: In] set; }
        [DispId(13)]
        int LocalEcho { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [param: In] set; }
        [DispId(14)]
        int Sound { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] [param: In] set; }
        [DispId(15)]
        int CRInput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] [param: In] set; }
        /// <summary>
        /// From here the DispIds are written in hex. 0x10 is 16, continuing from CRInput's 15, and
        /// 0x13 is 19, so BufferCount's decimal 20 follows Columns with no gap.
        /// </summary>
        [DispId(0x10)]
        int CROutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)] [param: In] set; }
        [DispId(0x11)]
        int ClearScreen { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)] [param: In] set; }
        [DispId(0x12)]
        int CursorType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)] [param: In] set; }
        [DispId(0x13)]
        int Columns { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)] [param: In] set; }
        /// <summary>
        /// This is the last vtable slot pair. Existing members keep their slots only if any new
        /// member is declared after this one.
        /// </summary>
        [DispId(20)]
        int BufferCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)] [param: In] set; }
    }

    /// <summary>
    /// This second dual interface has its own Guid. Its DispIds 1 to 15 reuse the same numbers as
    /// the comm-port interface without conflict, because IDispatch resolves DispIds separately for
    /// each interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("59D48A21-DE80-4BCE-9C15-DF98345038A8")]
    public interface IUDECommandViewStockProperties : IUDEStockProperties
    {
        /// <summary>
        /// The three stock members repeat the DispIds and marshaling used in IUDECommPortProps. The
        /// standard colors and font are therefore addressed the same way on either interface.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-501)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-501)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// As in the comm-port interface, the set accessor and the let_Font method that follows
        /// both target DispId -512.
        /// </summary>
        stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        /// <summary>
        /// The attributes are listed in a different order than in the other interface, but
        /// attribute order has no effect. Only the position of this declaration fixes its vtable
        /// slot.
        /// </summary>
        [DispId(-512), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font([In, ComAliasName("stdole.IFontDisp"), MarshalAs(UnmanagedType.Interface)] stdole.IFontDisp ppFont);
        [DispId(-513), ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-513)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-513)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// The custom members come in groups of three, each holding a back color, a fore color and
        /// a font, with one group per message kind. User input takes 1 to 3, error 4 to 6, standard
        /// 7 to 9, warning 10 to 12 and success 13 to 15. For example, the warning fore color is
        /// second in its group, so its DispId is 10 + 1 = 11.
        /// </summary>
        [DispId(1), ComAliasName("stdole.OLE_COLOR")]
        uint UserInputBackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(2), ComAliasName("stdole.OLE_COLOR")]
        uint UserInputForeColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// Unlike the stock Font, the custom font properties declare only a get and a set, with no
        /// separate let_ method. Each is marshaled as an IFontDisp interface pointer.
        /// </summary>
        [DispId(3), ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp UserInputFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        /// <summary>
        /// The error group starts here at DispId 4, directly after the three user-input members.
        /// </summary>
        [DispId(4), ComAliasName("stdole.OLE_COLOR")]
        uint ErrorMessageBackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(5), ComAliasName("stdole.OLE_COLOR")]
        uint ErrorMessageForeColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(6), ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp ErrorMessageFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        /// <summary>
        /// The standard-message group occupies DispIds 7 to 9, in the same back, fore, font order
        /// as the other groups.
        /// </summary>
        [DispId(7), ComAliasName("stdole.OLE_COLOR")]
        uint StandardMessageBackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(8), ComAliasName("stdole.OLE_COLOR")]
        uint StandardMessageForeColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(9), ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp StandardMessageFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        /// <summary>
        /// The warning group starts at DispId 10. Keeping the back, fore, font order inside each
        /// group keeps the DispIds and vtable slots aligned with the component.
        /// </summary>
        [DispId(10), ComAliasName("stdole.OLE_COLOR")]
        uint WarningMessageBackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(11), ComAliasName("stdole.OLE_COLOR")]
        uint WarningMessageForeColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(12), ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp WarningMessageFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        /// <summary>
        /// The success group takes DispIds 13 to 15, the final three members of the interface.
        /// </summary>
        [DispId(13), ComAliasName("stdole.OLE_COLOR")]
        uint SuccessMessageBackColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(14), ComAliasName("stdole.OLE_COLOR")]
        uint SuccessMessageForeColor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// This is the last member and closes the vtable at DispId 15. Any member added later has
        /// to go after it so the existing slots do not move.
        /// </summary>
        [DispId(15), ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp SuccessMessageFont { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
    }
}
