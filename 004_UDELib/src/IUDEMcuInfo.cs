/*
 * Declares an IUnknown-only COM interface for querying a microcontroller description. It returns
 * name, type, step, family, description, clocks, highest address and core count, and gives indexed
 * access to core and memory device info, alongside the entry queries shared with IUDEQueryEntry.
 * Input strings are passed as wide strings that the caller keeps. BSTR results are copied into
 * managed strings and freed by the marshaler.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// Every member is redeclared with new and listed in vtable order, because COM interop does not
    /// give a derived interface the slots of its base.
    /// </summary>
    [ComImport, Guid("B4D12820-2BF9-11D4-9EE8-00105AAF26D3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDEMcuInfo : IUDEQueryEntry
    {
        [return: MarshalAs(UnmanagedType.BStr)] new string QueryStringEntry([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry);
        new uint QueryNumEntry([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] uint ulDefault);
        [return: MarshalAs(UnmanagedType.Interface)] new DIUDEStorage AccPrivateInfo([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        [return: MarshalAs(UnmanagedType.Interface)] new DIUDEStorage AccPrivateConfig([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        new void RemovePrivateConfig([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        new ulong QueryNumEntry64([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] ulong ullDefault);
        [return: MarshalAs(UnmanagedType.BStr)] new string GetName();
        /// <summary>
        /// Through a reference typed as this interface, GetType() calls the COM method and returns
        /// a string, hiding object.GetType.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)] new string GetType();
        [return: MarshalAs(UnmanagedType.BStr)] new string GetStep();
        [return: MarshalAs(UnmanagedType.BStr)] new string GetFamily();
        [return: MarshalAs(UnmanagedType.BStr)] new string GetDescription();
        /// <summary>
        /// The method is declared void, so only a failing HRESULT surfaces, as a COMException, and
        /// distinct success codes cannot be told apart.
        /// </summary>
        new void IsEnabled();
        new uint GetIntClock();
        new uint GetExtClock();
        new ulong GetHighestAddr();
        new uint GetNumOfCores();
        [return: MarshalAs(UnmanagedType.Interface)] new IUDECoreInfo GetCoreInfo([In] uint ulIndex);
        new uint GetNumOfMemDevs();
        [return: MarshalAs(UnmanagedType.Interface)] new IUDEMemDevInfo GetMemDevInfo([In] uint ulIndex);
        new void CheckAckCode([In] uint ulAckCode);
        [return: MarshalAs(UnmanagedType.Interface)] new IUDETargInfo GetTargInfo();
        [return: MarshalAs(UnmanagedType.BStr)] new string GetUniqueName();
    }
}
