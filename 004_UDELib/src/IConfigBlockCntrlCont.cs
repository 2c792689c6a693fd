/*
 * Imports a COM container of configuration-block control entries, read through a count and an
 * index-based accessor that returns each entry.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("AC1345E5-7BDE-4AAC-92C3-4BBA00224D00"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IConfigBlockCntrlCont
    {
        uint Size();
        [return: MarshalAs(UnmanagedType.Interface)]
        IConfigBlockCntrlInfo ElementAt([In] uint Idx);
    }
}
