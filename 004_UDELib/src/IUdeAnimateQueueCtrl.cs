/*
 * Declares a dual COM interface, callable by vtable or IDispatch, that takes a font and is
 * initialized with a raw IUnknown object.
 */
namespace UDELib
{
    using stdole;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9DB9610C-A4A4-4ECC-ADEF-6A2F9FF6CB15"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUdeAnimateQueueCtrl
    {
        /// <summary>
        /// A let_ method with SpecialName expresses a by-value property put; -512 is the standard
        /// OLE stock Font dispatch id.
        /// </summary>
        [DispId(-512), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pDbgSrvUnknown);
    }
}
