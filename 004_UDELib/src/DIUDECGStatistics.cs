/*
 * Declares a COM dual interface that derives from DIUDECGCounter and exposes the same indexer and
 * enumerator, adding no members of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace UDELib
{
    [Guid("D1DCF8FB-FBC8-43AF-AD4A-22921C20BC25")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDECGStatistics : DIUDECGCounter, IEnumerable
    {
        #region DIUDECGCounter Members

        /// <summary>
        /// COM interop does not carry base-interface vtable slots into a derived interface. The
        /// base members are therefore repeated here, in the base order and with the same DispIds.
        /// Removing or reordering them would shift every call made on this interface.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        ulong get_Item([In] int lIndex, [MarshalAs(UnmanagedType.Struct)] out object pulCntIdx);
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        #endregion
    }
}
