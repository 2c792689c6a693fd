/*
 * Declares a dual COM interface for a location object. It reports a location string, a function
 * name, a source file, a line with its range and offset, modules, a label, and VARIANT addresses.
 * It can be emptied, resolved from a VARIANT, compared, copied from another instance, or cloned.
 * Strings cross as BSTRs, and the order of members fixes the vtable slots used by early-bound
 * calls.
 */
namespace UDELib
{
    /// <summary>
    /// ComImport means instances come from COM objects, never from a .NET constructor, and the Guid
    /// is the interface id requested when one is cast to this type.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("CBD3F062-82BB-4862-89C6-2EB75162C99B")]
    [System.Reflection.DefaultMember("Location")]
    public interface DIUDELocationHelper
    {
        /// <summary>
        /// DispId 0 and DefaultMember make Location the default property, so late-bound callers
        /// that read the object itself get this string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string Location
        {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IsEmpty is read-only here; the state it reports can be changed only through calls such
        /// as Empty, Resolve or Copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        bool IsEmpty
        {
            [System.Runtime.InteropServices.DispId(1)]
            get;
        }

        [System.Runtime.InteropServices.DispId(2)]
        string Function
        {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(3)]
        string SourceFile
        {
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(4)]
        int Line
        {
            [System.Runtime.InteropServices.DispId(4)]
            get;
        }

        /// <summary>
        /// ModuleCount is an int count that sits alongside GetModule, which takes an int index and
        /// returns a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        int ModuleCount
        {
            [System.Runtime.InteropServices.DispId(5)]
            get;
        }

        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetModule([System.Runtime.InteropServices.In] int Index);

        [System.Runtime.InteropServices.DispId(7)]
        int LineRange
        {
            [System.Runtime.InteropServices.DispId(7)]
            get;
        }

        [System.Runtime.InteropServices.DispId(8)]
        int LineOffset
        {
            [System.Runtime.InteropServices.DispId(8)]
            get;
        }

        /// <summary>
        /// AddressOffset and Address come back as VARIANTs rather than ints, so a caller receives
        /// whatever value type the COM object places in them and must cast it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        object AddressOffset
        {
            [System.Runtime.InteropServices.DispId(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        [System.Runtime.InteropServices.DispId(10)]
        string Label
        {
            [System.Runtime.InteropServices.DispId(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(11)]
        object Address
        {
            [System.Runtime.InteropServices.DispId(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Empty returns nothing, so any failure surfaces only as an exception translated from its
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        void Empty();

        /// <summary>
        /// Resolve and Compare both take a VARIANT location and report their outcome as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        bool Resolve(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Location);

        [System.Runtime.InteropServices.DispId(14)]
        bool Compare(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Location);

        /// <summary>
        /// Unlike Resolve, Copy takes another DIUDELocationHelper interface pointer, so the source
        /// must be a COM object that implements this interface rather than a plain value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        bool Copy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DIUDELocationHelper Source);

        /// <summary>
        /// The returned interface pointer is wrapped in its own runtime callable wrapper, separate
        /// from the instance Clone was called on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DIUDELocationHelper Clone();
    }
}
