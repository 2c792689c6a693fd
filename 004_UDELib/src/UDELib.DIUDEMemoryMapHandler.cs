/*
 * Wraps a COM collection of memory maps: the indexer and GetMemoryMap both take a VARIANT key and
 * return a DIUDEMemoryMap, NumOfMemoryMaps and Count report sizes, and Refresh takes no arguments.
 */
namespace UDELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("DE8463E2-504A-4563-9783-7495E62ECBBD")]
    public interface DIUDEMemoryMapHandler : IEnumerable
    {
        [DispId(0)]
        DIUDEMemoryMap this[[In, MarshalAs(UnmanagedType.Struct)] object Var] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1)]
        int NumOfMemoryMaps { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEMemoryMap GetMemoryMap([In, MarshalAs(UnmanagedType.Struct)] object Var);

        [DispId(0x60020000)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Refresh();

        /// <summary>
        /// DispId -4 is the standard COM new-enum id; the marshaler wraps the returned IEnumVARIANT
        /// as an IEnumerator, and new hides the inherited method so foreach uses this path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
