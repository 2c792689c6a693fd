namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Settings of a core component (e.g. the report settings of a code-coverage service), items by name
    /// </summary>
    [ComImport, Guid("5CBB9458-C295-47D4-9562-A7A4BBDE7C29"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface DIUDECompSetup
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetItem([In, MarshalAs(UnmanagedType.BStr)] string bstrName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetItem([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.Struct)] object varValue);
    }

    /// <summary>
    /// Library of trace use-case templates, managed by the template management dialog
    /// </summary>
    [ComImport, Guid("C2DC6B4A-4F77-4DEC-A582-A8787A67F2FD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUECUseCaseTraceTemplateLibrary
    {
        [DispId(0x60010000)]
        object TemplateInfoCollection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        [DispId(0x60010001)]
        bool LibraryReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
