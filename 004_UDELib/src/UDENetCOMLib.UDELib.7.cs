/*
 * Declares managed views of COM dispatch interfaces for a hierarchical storage. A handler opens or
 * creates a DIUDEStorage. That storage's OpenKey and OpenKeyExt return child DIUDEStorage nodes,
 * its Parent and Root lead back up, and its CreateEnum hands out a DIUDEStorageEnum for listing
 * names. Alongside sit a string collection, a string table and a configuration object that yields
 * DIUDESuspendItem values. Every member is an InternalCall stub, so no logic runs in managed code
 * and the runtime forwards each call to the COM object behind the wrapper. No interface sets
 * InterfaceType, so each defaults to dual and binds through the vtable in declaration order, which
 * must match the server's layout.
 */
namespace UDELib
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// The GUID is the interface id the wrapper queries the COM object for. DefaultMember names
    /// Name, which matches the DispId 0 property below.
    /// </summary>
    [DefaultMember("Name"), Guid("FA8E5200-EFAB-11D4-B447-945FB703D56A")]
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEStorage
    {
        /// <summary>
        /// DispId 0 is the dispatch default value. The BSTR result is converted to a managed
        /// string.
        /// </summary>
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// ReadOnly, Type, Valid, FileModified and NodeModified are typed as 32-bit int rather than
        /// bool. Comparing them with zero covers every value the type admits, while testing for
        /// equality with 1 does not.
        /// </summary>
        [DispId(1)]
        int ReadOnly { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        int Type { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        string Path { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Returns another DIUDEStorage for the named child, so nodes nest and each result accepts
        /// the same calls. flCreate is passed as int, while OpenKeyExt takes a bool instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStorage OpenKey([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int flCreate);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveKey([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        int ExistEntry([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void RemoveEntry([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// Carries an unsigned 32-bit value. flHex and ulDigits are only passed through to the
        /// server, which decides how the value is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void WriteLong([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] uint ulValue, [In] int flHex, [In] uint ulDigits);
        /// <summary>
        /// The caller supplies ulDefault. What comes back for an absent entry is decided on the COM
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        uint ReadLong([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] uint ulDefault);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteDouble([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] double dValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        double ReadDouble([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] double dDefault);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteString([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        string ReadString([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteFlag([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int flValue, [In] uint ulStyle);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        int ReadFlag([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int flDefault);
        /// <summary>
        /// Returns a DIUDEStorageEnum, declared below, bound to this node.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStorageEnum CreateEnum();
        [DispId(0x11)]
        int Valid { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x12)]
        int FileModified { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the only read-write property on the interface. Its getter and setter take
        /// separate vtable slots in the order written, so the pair must stay together and in this
        /// order.
        /// </summary>
        [DispId(0x13)]
        int SaveOnWrite { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [param: In] set; }
        /// <summary>
        /// DispId 20 is written in decimal and equals 0x14, continuing the sequence between 0x13
        /// and 0x15. Likewise 30 on Root equals 0x1e.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void Save();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void RenameElement([In, MarshalAs(UnmanagedType.BStr)] string OldName, [In, MarshalAs(UnmanagedType.BStr)] string NewName);
        /// <summary>
        /// The argument is marshaled as IUnknown, so the server receives a COM interface pointer. A
        /// managed object passed here is wrapped in a COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void Copy([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSrc);
        [DispId(0x17)]
        string Folder { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// RefPath is an optional VARIANT, since Struct on an object parameter means VARIANT. When
        /// a C# caller omits it, Type.Missing is passed and reaches the server as a
        /// missing-argument VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void WritePath([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue, [In, MarshalAs(UnmanagedType.Struct), Optional] object RefPath);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        string ReadPath([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [Optional, MarshalAs(UnmanagedType.Struct), In] object RefPath);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        void WriteText([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string ReadText([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void RemoveText([In, MarshalAs(UnmanagedType.BStr)] string bstrName);
        [DispId(0x1d)]
        DIUDEStorage Parent { [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(30)]
        DIUDEStorage Root { [return: MarshalAs(UnmanagedType.Interface)] [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Mirrors WriteLong with a ulong value and the same flHex and ulDigits parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void WriteInt64([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] ulong ulValue, [In] int flHex, [In] uint ulDigits);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        ulong ReadInt64([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] ulong ulDefault);
        [DispId(0x21)]
        int NodeModified { [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string ReadStringExt([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] uint ulMaxLen);
        /// <summary>
        /// Unlike the int flags above, bool parameters and results are marshaled by default as
        /// 16-bit VARIANT_BOOL values.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        bool Close([In] bool Force);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)] [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStorage OpenKeyExt([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Create, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
        /// <summary>
        /// DispId 0x63 breaks the otherwise consecutive run that ends at 0x24. Both the argument
        /// and the result are VARIANTs, so their types travel with them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall)]
        object ExecTestFunction([In, MarshalAs(UnmanagedType.Struct)] object Param, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options);
    }

    /// <summary>
    /// The interface is obtained from DIUDEStorage.CreateEnum. GetNextKey and GetNextEntry take no
    /// arguments, so any position they move through is held by the COM object, and Reset acts on
    /// that same state.
    /// </summary>
    [ComImport, Guid("D9552EE5-F8BE-4AC8-BD3C-116D5D961073"), DefaultMember("Name"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEStorageEnum
    {
        [DispId(0)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        string GetNextKey();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        string GetNextEntry();
        /// <summary>
        /// An int flag, following the same zero/nonzero convention as the flags on DIUDEStorage.
        /// </summary>
        [DispId(4)]
        int CanEnumKeys { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
    }

    /// <summary>
    /// Produces DIUDEStorage roots. OpenFile and CreateFile take a tagUDEStorageType value plus a
    /// path, and OpenUdeIni takes a bool marshaled as VARIANT_BOOL.
    /// </summary>
    [Guid("8797B440-EFAC-11D4-B447-945FB703D56A"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface DIUDEStorageHandler
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStorage OpenFile([In] tagUDEStorageType eType, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] int flCreate, [In] int flReadOnly);
        [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        DIUDEStorage CreateFile([In] tagUDEStorageType eType, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStorage OpenUdeIni([In] bool ReadOnly);
    }

    /// <summary>
    /// Inheriting IEnumerable lets foreach run over the collection, served by the GetEnumerator
    /// member below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("18DB00E5-C945-4AA9-B36B-DFBE8FA6C1BA")]
    public interface DIUDEStringCollection : IEnumerable
    {
        /// <summary>
        /// The indexer occupies two vtable slots, get then set, and both use DispId 0, making it
        /// the default value for dispatch callers.
        /// </summary>
        [DispId(0)]
        string this[[In] int Index] { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the enumerator
        /// returned by the server as a managed IEnumerator, which is the path a foreach over this
        /// interface takes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        /// <summary>
        /// These larger DispIds must still equal the ids in the server's type library, because
        /// dispatch callers bind by them.
        /// </summary>
        [DispId(0x60020001)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)] get; }
        [DispId(0x60020002)]
        bool ReadOnly { [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        int Add([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStringCollection Copy();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        void RemoveAt([In] int Index);
    }

    /// <summary>
    /// Each IndexOrName argument arrives as a VARIANT carrying its own type tag, so the server can
    /// branch on what kind of value it received.
    /// </summary>
    [Guid("EB7C3B39-81D7-486B-871F-74931C5B937A"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface DIUDEStringTable
    {
        [DispId(1)]
        int Size { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Clear();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In, MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void AddString([In, MarshalAs(UnmanagedType.BStr)] string NewString, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void RemoveString([In, MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void SetString([In, MarshalAs(UnmanagedType.Struct)] object IndexOrName, [In, MarshalAs(UnmanagedType.BStr)] string NewString);
    }

    /// <summary>
    /// DefaultMember points at Dummy, a method at DispId 0, so the default member here is a call
    /// returning a BSTR rather than a property.
    /// </summary>
    [ComImport, Guid("03D30511-19CE-4E76-AA04-22CCFBEB945C"), DefaultMember("Dummy"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface DIUDESuspendCfg
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        string Dummy();
        [DispId(1)]
        int NumOfItems { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Var is passed as a VARIANT and the result comes back as an interface pointer wrapped as
        /// DIUDESuspendItem.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        DIUDESuspendItem GetItem([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [DispId(3)]
        bool CanUpdate { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// CanUpdate and Update are separate members, so checking one and then calling the other
        /// takes two calls into the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool Update();
    }
}
