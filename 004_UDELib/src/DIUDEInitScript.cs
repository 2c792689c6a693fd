/*
 * Declares a dual COM interface through which .NET code drives a line-based script object held by
 * a COM server. Lines are read through a default indexer or GetLine, edited by index, checked,
 * loaded and saved, cloned or copied, and enumerated with foreach. Strings cross as BSTRs and
 * object parameters as VARIANTs, so the runtime converts every argument and result. Because the
 * interface is ComImport, the order of its members fixes the vtable slots that early-bound calls
 * use, so members must not be reordered, inserted or removed unless the COM side changes to match.
 */
namespace UDELib
{
    /// <summary>
    /// FDual with FDispatchable lets the object be called both through its vtable and late-bound
    /// through IDispatch by DispId; the Guid is the interface id the runtime asks for when a COM
    /// object is cast to this type.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("361F9E2E-7DBD-4D7F-9E10-E714F80A3F8E")]
    [System.Runtime.InteropServices.ComImport]
    public interface DIUDEInitScript : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this indexer the default member, and IndexerName exposes it as Line
        /// rather than Item; GetLine takes the same int index and also returns a string, but
        /// through a different DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [System.Runtime.CompilerServices.IndexerName("Line")]
        string this[[System.Runtime.InteropServices.In] int Index]
        {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1)]
        string Name
        {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(2)]
        void Clear();

        /// <summary>
        /// Without PreserveSig, a failing HRESULT from any member here is thrown as an exception,
        /// so the bool result is a separate outcome that the COM object reports; bool marshals as
        /// VARIANT_BOOL, the interop default for interface members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        bool AddLine([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line);

        [System.Runtime.InteropServices.DispId(4)]
        int NumOfLines
        {
            [System.Runtime.InteropServices.DispId(4)]
            get;
        }

        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLine([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// SetLine and InsertLine both take the index first and the text second, while DeleteLine
        /// takes only an index and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        bool SetLine([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line);

        [System.Runtime.InteropServices.DispId(7)]
        bool InsertLine([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line);

        [System.Runtime.InteropServices.DispId(8)]
        void DeleteLine([System.Runtime.InteropServices.In] int Index);

        [System.Runtime.InteropServices.DispId(9)]
        int CheckScript();

        [System.Runtime.InteropServices.DispId(10)]
        bool CheckLine([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Line);

        /// <summary>
        /// Both arguments are VARIANTs, so an int, a string or another value can be passed without
        /// an overload; Var2 is Optional, so C# callers may leave it out.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        int FindLine([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var2);

        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetText();

        [System.Runtime.InteropServices.DispId(13)]
        bool SetText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Val);

        /// <summary>
        /// Load reports its outcome as a bool, but Save returns void, so a failed Save can surface
        /// only as an exception translated from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        bool Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

        [System.Runtime.InteropServices.DispId(15)]
        void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);

        /// <summary>
        /// The interface pointer that comes back is wrapped in its own runtime callable wrapper, so
        /// the result is a separate script object from the one Clone was called on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDEInitScript Clone([System.Runtime.InteropServices.In] int First, [System.Runtime.InteropServices.In] int Last);

        [System.Runtime.InteropServices.DispId(17)]
        bool Copy([System.Runtime.InteropServices.In] int At, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Var);

        [System.Runtime.InteropServices.DispId(18)]
        bool CompatMode
        {
            [System.Runtime.InteropServices.DispId(18)]
            get;
        }

        [System.Runtime.InteropServices.DispId(19)]
        bool Convert();

        /// <summary>
        /// Count and Refresh carry the same DispIds as in DIUDELoadedCommDevsCollection; Count and
        /// NumOfLines are separate properties with different DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020000)]
        int Count
        {
            [System.Runtime.InteropServices.DispId(0x60020000)]
            get;
        }

        [System.Runtime.InteropServices.DispId(0x60020002)]
        void Refresh();

        /// <summary>
        /// DispId -4 is the standard id for a new enumerator, and the custom marshaler turns the
        /// IEnumVARIANT the object returns into an IEnumerator; FRestricted hides the member from
        /// scripting browsers, and new replaces the inherited IEnumerable method so foreach goes
        /// through this COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4), System.Runtime.InteropServices.TypeLibFunc((System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted))]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler,
                                                          MarshalTypeRef = typeof (System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
