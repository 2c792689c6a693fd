/*
 * Declares a COM dual interface through which .NET reaches a native section-list object by runtime
 * interop. No member has a managed body: each is an InternalCall, which the runtime forwards to
 * the COM server. Addresses, sizes, options and checksums cross the boundary as VARIANTs (object
 * marshalled as Struct), paths and error text cross as BSTRs, and sections come back as
 * DIUDESection interface pointers. The managed side holds no state of its own, so every property
 * read is a call into the server.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The Guid is the interface ID used when a COM object is cast to this type, so it must match
    /// the ID the server registers or the cast fails with InvalidCastException.
    /// </summary>
    [Guid("EFC50010-33CE-11D3-BA21-00400141A0CE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface DIUDESectionList
    {
        /// <summary>
        /// With no InterfaceType attribute the interface is treated as dual, and the runtime calls
        /// members through the vtable in declaration order, so the order and signatures must match
        /// the server's type library. DispIds matter only to late-bound callers.
        /// </summary>
        [DispId(1)]
        int NumOfSections { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDESection GetSection([In] int Index);
        /// <summary>
        /// Addr is a VARIANT, so a boxed int reaches the server as VT_I4 and a boxed long as VT_I8;
        /// which types the server accepts is decided on its side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDESection GetSectionByAddress([In, MarshalAs(UnmanagedType.Struct)] object Addr);
        /// <summary>
        /// SelectedOnly is a plain 32-bit integer, not a VARIANT_BOOL, in all four navigation
        /// methods and in RemoveSections.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDESection GetFirstSection([In] int SelectedOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDESection GetLastSection([In] int SelectedOnly);
        /// <summary>
        /// Next and previous take no position argument, so the caller does not pass one; any
        /// current position these calls rely on is kept by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDESection GetNextSection([In] int SelectedOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDESection GetPrevSection([In] int SelectedOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDESection AddSection([In, MarshalAs(UnmanagedType.Struct)] object StartAddr, [In, MarshalAs(UnmanagedType.Struct)] object Size, [In] uint Mode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void RemoveSection([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void RemoveSections([In] int SelectedOnly);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void ReadFile([In, MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// Type is an Optional VARIANT; a C# caller that leaves it out sends Type.Missing, which
        /// reaches the server as VT_ERROR with DISP_E_PARAMNOTFOUND.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void WriteFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.Struct), Optional] object Type);

        [DispId(13)]
        string LastError { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// StartAddr and MaxSectionSize can be read and written, and both directions marshal as
        /// VARIANT, so a read returns a boxed value that the caller must cast.
        /// </summary>
        [DispId(14)]
        object StartAddr { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [param: In, MarshalAs(UnmanagedType.Struct)]
        set; }
        [DispId(15)]
        object MaxSectionSize { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [param: In, MarshalAs(UnmanagedType.Struct)]
        set; }
        /// <summary>
        /// Both the seed and the result are VARIANTs, so the caller must cast the returned object
        /// to whatever runtime type the server chose.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CalcCheckSum([In, MarshalAs(UnmanagedType.Struct)] object StartVal);
        /// <summary>
        /// These three methods return a bool, which COM interop marshals by default as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        bool ReadBinFile([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.Struct)] object StartAddr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        bool ReadFileExt([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        bool WriteFileExt([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
    }
}
