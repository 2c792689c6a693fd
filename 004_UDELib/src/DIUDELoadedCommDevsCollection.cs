/*
 * Declares a dual COM collection of loaded communication devices that can be indexed by a VARIANT
 * key, counted, refreshed, and enumerated with foreach.
 */
namespace UDELib
{
    /// <summary>
    /// The short value holds TypeLibTypeFlags bits for a dual, dispatchable interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType((short) 0x1040)]
    [System.Runtime.InteropServices.Guid("6EA54853-91F6-4694-966A-989446D6D3D7")]
    [System.Runtime.InteropServices.ComImport]
    public interface DIUDELoadedCommDevsCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// The key is a VARIANT, so an int or a string boxes into it without a separate overload,
        /// and DispId 0 makes this indexer the default member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        DIUDELoadedCommDev this[
            [System.Runtime.InteropServices.In,
             System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object Var] { [System.Runtime.InteropServices.DispId(0)] get; }

        [System.Runtime.InteropServices.DispId(0x60020000)]
        int Count { [System.Runtime.InteropServices.DispId(0x60020000)] get; }

        [System.Runtime.InteropServices.DispId(0x60020002)]
        void Refresh();

        /// <summary>
        /// DispId -4 and the custom marshaler turn the IEnumVARIANT the object returns into an
        /// IEnumerator for foreach, and new hides the inherited IEnumerable method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,
                                                   MarshalTypeRef = typeof (System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
