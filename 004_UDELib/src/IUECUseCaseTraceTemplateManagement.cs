/*
 * Declares a COM interface that receives a library object through a write-only property and shows
 * a dialog parented to a 32-bit window handle.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A4000EA6-64F3-44D0-9C5E-0B7E3185F327"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUECUseCaseTraceTemplateManagement
    {
        /// <summary>
        /// Setter-only: the value is passed as a raw IUnknown pointer and cannot be read back
        /// through this interface.
        /// </summary>
        [DispId(0x60010000)]
        object TemplateLibraryObject { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowTemplateManagementDialog([In] int WindowHandle);
    }
}
