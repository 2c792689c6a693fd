/*
 * Wraps a creatable COM class with dispatch-numbered methods, which the runtime forwards to the
 * native object registered under the Guid. Each argument is marshalled as a VARIANT. Errors are
 * read back as text through GetErrorMsg and cleared with ResetError.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The DispId values, not the declaration order, identify each member to late-bound callers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [Guid("38D41CF7-C695-45CE-B9F0-6F4B1C0277CE")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CoGtqConfigClass : DIGtqConfig, CoGtqConfig
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Configure();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void ClearConfig();
        /// <summary>
        /// The native BSTR result is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorMsg();
        /// <summary>
        /// The argument is marshalled in only, as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void GetGTQ([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GetScript([In, MarshalAs(UnmanagedType.Struct)] object Script);
        /// <summary>
        /// Options is marked optional, so a C# caller may leave it out; the bool result is
        /// converted from the native return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool LoadConfig([In, MarshalAs(UnmanagedType.Struct)] object Config, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ResetError();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SetLibrary([In, MarshalAs(UnmanagedType.Struct)] object Var);
        /// <summary>
        /// SetConfig has DispId 1 even though it is declared last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetConfig([In, MarshalAs(UnmanagedType.Struct)] object Var);
    }
}
