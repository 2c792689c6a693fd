/*
 * Imports a COM interface that creates and closes sub-workspaces, stores settings, and loads the
 * debug server, source files and binary files.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, Guid("2158F3E7-AE01-11D2-94BA-00A02457BF0F")]
    public interface IDbgSrvWorkspace
    {
        /// <summary>
        /// The storage is passed as a raw IUnknown; the int parameters that follow carry flag
        /// values as 32-bit integers.
        /// </summary>
        void CreateSubWorkspace([MarshalAs(UnmanagedType.IUnknown)] object pUnkStorage);
        void CloseSubWorkSpace(int bSaveSettings);
        void LoadDebugServer();
        void StoreSettings(int flSaveAsTemplate);
        void OpenSourceFile([MarshalAs(UnmanagedType.BStr)] string pszSrcFile);
        void LoadBinfileFromWorkspace();
    }
}
