/*
 * Imports a COM interface that reports descriptive text, a type, a child flag and a validity state
 * for one configuration block, and extends the error interface.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("7B9D3B7A-D6EF-4D89-8434-C6586DF492BC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IConfigBlock : IGtqConfigError
    {
        /// <summary>
        /// The base error methods are declared again with new and placed first, because .NET COM
        /// interop builds the vtable only from this interface's own declarations in order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetErrorMsg();
        new void ResetError();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetId();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription();
        uint GetHelpIdx();
        CONFIGBLOCKTYPE GetType();
        bool CanBeChild();
        CONFIGBLOCKVALIDSTATE GetValidState();
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInvalidMessage();
    }
}
