/*
 * Declares a dual COM interface for a configurable native component. A configuration is handed
 * over as a VARIANT through SetConfig or LoadConfig and removed with ClearConfig. An error message
 * can be fetched as a BSTR and reset with ResetError.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("BC0CDE64-EA03-4DBF-89C5-DB804DFE6610"), ComImport]
    public interface DIUECConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void SetConfig([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Configure();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void ResetError();
        /// <summary>
        /// DispIds are fixed by the native type library and skip 5, so renumbering members here
        /// would dispatch to the wrong native method.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        bool LoadConfig([In, MarshalAs(UnmanagedType.Struct)] object Config, [MarshalAs(UnmanagedType.Struct), In, Optional] object Options);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void ClearConfig();
    }
}
