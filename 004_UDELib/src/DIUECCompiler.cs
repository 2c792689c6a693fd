/*
 * Declares two dual, non-extensible COM interfaces, and each of their methods returns an IDispatch
 * object from the native side; the extended interface adds SetupCompiler. The results are typed as
 * object, so callers must late-bind or cast them to a suitable interface.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0FE17C6D-BD4D-46D2-8B6B-89064203263A"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface DIUECCompiler
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object TQLCompiler();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object HTQLCompiler();
    }
    /// <summary>
    /// COM interop lays out only the members an interface declares itself, so the Ex interface
    /// repeats both base methods with new. This keeps them in the vtable slots the native object
    /// expects, ahead of SetupCompiler.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("EE149757-511A-4964-93A1-C056FD3DCACD")]
    public interface DIUECCompilerEx : DIUECCompiler
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object TQLCompiler();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        new object HTQLCompiler();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SetupCompiler();
    }
}
