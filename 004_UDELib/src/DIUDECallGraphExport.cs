/*
 * Declares a one-member COM interface whose Export takes a BSTR file path and returns a bare
 * IUnknown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace UDELib
{
    [Guid("2EA1CF36-74C0-4728-A673-B2F3CA788BD8")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface DIUDECallGraphExport
    {
        /// <summary>
        /// The returned IUnknown has no type information here, so callers must cast it to the
        /// interface they expect.
        /// </summary>
        [DispIdAttribute(1610743822)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Export([In] [MarshalAs(UnmanagedType.BStr)] string szFilePath);
    }
}
