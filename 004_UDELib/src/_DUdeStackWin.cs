/*
 * Declares a dispatch interface with a single method, AboutBox.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("517ACA72-14DF-43D6-B93A-64A225F6D281"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUdeStackWin
    {
        /// <summary>
        /// -552 is the standard OLE dispatch ID for an About box, so containers look this method up
        /// by that number.
        /// </summary>
        [PreserveSig, DispId(-552)]
        void AboutBox();
    }
}
