/*
 * Imports a creatable COM class that keeps two lists of site strings, trusted and local, and also
 * returns option and override key paths and exposes an options call that takes a window handle.
 * Each list has an add call, a remove-by-index call and a clear call, and local entries can be
 * read back by index. Every call runs in the native object, and the managed class holds no state
 * of its own.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UDELib
{
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("69B64EC2-C9A5-47CB-B6C5-233F0AC55B31")]
    public class InternetAccessObjClass : IInternetAccessObj, InternetAccessObj
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int InternetOptions([In] int lHwnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int InternetOptionsAvailable();

        /// <summary>
        /// The key path comes back as an LPWStr out parameter, while the site strings travel as
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetOptionKeyPath([MarshalAs(UnmanagedType.LPWStr)] out string pbstrKey, [In] uint dw);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetOverrideKeyPath([MarshalAs(UnmanagedType.LPWStr)] out string pbstrKey, [In] uint dw);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveTrustedSite([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddTrustedSite([In] [MarshalAs(UnmanagedType.BStr)] string wszTrustedSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearTrustedSiteMap();

        /// <summary>
        /// SpecialName marks this as the getter of a LocalSite property that takes an index
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LocalSite([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLocalSite([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddLocalSite([In] [MarshalAs(UnmanagedType.BStr)] string wszLocalSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearLocalSiteMap();
    }
}
