/*
 * Declares COM interop types: one unsigned 64-bit struct, a set of dispatch-only interfaces whose
 * members are invoked by DispId, and delegate types hidden from COM whose parameter lists mirror
 * several of those interface methods. Each interface is bound to its COM counterpart by its GUID,
 * and each method by its DispId through IDispatch::Invoke. So neither value can change unless the
 * COM type library changes with it. Argument types are fixed by MarshalAs attributes, so the
 * managed side sees the same widths and encodings the COM side sends.
 */
namespace UDELib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sequential layout with 8-byte packing matches the natural alignment of the single 64-bit
    /// field, so the struct marshals as exactly 8 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _ULARGE_INTEGER
    {
        /// <summary>
        /// Holds the whole value, with no separate low and high fields, so the halves come from
        /// shifts: 0x100000002 gives a high part of 1 and a low part of 2.
        /// </summary>
        public System.UInt64 QuadPart;
    }

    /// <summary>
    /// ComImport with a fixed GUID binds to an existing COM definition; InterfaceIsIDispatch routes
    /// every call through IDispatch::Invoke keyed by DispId, not by vtable order.
    /// </summary>
    [ComImport()]
    [Guid("F0BC97FF-4F03-4E22-9D53-503AD7B7D72E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UDECodeCoverageEvents
    {
        /// <summary>
        /// lNoOfSamples is a signed 32-bit count; bFurtherDataFollow arrives as a VARIANT_BOOL,
        /// where COM true is -1 and false is 0, and is marshalled to a managed bool.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void NotifyCodeCoverageSamplesAvailable([In][MarshalAs(UnmanagedType.I4)] int lNoOfSamples, [In][MarshalAs(UnmanagedType.VariantBool)] bool bFurtherDataFollow);

        /// <summary>
        /// The path arrives as a BSTR and is marshalled to a managed string.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        void NotifyCodeCoverageHTMLReportAvailable([In][MarshalAs(UnmanagedType.BStr)] string wszHTMLReportFilePath);

        [PreserveSig]
        [DispId(3)]
        void NotifyCodeCoverageSettingsChanged();
    }

    [ComImport()]
    [Guid("64708E19-8082-44FC-8437-39ABCCA2CF91")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UDEExpressionsEvents
    {
        [PreserveSig]
        [DispId(1)]
        void NotifyExpressionChanged([In][MarshalAs(UnmanagedType.U4)] uint dwCauseOfChange);
    }

    [ComImport()]
    [Guid("323782EE-632C-445A-95BB-7809888DCD0A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UDEProfilingStateEvents
    {
        /// <summary>
        /// Both states travel as unsigned 32-bit numbers rather than as an enum type, so a receiver
        /// compares raw values.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void NotifyProfilingStateChange([In][MarshalAs(UnmanagedType.U4)] uint eOldState, [In][MarshalAs(UnmanagedType.U4)] uint eNewState);

        [PreserveSig]
        [DispId(2)]
        void NotifyProfilingSettingsChange();

        [PreserveSig]
        [DispId(3)]
        void NotifyProfilingNewHTMLReport([In][MarshalAs(UnmanagedType.BStr)] string wszHTMLReportFile);

        [PreserveSig]
        [DispId(4)]
        void NotifyProfilingRefreshChange();
    }

    [ComImport()]
    [Guid("21E28523-C3D4-4B8F-9AB2-94BC0DC33993")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UECUseCaseHandlerEvents
    {
        /// <summary>
        /// Neither parameter has an explicit [In], which for by-value arguments is the default
        /// direction anyway; the name is still marshalled as a BSTR and the index as U4.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void NotifyTraceUseCaseHandlerConfigBlockRefresh([MarshalAs(UnmanagedType.BStr)] string wszName, [MarshalAs(UnmanagedType.U4)] uint uiBlockIndex);
    }

    [ComImport()]
    [Guid("1CC84D7F-5AA0-49A5-AFFC-C98AF29CE638")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UECUseCaseTemplateCollectionEvents
    {
        [PreserveSig]
        [DispId(1)]
        void NotifyTraceUseCaseTemplateCollectionSettingsChanged();

        [PreserveSig]
        [DispId(2)]
        void NotifyTraceUseCaseTemplateSetupDisconnect();

        [PreserveSig]
        [DispId(3)]
        void NotifyTraceUseCaseTemplateCloseParameterView();

        [PreserveSig]
        [DispId(4)]
        void NotifyTraceUseCaseTemplateConfigBlockRefresh([MarshalAs(UnmanagedType.BStr)] string wszName, [MarshalAs(UnmanagedType.U4)] uint uiBlockIndex);
    }

    [ComImport()]
    [Guid("9C52DAC7-123B-11D5-9747-005004F6C039")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeCommQueueEvents
    {
        /// <summary>
        /// dwMemAddr is a 64-bit unsigned address. The last argument is a VARIANT that the runtime
        /// converts to the matching managed object, so its concrete type is only known at run time.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void NotifyUserWriteTarget([In][MarshalAs(UnmanagedType.U8)] ulong dwMemAddr, [In][MarshalAs(UnmanagedType.U4)] uint ulItems, [In][MarshalAs(UnmanagedType.Struct)] object Variant);
    }

    [ComImport()]
    [Guid("EA63A6ED-A575-4DE4-B124-238E5112DA7B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeCommObjectEvents
    {
        /// <summary>
        /// Because hResult uses UnmanagedType.Error, the HRESULT arrives as a raw int and is never
        /// raised as an exception; by COM convention a negative value means failure. pUnkCommObj is
        /// an IUnknown reference surfaced as object.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void NotifyCommObjProccessed([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkCommObj, [In][MarshalAs(UnmanagedType.I4)] int lQueueHandle, [In][MarshalAs(UnmanagedType.Error)] int hResult);

        [PreserveSig]
        [DispId(2)]
        void NotifyCommObjRemoved([In][MarshalAs(UnmanagedType.IUnknown)] object pUnkCommObj, [In][MarshalAs(UnmanagedType.I4)] int lQueueHandle);
    }

    /// <summary>
    /// DispIds here start at 3. That is valid because Invoke matches by number, not by position in
    /// the interface.
    /// </summary>
    [ComImport()]
    [Guid("33BE8E2A-070E-4A61-8C01-3AC886961B27")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeDbgSrvEvents
    {
        /// <summary>
        /// Both arguments are COM objects marshalled as IUnknown and handed over as plain object
        /// references.
        /// </summary>
        [DispId(3)]
        void Init([In][MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In][MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);

        [DispId(4)]
        void RestoreSettings();

        [DispId(5)]
        void Cleanup();

        [DispId(6)]
        void StoreSettings();
    }

    [ComImport()]
    [Guid("8C192562-B321-46E2-AFE2-3DE5A1D9CB9F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeHardwareResetEvents
    {
        [PreserveSig]
        [DispId(1)]
        void NotifyBeforeTargetReset();

        [PreserveSig]
        [DispId(2)]
        void NotifyAfterTargetReset();
    }

    [ComImport()]
    [Guid("7662814D-DC20-4183-9021-BC4F3CD79AFB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeMultiCoreRunCtrlEvents
    {
        [PreserveSig]
        [DispId(1)]
        void NotifyPrepareMultiCoreRunControlGo();

        [PreserveSig]
        [DispId(2)]
        void NotifyPrepareMultiCoreRunControlStepIn();

        [PreserveSig]
        [DispId(3)]
        void NotifyPrepareMultiCoreRunControlStepOver();

        [PreserveSig]
        [DispId(4)]
        void NotifyPrepareMultiCoreRunControlStepOut();

        [DispId(5)]
        void NotifyPrepareMultiCoreRunControlBreak();

        /// <summary>
        /// The only member in this file that returns a value: the implementer hands a COM object,
        /// marshalled as IUnknown, back to the caller.
        /// </summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(6)]
        object NotifyGetMultiCoreRunControlGroup();
    }

    [ComImport()]
    [Guid("8B19C350-799B-444B-9BED-D54A5DBB73D2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeTargetPatternChangeEvents
    {
        /// <summary>
        /// The only DispId is 3, and it must equal the number the COM source passes to Invoke.
        /// dwStartAddr is 64-bit, while the id and length are 32-bit.
        /// </summary>
        [DispId(3)]
        void NotifyProgramPatternChanged([In][MarshalAs(UnmanagedType.U4)] uint dwProgId, [In][MarshalAs(UnmanagedType.U8)] ulong dwStartAddr, [In][MarshalAs(UnmanagedType.U4)] uint dwPatternLength);
    }

    /// <summary>
    /// DispIds run 1, 2, 4, 5; the absent 3 is harmless because dispatch looks each number up
    /// directly.
    /// </summary>
    [ComImport()]
    [Guid("05BE2399-06E0-11D4-95FF-005004F6C039")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeTargetPatternEvents
    {
        [PreserveSig]
        [DispId(1)]
        void NotifyProgramLoadStart([In][MarshalAs(UnmanagedType.U4)] uint dwProgId, [In][MarshalAs(UnmanagedType.VariantBool)] bool bFirstLoad);

        [PreserveSig]
        [DispId(2)]
        void NotifyProgramLoaded([In][MarshalAs(UnmanagedType.U4)] uint dwProgId, [In][MarshalAs(UnmanagedType.U4)] uint dwPatternLength);

        /// <summary>
        /// eResetType is passed as the tagRESETTYPE enum with no MarshalAs override, so its
        /// underlying integer value is marshalled unchanged.
        /// </summary>
        [PreserveSig]
        [DispId(4)]
        void NotifyTargetResetOccur([In] tagRESETTYPE eResetType, [In][MarshalAs(UnmanagedType.I4)] int lNoOIPValuesFollows);

        [PreserveSig]
        [DispId(5)]
        void NotifyShutDown();
    }

    [ComImport()]
    [Guid("28A4C16B-78F8-11D5-9821-005004F6C039")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeTargetPrgExecMEvents
    {
        [PreserveSig]
        [DispId(1)]
        void NotifyProgramTimeMeaStart([In][MarshalAs(UnmanagedType.U4)] uint dwRunningThreadID);

        [PreserveSig]
        [DispId(2)]
        void NotifyProgramTimeMeaStop([In][MarshalAs(UnmanagedType.U4)] uint dwRunningThreadID);
    }

    [ComImport()]
    [Guid("2922382D-EF6C-4602-B78E-EB6A75F9C04C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeUserBrpListEvents
    {
        /// <summary>
        /// bAdded is a plain 32-bit integer, not a VariantBool, so a receiver sees the raw number
        /// and should test it against zero rather than against a specific true value.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void NotifyCodeBrpListChanged([In][MarshalAs(UnmanagedType.U4)] uint dwIndex, [In][MarshalAs(UnmanagedType.I4)] int bAdded);

        [PreserveSig]
        [DispId(2)]
        void NotifyCodeBreakpointChanged([In][MarshalAs(UnmanagedType.U4)] uint dwIndex);

        /// <summary>
        /// Same shape as the code-breakpoint pair above. dwIndex identifies the entry and bAdded is
        /// again a raw integer flag.
        /// </summary>
        [PreserveSig]
        [DispId(3)]
        void NotifyDataBrpListChanged([In][MarshalAs(UnmanagedType.U4)] uint dwIndex, [In][MarshalAs(UnmanagedType.I4)] int bAdded);

        [PreserveSig]
        [DispId(4)]
        void NotifyDataBreakpointChanged([In][MarshalAs(UnmanagedType.U4)] uint dwIndex);
    }

    [ComImport()]
    [Guid("42744869-B9B8-11D4-969A-005004F6C039")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _UdeUserStreamEvents
    {
        /// <summary>
        /// Each buffer call passes two signed 32-bit counts as separate I4 arguments; neither is
        /// converted or combined during marshalling.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void NotifyUserStreamRXBuffer([In][MarshalAs(UnmanagedType.I4)] int lRxBytesWaiting, [In][MarshalAs(UnmanagedType.I4)] int lRxBytesWaitingChanges);

        [PreserveSig]
        [DispId(2)]
        void NotifyUserStreamTXBuffer([In][MarshalAs(UnmanagedType.I4)] int lTxBytesWaiting, [In][MarshalAs(UnmanagedType.I4)] int lTxBytesWaitingChanges);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of any COM export. Each signature repeats a
    /// callback's parameters, so for example NotifyProgramLoadStart's (uint, bool) appears in its
    /// handler below.
    /// </summary>
    [ComVisible(false)]
    public delegate void _TargetStateEvents_NotifyIPChangeEventHandler([In] ulong dwNewIP, [In] ulong dwAlternateIP);
    [ComVisible(false)]
    public delegate void _TargetStateEvents_NotifyIPInvalidEventHandler();
    [ComVisible(false)]
    public delegate void _TargetStateEvents_NotifyStateChangeEventHandler([In] uint eOldState, [In] uint eNewState);
    [ComVisible(false)]
    public delegate void _UdeDbgSrvEvents_CleanupEventHandler();
    [ComVisible(false)]
    public delegate void _UdeDbgSrvEvents_RestoreSettingsEventHandler();
    [ComVisible(false)]
    public delegate void _UdeDbgSrvEvents_StoreSettingsEventHandler();
    /// <summary>
    /// The return attribute marshals the handler's result as IUnknown, matching the return of
    /// NotifyGetMultiCoreRunControlGroup.
    /// </summary>
    [ComVisible(false)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public delegate object _UdeMultiCoreRunCtrlEvents_NotifyGetMultiCoreRunControlGroupEventHandler();
    [ComVisible(false)]
    public delegate void _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlBreakEventHandler();
    [ComVisible(false)]
    public delegate void _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlGoEventHandler();
    [ComVisible(false)]
    public delegate void _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepInEventHandler();
    [ComVisible(false)]
    public delegate void _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepOutEventHandler();
    [ComVisible(false)]
    public delegate void _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepOverEventHandler();
    /// <summary>
    /// Keeps the 64-bit start address and the two 32-bit values in the same order as
    /// NotifyProgramPatternChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _UdeTargetPatternChangeEvents_NotifyProgramPatternChangedEventHandler([In] uint dwProgId, [In] ulong dwStartAddr, [In] uint dwPatternLength);
    [ComVisible(false)]
    public delegate void _UdeTargetPatternEvents_NotifyProgramLoadStartEventHandler([In] uint dwProgId, [In] bool bFirstLoad);
    [ComVisible(false)]
    public delegate void _UdeTargetPatternEvents_NotifyProgramLoadedEventHandler([In] uint dwProgId, [In] uint dwPatternLength);
    [ComVisible(false)]
    public delegate void _UdeTargetPatternEvents_NotifyShutDownEventHandler();
    /// <summary>
    /// Takes the same tagRESETTYPE value and signed count as NotifyTargetResetOccur, so that call's
    /// arguments can be forwarded unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _UdeTargetPatternEvents_NotifyTargetResetOccurEventHandler([In] tagRESETTYPE eResetType, [In] int lNoOIPValuesFollows);
    /// <summary>
    /// Matches NotifyUserStreamRXBuffer's two signed counts.
    /// </summary>
    [ComVisible(false)]
    public delegate void _UdeUserStreamEvents_NotifyUserStreamRXBufferEventHandler([In] int lRxBytesWaiting, [In] int lRxBytesWaitingChanges);
    [ComVisible(false)]
    public delegate void _UDEProfilingStateEvents_NotifyProfilingRefreshChangeEventHandler();
    [ComVisible(false)]
    public delegate void _UDEProfilingStateEvents_NotifyProfilingSettingsChangeEventHandler();
    /// <summary>
    /// This is the only delegate here that repeats U4 MarshalAs on its parameters. The values are
    /// the same unsigned 32-bit states that NotifyProfilingStateChange receives.
    /// </summary>
    [ComVisible(false)]
    public delegate void _UDEProfilingStateEvents_NotifyProfilingStateChangeEventHandler([In, MarshalAs(UnmanagedType.U4)] uint eOldState, [In, MarshalAs(UnmanagedType.U4)] uint eNewState);
}
