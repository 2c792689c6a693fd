/*
 * Declares a vtable-bound COM interface that holds a dispatch object and reports whether it is
 * initialized. It also accepts a stream name and a handler object through write-only properties.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DA3FCE5B-66D2-4ACE-A778-CD9251E43CAD")]
    public interface IUECViewServer
    {
        /// <summary>
        /// Both accessors marshal as IDispatch, so the getter returns a late-bindable object and
        /// the setter needs an object that exposes IDispatch.
        /// </summary>
        [DispId(0x60010000)]
        object UecObj { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IDispatch)] set; }

        [DispId(0x60010002)]
        bool UecObjInitialized { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60010003)]
        string StreamName { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Passed as raw IUnknown; neither this value nor StreamName can be read back here.
        /// </summary>
        [DispId(0x60010004)]
        object UecUseCaseHandler { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
    }
}
