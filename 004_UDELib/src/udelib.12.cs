#pragma warning disable CS1591

namespace UDELib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a dual interface, so it can be called through the vtable or through IDispatch by
    /// DispId. The native vtable order has to be kept when members are edited: moving a property
    /// shifts every slot after it, and the wrong native function gets called with no error.
    /// </summary>
    [ComImport, Guid("068A37AE-32E4-4981-A642-DDD22CD8E06E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IArmEtmSetup
    {
        /// <summary>
        /// Each accessor repeats the property's DispId, so late-bound get and put resolve to the
        /// same dispatch member.
        /// </summary>
        [DispId(1)]
        tagARMETMTRACETYPE traceType { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
        [DispId(10)]
        int StandardUseAdrTrigger { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In] set; }
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT in both directions, so the
        /// address value can be a number, a string or any other VARIANT type the native side
        /// accepts.
        /// </summary>
        [DispId(11)]
        object StandardAdrTrigger { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(12)]
        int StandardTriggerPos { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }
        [DispId(20)]
        object CodeRangeStartAdr { [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(20)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(21)]
        object CodeRangeEndAdr { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(22)]
        int CodeRangeTriggerPos { [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] [param: In] set; }
        [DispId(23)]
        int CodeRangeInclude { [MethodImpl(MethodImplOptions.InternalCall), DispId(23)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(23)] [param: In] set; }
    }

    /// <summary>
    /// This is an IUnknown-only interface, so calls go purely by vtable slot in declaration order
    /// and the DispIds play no part. Inserting, removing or reordering a method here breaks every
    /// call that follows it.
    /// </summary>
    [ComImport, Guid("78CAE978-1342-4545-9586-B502C78AC056"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBreakpointCont
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetSize();
        /// <summary>
        /// ElementAt takes a positional index, and Item and Remove take an identifier, so the two
        /// uint parameters are not interchangeable. Iterating from 0 to GetSize() - 1 with
        /// ElementAt visits each element by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEBreakpoint ElementAt([In] uint Idx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEBreakpoint Item([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEBreakpoint Add([In] tagBREAKPOINTTYPE Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll([In] tagBREAKPOINTTYPE Type);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Enable([In] uint ID, [In] int Enable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableAll([In] tagBREAKPOINTTYPE Type, [In] int Enable);
        /// <summary>
        /// Label and Address are marshaled as BSTRs, and multiCore is a plain 32-bit int with no
        /// bool conversion. Callers pass 0 or a nonzero value directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEBreakpoint CreateCodeBreakpoint([In, MarshalAs(UnmanagedType.BStr)] string Label, [In, MarshalAs(UnmanagedType.BStr)] string Address, [In] int multiCore);
        /// <summary>
        /// Load and Save each take a VARIANT, so the source or destination can be any value that
        /// fits in a VARIANT, as the native implementation interprets it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, MarshalAs(UnmanagedType.Struct)] object Source);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.Struct)] object destination);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveOnly([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssureSiblings([In] uint ID, [In] int bSet);
        /// <summary>
        /// A single call fills all four values through out parameters. The C# caller must supply
        /// four variables, and no value is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getCountOfHardwareCodeBreakpoints(out uint pResources, out uint pAvailable, out uint pUsed, out int pDefaultHw);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEBreakpoint GetBreakpointCausedLastBreak();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableAllTemporarily([In] int Enable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableAllMacroTemporarily([In] int Enable);
    }

    /// <summary>
    /// This dual interface is a control surface. Init takes a raw IUnknown, so any COM object can
    /// be passed, and the native side decides which interface to query on it.
    /// </summary>
    [ComImport, Guid("C9502361-BB56-11D1-B261-00A02457BF0F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IC16xIPCtrl
    {
        /// <summary>
        /// DispId -512 is the standard OLE font dispatch identifier. SpecialName with the let_
        /// prefix marks this as a property-put accessor exposed as a method, and the font crosses
        /// the boundary as an IFontDisp interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-512), SpecialName]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pDbgSrvUnknown);
    }

    /// <summary>
    /// This vtable-only interface keeps declaration order as its ABI, just as the breakpoint
    /// container does.
    /// </summary>
    [ComImport, Guid("53147E51-828B-11D1-B21D-00A02457BF0F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IC16xTargetInterface
    {
        /// <summary>
        /// The window handle is a 32-bit int, and the owner object is passed as a raw IUnknown with
        /// no specific interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddhWndToList(int lHwnd, uint uiMsg, [MarshalAs(UnmanagedType.IUnknown)] object pOnwUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovehWndFromList(int lHwnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SignalNewState([In] int bResult, [In] int bIPChanged);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEC16xContext ActualContextObj();
        /// <summary>
        /// pdwIdentifier is passed by reference in both directions. Its value on entry reaches
        /// native code, and whatever native code writes back replaces the caller's variable after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEC16xContext SavedContextObj([In, Out] ref uint pdwIdentifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveActualContext(int FireIpChange);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetIntLevelCheck();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetBreakTraceFlag();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUDEBrpObject GetBrpObjectCausedLastUnvisibleBreak();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CheckIfBreakCausedByList([In] int bUnvisible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndOfHLLTargetExecution();
    }

    /// <summary>
    /// This single-method callback interface is implemented by the party that receives coverage
    /// refresh notifications.
    /// </summary>
    [ComImport, Guid("E69C866E-2B48-47C1-90B2-066DD12804EA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICodeCoverageEvt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void onRefresh();
    }

    /// <summary>
    /// Both methods take int flags and a window handle as int, and the two strings are marshaled as
    /// BSTRs.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5505E67C-27F5-46CA-8766-95DEBE7755EC")]
    public interface ICodeCoverageHTMLReportGenerator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddHTMLReport([In, MarshalAs(UnmanagedType.BStr)] string wszRangeFilter, [In, MarshalAs(UnmanagedType.BStr)] string wszReportPath, [In] int bIncludeSources, [In] int bPropagateReport);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartHTMLReporting([In] int WindowHandle, [In] int bDoNotAskUser);
    }

    /// <summary>
    /// The DispIds climb by one per member in declaration order, starting at 1610678272, and the
    /// methods fill the gaps. For example, AddressRange sits between RangeLocation (1610678275) and
    /// AvailableSrcLines (1610678277), so it takes 1610678276 in that sequence. Keep this ordering
    /// in mind when checking against the native type library.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DC790BB1-7C24-40CC-B224-CE5FF0D01DDB")]
    public interface ICodeCoverageRange
    {
        /// <summary>
        /// Coverage and BranchCoverage are read-only doubles, and no setter is declared.
        /// </summary>
        [DispId(1610678272)]
        double Coverage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(1610678273)]
        string RangeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678274)]
        string ModuleName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678275)]
        string RangeLocation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The 64-bit address is the return value, and the instruction length comes back through
        /// the out parameter in the same call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong AddressRange(out uint pInstrLength);
        [DispId(1610678277)]
        int AvailableSrcLines { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName renames the indexer's accessor to SrcLinesRange. The element is returned as
        /// an untyped IUnknown object and has to be cast to the needed interface, which triggers a
        /// QueryInterface.
        /// </summary>
        [IndexerName("SrcLinesRange"), DispId(1610678278)]
        object this[[In] int lRangeIndex] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(1610678279)]
        int UncoveredInstructions { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This takes an index into the uncovered set whose size UncoveredInstructions reports.
        /// Like AddressRange, it returns the address and writes the length through an out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong UncoveredInstruction([In] int lRangeIndex, out uint pInstrLength);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object UncoveredInstructionDetails([In] int lRangeIndex);
        [DispId(1610678282)]
        int PartlycoveredInstructions { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// One call returns the address plus three out values: the length, the coverage and the
        /// branch coverage for that instruction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong PartlycoveredInstruction([In] int lRangeIndex, out uint pInstrLength, out uint puiCoverage, out uint puiBranchCoverage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object PartlycoveredInstructionDetails([In] int lRangeIndex);
        [DispId(1610678285)]
        double BranchCoverage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// The indexer is named CodeCoverageRange. It and HTMLReportObj both return raw IUnknown
    /// objects, so each result has to be cast before any member can be called on it.
    /// </summary>
    [ComImport, Guid("D8002925-B3DA-4918-8A1C-51693C022C91"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICodeCoverageResultObj
    {
        [DispId(1610678272)]
        int AvailableRanges { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [IndexerName("CodeCoverageRange"), DispId(1610678273)]
        object this[[In] int lRangeIndex] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(1610678274)]
        object HTMLReportObj { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// The timeout parameters of CreateSnapshot and CreateReports are unsigned 32-bit values and
    /// are passed through unchanged.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BA65FD0B-A69C-412C-BB4D-8F03551B323B")]
    public interface ICodeCoverageService
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowCodePosition([In] ulong dwCodeLocation, [In] tagTypeOfCodePos ePos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreeResultObject([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkCodeCoverageObj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetResult();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateSnapshot([In] uint uiTimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateReports([In] uint uiTimeOut);
        /// <summary>
        /// The result object arrives as an IUnknown. FreeResultObject takes the same kind of
        /// IUnknown parameter.
        /// </summary>
        [DispId(1610678279)]
        object CodeCoverageResultObj { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// Pages are addressed by a uint page number, and getNoOfPages reports how many exist.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("025FD43B-E1F4-4FDD-B72D-D205AAB39AE7")]
    public interface ICodeTraceStreamInterface
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint getNoOfPages();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getPageStream([In] uint Page);
        /// <summary>
        /// This returns two streams from one call: the code page stream as the return value and the
        /// data page stream through ppUnkDataPageStream. The data stream interface passed in is
        /// forwarded to native code as a raw IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object getCodeAndDataPageStream([In] uint Page, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnkDataStreamInterface, [MarshalAs(UnmanagedType.IUnknown)] out object ppUnkDataPageStream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void releasePageStream([In] uint Page);
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint getTraceId();
    }

    /// <summary>
    /// Name and Format can be read and written, while Type is read-only because it declares only a
    /// getter.
    /// </summary>
    [ComImport, Guid("C5ED1AE0-67D6-4FC0-8554-3E98F52599AD"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IColumn
    {
        [DispId(1)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        string Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        int Format { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
    }

    /// <summary>
    /// The interface derives from IEnumerable, so it works with foreach. The enumerator comes from
    /// the DispId -4 member declared below rather than from managed code.
    /// </summary>
    [ComImport, Guid("5607B948-5BD6-4AA3-85F9-9B7F9D6F642E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IColumns : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId 0 is the dispatch default member, so late-bound callers can index the collection
        /// directly without naming the property.
        /// </summary>
        [DispId(0)]
        IColumn this[[In] int Idx] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispId -4 is the standard new-enumerator identifier. The custom marshaler wraps the
        /// native IEnumVARIANT as a managed IEnumerator, and the new modifier hides
        /// IEnumerable.GetEnumerator so this version is the one bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        /// <summary>
        /// Only Type is required. Name and Format are marked Optional, so callers may leave them
        /// out, and all three are marshaled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Add([In, MarshalAs(UnmanagedType.BStr)] string Type, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Name, [Optional, In, MarshalAs(UnmanagedType.BStr)] string Format);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In] uint Idx);
    }
}
