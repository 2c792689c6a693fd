/*
 * Exposes a native collection as a dual COM interface that .NET code can enumerate with foreach.
 * It also offers a Count and an integer indexer named Core that returns each item as an IDispatch
 * object.
 */
namespace UDELib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("8EDF6978-08BD-4EB5-AADF-B25751E6E6B8")]
    public interface DMCRunCtrlDebuggerCollection : IEnumerable
    {
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and the custom marshaler wraps the native
        /// IEnumVARIANT as a managed IEnumerator. The new modifier replaces
        /// IEnumerable.GetEnumerator with this COM-backed version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// IndexerName makes the indexer appear as Core to COM and reflection, while C# callers
        /// still write collection[idx].
        /// </summary>
        [IndexerName("Core"), DispId(2)]
        object this[[In] int Idx] { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
