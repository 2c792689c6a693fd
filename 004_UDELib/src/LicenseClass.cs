/*
 * Imports a creatable COM class that returns a key string for a given product number and processor
 * ID.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UDELib
{
    [ComImport, Guid("351F5991-E15F-4CF1-9281-640FAD1AE33A"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LicenseClass : ILicense, License
    {
        /// <summary>
        /// PreserveSig keeps the native signature, so the BSTR comes back directly and no HRESULT
        /// is turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLicenseKey(int ProductNo, short ProcessorId);
    }
}
