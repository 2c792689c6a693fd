/*
 * Declares an IUnknown-only COM interface describing one memory device. It returns name,
 * description, bus mode and address ranges with their sizes and starts, along with handler and
 * driver names and an IUDEMcuInfo back-reference. It uses the same entry-query members and
 * redeclared vtable layout as IUDEMcuInfo.
 */
using System;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport, Guid("9F41E060-2BFA-11D4-9EE8-00105AAF26D3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDEMemDevInfo : IUDEQueryEntry
    {
        [return: MarshalAs(UnmanagedType.BStr)] new string QueryStringEntry([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry);
        new uint QueryNumEntry([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] uint ulDefault);
        [return: MarshalAs(UnmanagedType.Interface)] new DIUDEStorage AccPrivateInfo([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        [return: MarshalAs(UnmanagedType.Interface)] new DIUDEStorage AccPrivateConfig([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        new void RemovePrivateConfig([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        new ulong QueryNumEntry64([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] ulong ullDefault);
        [return: MarshalAs(UnmanagedType.BStr)] new string GetName();
        [return: MarshalAs(UnmanagedType.BStr)] new string GetDescription();
        new void IsEnabled();
        new void IsOnChip();
        new uint GetChipSel();
        new uint GetNumOfMapVars();
        new tagUDEExtBusMode GetExtBusMode();
        new void IsRangeInfoValid();
        new uint GetNumOfRanges();
        new ulong GetRangeSize([In] uint ulRange);
        /// <summary>
        /// ulMapVar is marked Optional with no stated default, so a C# caller that omits it passes
        /// 0.
        /// </summary>
        new ulong GetRangeStart([In] uint ulRange, [In, Optional] uint ulMapVar);
        [return: MarshalAs(UnmanagedType.BStr)] new string QueryHandler();
        [return: MarshalAs(UnmanagedType.Interface)] new IUDEMcuInfo GetMcuInfo();
        [return: MarshalAs(UnmanagedType.BStr)] new string QueryDriver();
    }
}
