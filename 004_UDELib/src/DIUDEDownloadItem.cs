/*
 * Declares a COM dual interface that describes one download item: its identity, a set of memory
 * sections, and the communication handlers tied to it, each reached by an int index.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    [ComImport, Guid("F23350F6-6BDB-4418-AC0B-AD35A5C92BFA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("ID")]
    public interface DIUDEDownloadItem
    {
        [DispId(0)]
        int ID { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1)]
        string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        int NumOfSections { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The start address and size come back as VARIANTs, not ints, so callers must check the
        /// runtime type before converting. Index here is a plain int, unlike the VARIANT index of
        /// the handler's GetDownloadItem.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSectionStartAddr([In] int Index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSectionSize([In] int Index);
        [DispId(5)]
        int NumOfCommHandlers { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// GetCommHandlerId returns only the id for an index, while GetCommHandler returns the COM
        /// interface object for the same index.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int GetCommHandlerId([In] int Index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECommHandler GetCommHandler([In] int Index);
        [DispId(99), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Options);
    }
}
