/*
 * Imports a COM interface that holds a function name through a put/get pair and commits the
 * setting with Apply.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("48F59F52-03B0-4254-B687-D32483EF0117"), ComImport]
    public interface IConfigCodeCoverage
    {
        void Apply();
        void put_Function([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The name comes back through the out parameter as a BSTR, not as a return value.
        /// </summary>
        void get_Function([MarshalAs(UnmanagedType.BStr)] out string pName);
    }
}
