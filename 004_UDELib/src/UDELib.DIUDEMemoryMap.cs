/*
 * Declares the managed view of a COM dual interface for one memory map: its name, ID, word size,
 * address bounds, byte order and address width, and calls that read and write single values, whole
 * arrays or section lists at a given address. It also exposes indexed filters, each with its own
 * list of ranges, plus separate lists of write ranges and read ranges that each report a filter.
 * Every member has no managed body; the COM object behind the interface runs each call.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface, FDual lets it be
    /// called through the vtable or through IDispatch by DispId, and DefaultMember makes Name what
    /// a late-bound caller gets when it uses the object itself.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name"), Guid("EFD19950-F763-4C45-BB63-480BE0084376")]
    public interface DIUDEMemoryMap
    {
        /// <summary>
        /// Keep the members in this order: for an imported dual interface the runtime assigns
        /// vtable slots by declaration position, so reordering or inserting members would call the
        /// wrong native method.
        /// </summary>
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        int WordSize { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// LowBound and HighBound arrive as VARIANTs boxed into object, so the COM side picks the
        /// concrete numeric type and callers must convert it themselves.
        /// </summary>
        [DispId(3)]
        object LowBound { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(4)]
        object HighBound { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(5)]
        int ByteOrder { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Addr is required; Data, Mode and AddrExt are optional VARIANTs that a caller may omit,
        /// and success comes back as a bool.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        bool Write([In, MarshalAs(UnmanagedType.Struct)] object Addr, [MarshalAs(UnmanagedType.Struct), Optional, In] object Data, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Mode, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AddrExt);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Read([MarshalAs(UnmanagedType.Struct), In] object Addr, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Mode, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AddrExt);

        /// <summary>
        /// WriteArray and ReadArray pass the DIUDEArray as a COM interface pointer, starting at
        /// Addr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        bool WriteArray([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AddrExt);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        bool ReadArray([MarshalAs(UnmanagedType.Struct), In] object Addr, [In, MarshalAs(UnmanagedType.Interface)] DIUDEArray pArray, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AddrExt);

        /// <summary>
        /// WriteSectionList needs both Verify and Var, while ReadSectionList leaves Var optional;
        /// neither returns a result.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteSectionList([In, MarshalAs(UnmanagedType.Interface)] DIUDESectionList pSectionList, [In] bool Verify, [In, MarshalAs(UnmanagedType.Struct)] object Var);

        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void ReadSectionList([In, MarshalAs(UnmanagedType.Interface)] DIUDESectionList pSectionList, [In, MarshalAs(UnmanagedType.Struct), Optional] object Var);

        /// <summary>
        /// NumOfFilters gives the size of the filter set that every following getter up to
        /// GetFilterRangeEnd indexes by FilterIndex.
        /// </summary>
        [DispId(12)]
        int NumOfFilters { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilterName([In] int FilterIndex);

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFilterId([In] int FilterIndex);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFilterLevel([In] int FilterIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        bool IsWriteFilter([In] int FilterIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        bool IsReadFilter([In] int FilterIndex);

        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsExternalFilter([In] int FilterIndex);

        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumOfFilterRanges([In] int FilterIndex);

        /// <summary>
        /// Range getters take a second RangeIndex, whose count for a given filter comes from
        /// GetNumOfFilterRanges.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFilterRangeStart([In] int FilterIndex, [In] int RangeIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetFilterRangeEnd([In] int FilterIndex, [In] int RangeIndex);

        /// <summary>
        /// Write ranges form their own indexed list, counted by NumOfWriteRanges, and
        /// GetWriteRangeFilter returns an int for the filter tied to a range.
        /// </summary>
        [DispId(0x16)]
        int NumOfWriteRanges { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWriteRangeStart([In] int RangeIndex);

        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWriteRangeEnd([In] int RangeIndex);

        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        int GetWriteRangeFilter([In] int RangeIndex);

        /// <summary>
        /// Read ranges mirror the write-range members with their own count and DispIds.
        /// </summary>
        [DispId(0x1a)]
        int NumOfReadRanges { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReadRangeStart([In] int RangeIndex);

        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReadRangeEnd([In] int RangeIndex);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        int GetReadRangeFilter([In] int RangeIndex);

        [DispId(30)]
        int AddressWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] get; }
    }
}
