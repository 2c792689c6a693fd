/*
 * Declares managed views of six COM interfaces from a native library so that .NET code can call
 * into it. The interfaces cover license files, paged tables, page-table entries, platform and
 * session managers, profiling ranges and an enumerable set of sources. None of these types holds
 * state or logic: each call passes through the runtime callable wrapper to the native object,
 * which does all the work. The order of members in each interface fixes its vtable slots, and the
 * MarshalAs attributes fix how strings, booleans and VARIANTs cross the boundary. No member uses
 * PreserveSig, so a failure HRESULT from any call is thrown as an exception and the declared
 * return type maps to the native retval parameter.
 */
namespace UDELib {

    /// <summary>
    /// An IUnknown-only interface, so calls go straight through the vtable and cannot be made
    /// late-bound through IDispatch. Slots follow declaration order right after QueryInterface,
    /// AddRef and Release, so NodeLockedLicensesFromIndex is slot 3, AddLicenseFile slot 4 and
    /// RlmLog slot 9. Inserting, removing or reordering a member shifts every later slot and makes
    /// calls land on the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("07AD40DB-2E4E-411A-A675-596FE55392A8")]
    public interface IUDENLLicenseSrv {

        /// <summary>
        /// The native BSTR result is copied into a managed string and freed by the marshaler, and a
        /// null BSTR comes back as null. The native object decides which index values are valid,
        /// and an out-of-range index shows up only as whatever failure HRESULT it returns, thrown
        /// as an exception.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.String NodeLockedLicensesFromIndex([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        /// <summary>
        /// Both arguments are in-only: the path crosses as a BSTR and lParentHandle as a plain
        /// 32-bit integer. There is no result beyond the HRESULT, so a failure is reported only by
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddLicenseFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String wszLicenseFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lParentHandle);

        /// <summary>
        /// No MarshalAs is given for the boolean result, so the COM default for System.Boolean
        /// applies: a VARIANT_BOOL, where zero reads as false and any other value as true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Boolean CheckActivationKey([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String wszLicenseFilePath);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        System.Int32 RemoveAllLicenseFiles();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        System.Int32 RescanNodeLockedLicenses();

        /// <summary>
        /// Takes the same single Int32 index as NodeLockedLicensesFromIndex and returns a BSTR the
        /// same way. The two sit in separate vtable slots, 8 and 3, so reading both values for one
        /// index takes two native calls.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.String NodeLockedLicensesSourceFromIndex([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        /// <summary>
        /// The Debug flag is marshaled explicitly as VARIANT_BOOL, so true crosses as -1 and false
        /// as 0. The boolean result has no MarshalAs and so uses the COM default, as
        /// CheckActivationKey does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Boolean RlmLog([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String String, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] System.Boolean Debug);
    }

    /// <summary>
    /// No InterfaceType attribute is present, so the runtime treats this interface as dual. Its
    /// first member sits in vtable slot 7, after the three IUnknown and four IDispatch methods, and
    /// the DispId values serve late-bound callers. get_NoOfRows is therefore slot 7 and
    /// set_CodeSymbol slot 13. Reordering members breaks early-bound calls even if the DispIds
    /// still match. TypeLibType only describes the type library entry and does not change how the
    /// runtime makes the calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("03277D3E-9CA1-42DD-8932-82EA377749BE")]
    [System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IUDENewRTOSSupport {

        /// <summary>
        /// Each page accessor takes the page number as its first argument. Because these are
        /// declared as get_ methods rather than as properties, C# callers invoke them as ordinary
        /// methods.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Int32 get_NoOfRows([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lPage);

        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.String get_PageHeader([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lPage);

        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.String get_ColumnHeader([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lPage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lColumn);

        /// <summary>
        /// A cell is addressed by page, row and column, in that order. All three are Int32, so
        /// swapping lRow and lColumn still compiles, and argument order is the only guard.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.String get_ArrayCell([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lPage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lRow, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lColumn);

        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Int32 get_SelectedRow([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lPage);

        /// <summary>
        /// The DispIds go from 11 to 14 here. They must match the native type library exactly, so
        /// renumbering them to close the gap would send late-bound calls to the wrong member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        System.Int32 get_CodeSymbolAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lSymbol);

        /// <summary>
        /// Takes an Int32 address and then a BSTR. With a void result, only the HRESULT comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_CodeSymbol([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lAddress, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String p1);
    }

    /// <summary>
    /// This interface also defaults to dual because no InterfaceType is given. Slot 7 holds the
    /// NoOfModes getter, slot 8 the ModeName indexer getter, slot 9 set_Mode, and so on down to
    /// slot 15 for GetEntry. Property getters take slots in declaration order just as methods do.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3A52BCEA-677C-4498-B638-A1FE428BB0CB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUDEPageTableView {

        [System.Runtime.InteropServices.DispId(1)]
        System.Int32 NoOfModes {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName turns this into a C# indexer, so view[2] calls the DispId 2 getter with
        /// lIndex 2, while late-bound callers see it as the ModeName property. Only a getter
        /// exists, so this member cannot change mode names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.IndexerName("ModeName")]
        System.String this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex] {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The argument crosses as a VARIANT whose type follows the managed object: a string
        /// becomes VT_BSTR, an int VT_I4 and null VT_EMPTY, so the native side sees whichever
        /// variant the caller's object produces. get_Mode, by contrast, returns a plain BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_Mode([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pbstr);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.String get_Mode();

        /// <summary>
        /// The VARIANT result is unwrapped into a managed object whose runtime type depends on the
        /// variant the native side fills in. For example, VT_I4 gives a boxed Int32 and a SAFEARRAY
        /// of BSTR gives string[], so callers must check the type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        object AttributeNames {
            [System.Runtime.InteropServices.DispId(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The value arrives as a VARIANT-backed object, not an Int32, so callers need a cast or a
        /// Convert call that matches the variant type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        object NoOfLevels {
            [System.Runtime.InteropServices.DispId(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The level is passed as an Int32 here, while NoOfLevels returns an object. A caller
        /// looping over levels must therefore convert that object to an integer first.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.String get_LevelName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lLevel);

        /// <summary>
        /// The 64-bit virtual address has no MarshalAs and crosses as an unsigned 64-bit integer.
        /// The result is a VARIANT unwrapped into an object, as with AttributeNames.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_VirtualAddrRange([System.Runtime.InteropServices.In()] System.UInt64 ullVirtAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lLevel);

        /// <summary>
        /// Returns five results through out parameters, in this order: value, entry type, physical
        /// address, attributes VARIANT and attribute mask. The entry type is the
        /// PAGE_TABLE_ENTRY_TYPE enum, carried as its underlying integer, and ComAliasName only
        /// records its type library name. On a failure HRESULT the exception is thrown before the
        /// caller can use any of the outputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetEntry([System.Runtime.InteropServices.In()] System.UInt64 ullVirtAddr, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lLevel, [System.Runtime.InteropServices.Out()] out System.UInt64 pullValue, [System.Runtime.InteropServices.ComAliasName("UDELib.PAGE_TABLE_ENTRY_TYPE")] [System.Runtime.InteropServices.Out()] out PAGE_TABLE_ENTRY_TYPE peType, [System.Runtime.InteropServices.Out()] out System.UInt64 pullPhysAddr, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pAttributes, [System.Runtime.InteropServices.Out()] out System.UInt64 pullAttributeMask);
    }

    /// <summary>
    /// An IUnknown-based interface, so its slots start at 3: the PlatformType getter is slot 3, its
    /// setter slot 4, the PlatformCtrlManager getter slot 5 and the SessionCtrlManager getter slot
    /// 6. The DispId attributes play no part in these calls because the interface has no IDispatch
    /// part.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4AF8A9AF-3043-4F52-B0F2-04A2740F6767")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUDEPlatformCtrlManager {

        /// <summary>
        /// Read and write share one DispId, as a COM property's get and put pair does. The enum
        /// crosses as its underlying integer, so a value outside the enum's named members passes
        /// through unchecked in either direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        UDELib.tagPlatformType PlatformType {
            [System.Runtime.InteropServices.DispId(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispId(1610678272)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Marshaled as IUnknown, so the caller receives a runtime callable wrapper typed as
        /// object. Casting it to an imported interface issues a QueryInterface, and if the object
        /// does not support that interface the cast throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        object PlatformCtrlManager {
            [System.Runtime.InteropServices.DispId(1610678274)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Follows the same IUnknown pattern as PlatformCtrlManager, one vtable slot later.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        object SessionCtrlManager {
            [System.Runtime.InteropServices.DispId(1610678275)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Dual by default, so NoOfRanges is slot 7 and get_NoOfRangeReturns is slot 29. The indexer
    /// and each per-range get_ or set_ member take an Int32 lIndex. The managed side keeps no count
    /// and checks no bounds, so the native object alone decides which indices are valid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("21663F67-AEA6-48B6-8CE5-406449FC09DF")]
    [System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IUDEProfilingResultObj {

        [System.Runtime.InteropServices.DispId(1)]
        System.Int32 NoOfRanges {
            [System.Runtime.InteropServices.DispId(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Follows the same indexer pattern as ModeName: results[i] calls DispId 2 with lIndex i
        /// and returns the BSTR as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.IndexerName("RangeName")]
        System.String this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex] {
            [System.Runtime.InteropServices.DispId(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Only the address comes back as a VARIANT-backed object. Length, hits and call counts are
        /// plain Int32 values, so only the address needs its runtime type checked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_RangeAddress([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        [System.Runtime.InteropServices.DispId(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Int32 get_RangeLength([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        [System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Int32 get_RangeHits([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        /// <summary>
        /// The per-range time getters and the ExecutionTime property all return R8 doubles, so
        /// fractional values pass through without any conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Double get_RangeExecutionTime([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        /// <summary>
        /// get_RangeType and set_RangeType share DispId 7 as a get and put pair: a late-bound
        /// caller picks read or write by the invoke kind, while early-bound calls use their
        /// separate slots 13 and 14. The enum travels as its underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        UDELib.tagRangeType get_RangeType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_RangeType([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex, [System.Runtime.InteropServices.In()] UDELib.tagRangeType peRangeType);

        [System.Runtime.InteropServices.DispId(8)]
        System.Int32 AllHits {
            [System.Runtime.InteropServices.DispId(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(9)]
        System.Double ExecutionTime {
            [System.Runtime.InteropServices.DispId(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// DateTime values cross as OLE Automation DATE doubles, so their precision and range are
        /// those of DATE rather than full DateTime ticks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        System.DateTime TraceStartTime {
            [System.Runtime.InteropServices.DispId(10)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(11)]
        System.DateTime TraceStopTime {
            [System.Runtime.InteropServices.DispId(11)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(12)]
        System.DateTime StgGenerationTime {
            [System.Runtime.InteropServices.DispId(12)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Int32 get_RangeCalled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        [System.Runtime.InteropServices.DispId(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Double get_ApproximatedRangeExecutionTime([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        /// <summary>
        /// Returned as a plain double with no scaling on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        System.Double PercentOfAssumedTimeStamps {
            [System.Runtime.InteropServices.DispId(15)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Double get_MinRangeExecutionTime([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        [System.Runtime.InteropServices.DispId(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Double get_MaxRangeExecutionTime([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);

        /// <summary>
        /// Takes four in-only arguments: a filter string, a report path, a 32-bit window handle and
        /// a flag sent as VARIANT_BOOL (-1 for true, 0 for false). Nothing comes back but the
        /// HRESULT, so a failed report shows up only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateHTMLReport([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String wszRangeFilter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String wszReportPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 WindowHandle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] System.Boolean bDoNotAskUser);

        /// <summary>
        /// IncrementUseCnt and DecrementUseCnt are ordinary calls in their own slots, 26 and 27,
        /// separate from IUnknown's AddRef and Release. The runtime never issues them itself:
        /// releasing the wrapper, through finalization or Marshal.ReleaseComObject, calls only
        /// Release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IncrementUseCnt();

        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DecrementUseCnt();

        [System.Runtime.InteropServices.DispId(21)]
        System.Int32 UseCnt {
            [System.Runtime.InteropServices.DispId(21)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This is the last member and occupies vtable slot 29, so every member above it must keep
        /// its place for this call to reach the right native method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Int32 get_NoOfRangeReturns([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 lIndex);
    }

    /// <summary>
    /// Inheriting IEnumerable lets C# foreach run over the native collection. Inherited managed
    /// interfaces add no vtable slots, so the redeclared GetEnumerator is slot 7 and get_Name slot
    /// 8.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A28F98CC-6317-433A-8D2B-94F5D7C5605E")]
    [System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface IUDEProfilingSources : System.Collections.IEnumerable {

        /// <summary>
        /// Redeclared with new so that it can carry DispId -4, DISPID_NEWENUM, and the
        /// EnumeratorToEnumVariantMarshaler, which wraps the native IEnumVARIANT in a managed
        /// IEnumerator. Items arrive as objects unwrapped from VARIANTs, so a foreach variable
        /// typed as anything other than object casts each item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomM" +
            "arshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The index is a VARIANT, so an Int32 arrives as VT_I4 and a string as VT_BSTR. The native
        /// collection decides which kinds it accepts, and one it rejects with a failure HRESULT
        /// surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.String get_Name([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Idx);
    }
}
