/*
 * Wraps a creatable COM class with one extern method, forwarded to IUDEHtmlHelpObj, which takes a
 * help-context GUID by reference and a parent window as an int.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType((short) 2), Guid("C11D3E54-CB85-43F5-9124-8BDFDED5F766")]
    public class GraphWinHtmlHelpObjClass : IUDEHtmlHelpObj, GraphWinHtmlHelpObj
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowHTMLHelp([In] ref Guid clsidHelpContext, [In] int hParentHandle);
    }
}
