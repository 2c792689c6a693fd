/*
 * Declares a COM dual interface over a block with a size, two start addresses and an indexed list
 * of DIUDEMemtoolSection objects, all served by the unmanaged object behind it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("9905FB42-A98B-11D3-9E0F-00105AAF26D3")]
    [ComImport]
    public interface DIUDEFlashRange
    {
        [DispId(1)]
        int Size { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        int RunTimeStartAddr { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        int ProgTimeStartAddr { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; }

        [DispId(4)]
        int NumOfSections { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; }

        /// <summary>
        /// IndexerName makes this C# indexer appear as the property Section to reflection and other
        /// .NET languages; it and GetSection use separate dispatch IDs.
        /// </summary>
        [IndexerName("Section")]
        [DispId(5)]
        DIUDEMemtoolSection this[[In] int Index] { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSections([In] int SelectedOnly);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEMemtoolSection GetSection([In] int Index);

        /// <summary>
        /// Unlike the int property RunTimeStartAddr, this returns a VARIANT, so the boxed result's
        /// type is set by the COM object and should be checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetRunTimeStartAddr();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProgTimeStartAddr();
    }
}
