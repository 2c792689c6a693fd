/*
 * Declares a COM dual interface for one sector: its ranges and sections, per-range size and
 * addresses, and a group of int-valued flags such as selection, enable and protection states. Most
 * members are read-only; Selection, Enabled and SwProtection also have setters that pass new
 * values to the COM object. Several values are reachable twice, once through a parameterized
 * accessor and once through a Get method, each with its own dispatch ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("9905FB40-A98B-11D3-9E0F-00105AAF26D3")]
    public interface DIUDEFlashSector
    {
        [DispId(1)]
        int NumOfRanges { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        [IndexerName("Range")]
        DIUDEFlashRange this[[In] int Index] { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// C# cannot declare named properties with parameters, so SpecialName marks get_Size as the
        /// getter of a parameterized Size property for COM and late-bound callers; GetSize at
        /// DispId 16 is a separate member.
        /// </summary>
        [SpecialName]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Size([In] int Index);

        [DispId(4)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_RunTimeStartAddr([In] int Index);

        [SpecialName]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_ProgTimeStartAddr([In] int Index);

        /// <summary>
        /// Returns int rather than bool, so callers receive the raw value instead of a VARIANT_BOOL
        /// conversion.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsSectorProtected();

        [DispId(7)]
        int NumOfSections { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(8)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DIUDEMemtoolSection get_Section([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void RemoveSections([In] int SelectedOnly);

        /// <summary>
        /// [param: In] applies to the setter's value, so the new value is only marshaled toward the
        /// COM object.
        /// </summary>
        [DispId(10)]
        int Selection { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)] [param: In] set; }

        [DispId(11)]
        int Enabled { [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(12)]
        int EmptyTestResult { [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(13)]
        int HwProtection { [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(14)]
        int ProtectionDisabled { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] get; }

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEFlashRange GetRange([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int GetSize([In] int Index);

        /// <summary>
        /// Returns a VARIANT where get_RunTimeStartAddr returns int, so the boxed type must be
        /// checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(17)]
        object GetRunTimeStartAddr([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProgTimeStartAddr([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(19)]
        DIUDEMemtoolSection GetSection([In] int Index);

        [DispId(20)]
        int SwProtection { [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(21)]
        int PermProtection { [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(22)]
        int ProtectionArea { [DispId(22)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
