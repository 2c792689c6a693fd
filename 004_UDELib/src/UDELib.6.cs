/*
 * Declares COM dual interfaces from an external type library, so .NET code can call COM objects
 * through runtime-generated wrappers; no member has a body here. DIUDECoreCollection hands out
 * DIUDECore objects by key or by enumeration. Each DIUDECore reports its state, links to master
 * and slave cores, and loads or unloads a TargIntf and connects or disconnects. Its CoreInfo
 * property returns a DIUDECoreInfo for named string and numeric entries and register lookups.
 * Every call crosses the interop boundary, with strings marshaled as BSTR and object parameters as
 * VARIANT.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to the COM interface of that IID. Because it is
    /// dual, callers may use either the vtable or IDispatch, so the member order must match the
    /// type library's vtable and must not be rearranged.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("130AB558-C91E-4F62-98A6-56E450B35A33")]
    public interface DIUDECoreCollection : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this indexer the collection's default member. The key is marshaled as a
        /// VARIANT, so which key kinds work is decided by the COM object, not by this declaration.
        /// </summary>
        [DispId(0)]
        DIUDECore this[[In, MarshalAs(UnmanagedType.Struct)] object Var] { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020000)]
        int Count { [DispId(0x60020000)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// wraps the returned IEnumVARIANT as an IEnumerator, so foreach works; `new` replaces
        /// IEnumerable.GetEnumerator with this marshaled version.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// DefaultMember("Initialized"), together with DispId 0 on Initialized, makes that flag the
    /// object's default value for late-bound callers.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), DefaultMember("Initialized"), Guid("391E708C-8F19-4A88-85B5-7409E916854A")]
    public interface DIUDECore
    {
        [DispId(0)]
        bool Initialized { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1)]
        DIUDEMcu Mcu { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        string LongName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        DIUDECoreInfo CoreInfo { [return: MarshalAs(UnmanagedType.Interface)] [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        bool Enabled { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        bool IsMaster { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns another DIUDECore, so master and slave links form a graph of the same interface
        /// type.
        /// </summary>
        [DispId(7)]
        DIUDECore Master { [return: MarshalAs(UnmanagedType.Interface)] [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(8)]
        int NumOfSlaves { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Takes a VARIANT key like the collection indexer, so a single slave can be fetched
        /// without going through the Slaves collection.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDECore GetSlave([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [DispId(10)]
        DIUDECoreCollection Slaves { [return: MarshalAs(UnmanagedType.Interface)] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(11)]
        bool CanLoadTargIntf { [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Options is marked Optional; C# lets COM callers omit it and then passes Type.Missing.
        /// Var is required and marshaled as a VARIANT.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDETargIntf LoadTargIntf([In, MarshalAs(UnmanagedType.Struct)] object Var, [Optional, MarshalAs(UnmanagedType.Struct), In] object Options);
        /// <summary>
        /// Counterpart of LoadTargIntf; IsTargIntfLoaded and TargIntf expose the resulting state.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnloadTargIntf();
        [DispId(14)]
        bool IsTargIntfLoaded { [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(15)]
        DIUDETargIntf TargIntf { [return: MarshalAs(UnmanagedType.Interface)] [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ConnOption is split into separate get_/set_ methods sharing DispId 0x10 because the
        /// getter returns int while the setter takes a VARIANT. A C# property cannot have differing
        /// getter and setter types.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        int get_ConnOption();
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_ConnOption([In, MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(0x11)]
        bool CanConnect { [DispId(0x11)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns a bool result from the COM side; Var is optional, as in Disconnect.
        /// </summary>
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Connect([Optional, MarshalAs(UnmanagedType.Struct), In] object Var);
        [DispId(0x13)]
        bool CanDisconnect { [DispId(0x13)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Unlike Connect, this returns nothing, so callers must read Connected to learn the
        /// outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void Disconnect([MarshalAs(UnmanagedType.Struct), Optional, In] object Var);
        [DispId(0x15)]
        bool Connected { [DispId(0x15)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        bool Reset();
        [DispId(0x17)]
        int SyncGroup { [DispId(0x17)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x18)]
        int DbgrFocusVote { [DispId(0x18)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IsDummy and DummyCore sit next to each other. DummyCore returns a typed DIUDEDummyCore
        /// interface pointer.
        /// </summary>
        [DispId(0x19)]
        bool IsDummy { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; }
        [DispId(0x1a)]
        DIUDEDummyCore DummyCore { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x1a)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCoreState();
        [DispId(0x1c)]
        string UniqueName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x1c)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Describes one core's configuration and is reached through DIUDECore.CoreInfo. Several
    /// members return plain IDispatch as object, so callers need late binding or a cast to a known
    /// interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("86626210-2BFA-11D4-9EE8-00105AAF26D3")]
    public interface DIUDECoreInfo
    {
        [DispId(0)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1)]
        string Type { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        string Family { [return: MarshalAs(UnmanagedType.BStr)] [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Declared as int here, while DIUDECore.Enabled is bool, so values read from the two are
        /// not interchangeable without conversion.
        /// </summary>
        [DispId(4)]
        int Enabled { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        int WordSize { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        string ProtName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        string ProtDescription { [return: MarshalAs(UnmanagedType.BStr)] [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A method returning int, unlike the bool IsMaster property on DIUDECore.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsMasterCore();
        [DispId(9)]
        int NumOfSlaves { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName("SlaveInfo") emits the indexer as get_SlaveInfo in metadata, so it matches
        /// the COM property name; the result is an untyped IDispatch.
        /// </summary>
        [DispId(10), IndexerName("SlaveInfo")]
        object this[[In] int Index] {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(11)]
        object SlaveInfos { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QueryStringEntry([In, MarshalAs(UnmanagedType.BStr)] string Entry);
        /// <summary>
        /// Default and the result are VARIANTs, so the numeric type that comes back is chosen by
        /// the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object QueryNumEntry([In, MarshalAs(UnmanagedType.BStr)] string Entry, [In, MarshalAs(UnmanagedType.Struct)] object Default);
        [DispId(14)]
        object McuInfo { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(15)]
        object MasterInfo { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// AddSlave and RemoveSlave name the slave by a BSTR value rather than by index or object.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSlave([In, MarshalAs(UnmanagedType.BStr)] string Val);
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSlave([In, MarshalAs(UnmanagedType.BStr)] string Val);
        /// <summary>
        /// WriteStringEntry and WriteNumEntry take the same Entry name form as QueryStringEntry and
        /// QueryNumEntry.
        /// </summary>
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteStringEntry([In, MarshalAs(UnmanagedType.BStr)] string Entry, [In, MarshalAs(UnmanagedType.BStr)] string Val);
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteNumEntry([In, MarshalAs(UnmanagedType.BStr)] string Entry, [In, MarshalAs(UnmanagedType.Struct)] object Val);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object AccPrivateInfo([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// A parameterized property is declared as a SpecialName method because C# supports
        /// parameters only on indexers. Full is passed as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VisibleName([In] int Full);

        [DispId(0x16)]
        string VisibleType { [DispId(0x16)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x17)]
        object ControllerInfo { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x17)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x18)]
        string LoadedCpudb { [DispId(0x18)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x19)]
        int LoadedCpudbVersion { [DispId(0x19)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// RegAddr, RegName and RegInfo are parameterized COM properties declared as get_ methods.
        /// One maps a name to a VARIANT address; the other maps an address back to a name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        object get_RegAddr([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        string get_RegName([In, MarshalAs(UnmanagedType.Struct)] object Addr);

        /// <summary>
        /// Returns an untyped IDispatch. GetRegInfo below takes the same VARIANT argument but
        /// returns the typed DIUDERegInfo interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1c)]
        object get_RegInfo([MarshalAs(UnmanagedType.Struct), In] object Reg);

        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DIUDERegInfo GetRegInfo([In, MarshalAs(UnmanagedType.Struct)] object Reg);
        /// <summary>
        /// GetRegCount is meant to be used with GetRegNameByIndex to walk the registers. The valid
        /// index range is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        int GetRegCount();
        [DispId(0x1f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRegNameByIndex([In] int Index);
        [DispId(0x20)]
        int AddressWidth { [DispId(0x20)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x21)]
        string UniqueName { [DispId(0x21)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Uses DispId 0x63, outside the sequential range of the other members. Param and the
        /// result are VARIANTs, and Options may be omitted.
        /// </summary>
        [DispId(0x63), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExecTestFunction([MarshalAs(UnmanagedType.Struct), In] object Param, [MarshalAs(UnmanagedType.Struct), Optional, In] object Options);
    }
}
