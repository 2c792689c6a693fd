/*
 * Declares a COM dual interface that counts sectors and returns each DIUDEFlashSector through
 * either the Sector indexer or the GetSector method, which use different dispatch IDs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    [Guid("59837320-E38D-11D3-9E74-00105AAF26D3")]
    public interface DIUDEFlashRegion
    {
        [DispId(1)]
        int NumOfSectors { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Index is a plain 32-bit int; whether it starts at zero is set by the COM object.
        /// </summary>
        [DispId(2)]
        [IndexerName("Sector")]
        DIUDEFlashSector this[[In] int Index] { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEFlashSector GetSector([In] int Index);
    }
}
