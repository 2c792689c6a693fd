/*
 * Declares a COM dual interface whose state lives entirely in the COM object. Clear, LoadFile and
 * SaveFile act on that state, the latter two with a BSTR file path and an optional VARIANT of
 * options. The check and address members take a VARIANT Location and return a bool or a VARIANT.
 * LastError is a read-only BSTR that sits beside the bool results, which carry no detail of their
 * own.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace UDELib
{
    [ComImport]
    [GuidAttribute("2B112886-92F8-4DDD-920D-E04AB050320A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEAurixHsmVecTabUtility
    {
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Clear();
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool LoadFile([In] [MarshalAs(UnmanagedType.BStr)] string Path, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Options);
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool SaveFile([In] [MarshalAs(UnmanagedType.BStr)] string Path, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Options);
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool CheckVecTab([In] [MarshalAs(UnmanagedType.Struct)] object Location);
        /// <summary>
        /// DispIds jump from 4 to 7 and 9. These values come from the server's type library and
        /// must not be renumbered to close the gaps.
        /// </summary>
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetStartAddr([In] [MarshalAs(UnmanagedType.Struct)] object Location, [In] bool DontCheck);
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetStackAddr([In] [MarshalAs(UnmanagedType.Struct)] object Location, [In] bool DontCheck);

        /// <summary>
        /// The section list is read-only and comes back as a DIUDESectionList interface pointer.
        /// </summary>
        [DispIdAttribute(10)]
        DIUDESectionList SectionList
        {
            [DispIdAttribute(10)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispIdAttribute(11)]
        string LastError
        {
            [DispIdAttribute(11)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
