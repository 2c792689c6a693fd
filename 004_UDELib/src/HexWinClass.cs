/*
 * Wraps an ActiveX control (TypeLibType 0x22 is FCanCreate plus FControl) whose two methods are
 * routed to the _DHexWin dispatch interface.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [Guid("2B693E1F-10BE-4F33-8CA2-DB56E338E3BC"), TypeLibType((short) 0x22), ClassInterface(ClassInterfaceType.None), ComImport]
    public class HexWinClass : _DHexWin, HexWin
    {
        /// <summary>
        /// Because of PreserveSig with a void return, a failing HRESULT is neither thrown nor
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(200), PreserveSig]
        public virtual extern void SetRange([In] int MinAdr, [In] int MaxAdr);
        /// <summary>
        /// Dispatch id -552 is the standard DISPID_ABOUTBOX.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
