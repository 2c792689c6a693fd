/*
 * Declares a dual COM interface that adds and removes cores and views from a group, each
 * identified by a BSTR string. Only the core calls return a boolean, so only they report their
 * outcome to the caller.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("351E8540-7A56-40D6-AE31-9CAA98E00627"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIVisibilityGroup
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        bool AddCore([MarshalAs(UnmanagedType.BStr), In] string wszCore);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool RemoveCore([MarshalAs(UnmanagedType.BStr), In] string wszCore);
        /// <summary>
        /// View changes return nothing, so a caller cannot learn from this call whether the view
        /// was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void AddView([In, MarshalAs(UnmanagedType.BStr)] string viewId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void RemoveView([MarshalAs(UnmanagedType.BStr), In] string viewId);
    }
}
