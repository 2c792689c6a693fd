/*
 * Declares managed views of COM dual interfaces so .NET code can call into a COM library through
 * runtime-callable wrappers. No logic runs here: every member is an InternalCall stub that the CLR
 * routes to the COM object. Each interface is bound to its registered definition by GUID, so
 * member order, DISPIDs and parameter types must match that definition, or calls reach the wrong
 * slot or fail. Objects pass between these interfaces as IDispatch pointers typed object, and most
 * addresses and sizes cross as VARIANTs, so callers cast results and choose the numeric type they
 * send.
 */
namespace UDELib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Name holds DISPID 0 and is also named by DefaultMember, so late-bound clients that read the
    /// object without naming a member get Name. The DISPIDs mix decimal and hex but run without
    /// gaps from 0 to 0x26 (38). Inserting a member in the middle would shift the vtable slot of
    /// every later member.
    /// </summary>
    [ComImport, Guid("D2C6635C-AF3A-4D6E-BD44-7F2A3F0A32D6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Name")]
    public interface DIUDECoreTester
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// CoreInfo, TargIntf and ErrorInfoSink come back as raw IDispatch pointers typed object,
        /// so callers must cast them or use late binding to reach their members.
        /// </summary>
        [DispId(1)]
        object CoreInfo { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(2)]
        object TargIntf { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [DispId(3)]
        int LastTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
        [DispId(4)]
        string LastError { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(5)]
        object ErrorInfoSink { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// The default PreserveSig behaviour applies to every method here. A failing HRESULT from
        /// the COM side is thrown as an exception, typically COMException, and the declared int,
        /// uint or bool is the retval, not a status code.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearErrorMessages();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int CheckErrorMessage([In, MarshalAs(UnmanagedType.BStr)] string Expected);
        [DispId(8)]
        uint NumOfCapabilities { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetCapabilityName([In] uint Index);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        uint GetCapabilityId([In] uint Index);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT whose type tag
        /// follows the boxed value. Passing 5 sends VT_I4, 5u sends VT_UI4 and 5L sends VT_I8. The
        /// same holds for every Addr, Size and BlockSize parameter below.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        uint QueryCapability([In, MarshalAs(UnmanagedType.Struct)] object Var);
        /// <summary>
        /// Optional without a default lets C# callers omit Var. The compiler then passes
        /// Type.Missing, which arrives as a VARIANT holding DISP_E_PARAMNOTFOUND, the usual marker
        /// for an argument that was not supplied. BlockSize, StartAddr and Options behave the same
        /// way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        int TestConnect([In, Optional, MarshalAs(UnmanagedType.Struct)] object Var);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        int TestReadWriteByte([In, MarshalAs(UnmanagedType.Struct)] object Addr);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        int TestReadWriteWord([In, MarshalAs(UnmanagedType.Struct)] object Addr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        int TestReadWriteDword([In, MarshalAs(UnmanagedType.Struct)] object Addr);
        /// <summary>
        /// Items crosses as a plain 32-bit int, while Addr keeps whatever VARIANT type its boxed
        /// value has.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        int TestReadWriteMultiByte([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In] int Items);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        int TestReadWriteMultiWord([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In] int Items);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        int TestReadWriteMultiDword([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In] int Items);
        /// <summary>
        /// TestUnaligned is declared as int, not bool, so callers pass a number. The signature
        /// alone fixes no mapping of values to meanings.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        int TestReadWriteBlock([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object Size, [In] int TestUnaligned);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        int TestCalcCrc([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object Size, [In] int TestUnaligned);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        int TestDownload([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object Size, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockSize);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        int TestReadLargeBlock([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object Size, [In, Optional, MarshalAs(UnmanagedType.Struct)] object BlockSize);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadApplication([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] int CrcCheck);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void Run([In, Optional, MarshalAs(UnmanagedType.Struct)] object StartAddr);
        [DispId(0x19)]
        int Running { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; }
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        void Break();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        void GoTo([In, MarshalAs(UnmanagedType.Struct)] object EndAddr, [In, Optional, MarshalAs(UnmanagedType.Struct)] object StartAddr);
        /// <summary>
        /// ProgramCounter is a VARIANT, so its boxed .NET type is whatever the COM side stores.
        /// Code that casts it must not assume one integer width.
        /// </summary>
        [DispId(0x1c)]
        object ProgramCounter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        void AddCodeBrp([In, MarshalAs(UnmanagedType.Struct)] object BreakAddr, [In] int HwBrp);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveCodeBrp([In, MarshalAs(UnmanagedType.Struct)] object BreakAddr);
        /// <summary>
        /// StartAddr and Timeout are passed directly as unsigned 32-bit values, not VARIANTs, so an
        /// address above 0xFFFFFFFF cannot be expressed here. pParams crosses as an IDispatch
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void ExecMonExt([In] uint StartAddr, [In, MarshalAs(UnmanagedType.IDispatch)] object pParams, [In] uint Timeout);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        int CheckMonExt([In, MarshalAs(UnmanagedType.IDispatch)] object pParams, [In] uint Timeout);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        int GetTrapState();
        /// <summary>
        /// CalcCrc takes uint StartAddr and Size, whereas TestCalcCrc takes VARIANT Addr and Size,
        /// so the two accept different argument types for similar inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        int CalcCrc([In] uint StartAddr, [In] uint Size);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        int TestReadBlockWithFlagArray([In, MarshalAs(UnmanagedType.Struct)] object Addr, [In, MarshalAs(UnmanagedType.Struct)] object Size1, [In, MarshalAs(UnmanagedType.Struct)] object Size2, [In] int flNoFilter, [In] uint ExpSet1, [In] uint ExpSet2);
        [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        object GetCore();
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        int GetCoreState();
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        int GetHaltedBy();
    }

    /// <summary>
    /// FNonExtensible marks the dispatch surface as fixed to the listed members. Inheriting
    /// IEnumerable lets C# foreach walk the collection through GetEnumerator.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("ED7185D7-E894-4130-8554-02287B1B6BDE")]
    public interface DIUDECounterCollection : IEnumerable
    {
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// The indexer sits at DISPID 0, the default member, and returns each item as a VARIANT.
        /// The signature does not fix whether indexing starts at 0 or 1.
        /// </summary>
        [DispId(0)]
        object this[[In] int lItem] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// DISPID -4 is DISPID_NEWENUM. The COM side hands back an IEnumVARIANT, and
        /// EnumeratorToEnumVariantMarshaler wraps it as an IEnumerator, so foreach yields each item
        /// as object. The new modifier hides IEnumerable.GetEnumerator so that this COM-bound
        /// member is the one called.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))] [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// DefaultMember names Supported, which holds DISPID 0, so a late-bound read of the object
    /// itself returns Supported.
    /// </summary>
    [ComImport, DefaultMember("Supported"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("381F5ABC-43AC-4E8B-B2CF-0F7B16592D5C")]
    public interface DIUDEDcacheHandler
    {
        [DispId(0)]
        bool Supported { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; }
        /// <summary>
        /// Get and set share DISPID 1, as COM property get/put pairs do. A bool on a COM interface
        /// marshals as VARIANT_BOOL by default, so true and false cross as -1 and 0.
        /// </summary>
        [DispId(1)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [param: In]
            set;
        }
        [DispId(2)]
        int NumOfRanges { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// GetRangeStart and GetRangeSize take the same Index, so one index reads both halves of a
        /// range. Both return VARIANTs, so the result's .NET type is decided at run time.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        object GetRangeStart([In] int Index);
        [return: MarshalAs(UnmanagedType.Struct)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        object GetRangeSize([In] int Index);
        /// <summary>
        /// AddRange returns int, while DeleteRange and DeleteAllRanges return bool. Callers must
        /// test each result by its own type.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int AddRange([In, MarshalAs(UnmanagedType.Struct)] object Start, [In, MarshalAs(UnmanagedType.Struct)] object Size);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteRange([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool DeleteAllRanges();
    }

    /// <summary>
    /// DefaultMember names Type at DISPID 0. Unlike the untyped IDispatch results elsewhere, Config
    /// and Status are marshaled as typed interfaces, so their members are checked at compile time.
    /// </summary>
    [ComImport, DefaultMember("Type"), Guid("6E4EAAFF-E935-4F70-8252-845CC41A8970"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface DIUDEDebugSystem
    {
        [DispId(0)]
        string Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        UDECompSetup Config { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        DIUDECompInfo Status { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool ReadStatus();
        [DispId(4)]
        bool ReadStatusSuccess { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        bool WriteConfigToTarget();
        [DispId(6)]
        bool WriteConfigSuccess { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        bool ResetConfigOnTarget();
        [DispId(8)]
        int NumOfFunctions { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetFunctionName([In] int Index);
        /// <summary>
        /// Name crosses as a BSTR, and Options may be omitted like other Optional VARIANTs. The
        /// VARIANT result is unboxed to whatever .NET type the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Struct)]
        object ExecuteFunction([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);
    }

    /// <summary>
    /// Factory interface: each Create method returns a COM object as an IDispatch pointer typed
    /// object. FNonExtensible fixes the dispatch surface to these members, whose DISPIDs start at
    /// 3.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("00AECEAD-ED3E-4C74-A9EC-B33FE1C500FF")]
    public interface DIUDEDllHost
    {
        /// <summary>
        /// Because these results are untyped, callers cast them to an interface. The cast goes
        /// through QueryInterface and throws InvalidCastException if the object does not support
        /// that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateUtilities();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateMemtool();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateMemtoolManager();
        [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        object CreateGangProgrammer();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateTargetManager();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateTargetTester();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateRawJtagSrv();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateCanRec();
    }
}
