/*
 * Imports a COM interface that exposes trace data as numbered pages, each handed out as a stream
 * object under a trace id.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("77BB227C-A70F-4F78-9FD9-276B078067C5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IDataTraceStreamInterface
    {
        uint getNoOfPages();
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getPageStream([In] uint Page);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getEmptyPageStream([In] uint Page);
        void releasePageStream([In] uint Page);
        uint getTraceId();
    }
}
