/*
 * Declares the managed side of a set of COM callback interfaces, plus two native structs, so .NET
 * code can call or implement them. Every interface is ComImport, so its methods have no managed
 * bodies. Most are dispatch interfaces, where calls travel through IDispatch::Invoke and each
 * method is matched by its DispId, not by its name or position. The ComVisible(false) delegates
 * copy single methods' parameter lists for managed handlers. No state is held here: the contract
 * is the GUIDs, DispIds and marshaling attributes, which must keep matching the COM type
 * definitions exactly.
 */
namespace UDELib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface identity COM uses in QueryInterface and connection lookups, so it
    /// must never be edited or reused for a different member set.
    /// </summary>
    [ComImport, Guid("04EF01D8-ABAE-44A5-9B08-B94672C77B24"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUDELicensesKeyRequestEvents
    {
        /// <summary>
        /// PreserveSig makes the managed return type the direct result, so the BSTR built by the
        /// implementer is marshaled back to the caller as a string instead of through a hidden out
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string NotifyLicenseKeyWanted([MarshalAs(UnmanagedType.BStr)] string wszArchitecture, [MarshalAs(UnmanagedType.BStr)] string wszInterfaceName, [MarshalAs(UnmanagedType.BStr)] string wszUDEReleaseDate, [MarshalAs(UnmanagedType.BStr)] string wszBaseKeyString);
    }

    /// <summary>
    /// Both methods are dispatched by DispId 1 and 2, so reordering them in source changes nothing,
    /// but renumbering breaks existing callers.
    /// </summary>
    [ComImport, Guid("C2D1ECBB-CE90-45B3-AE47-C83EDF4C558C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUDETargetInfoSelEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyInfoPathSelected([MarshalAs(UnmanagedType.BStr)] string pszNewInfoPath);
        /// <summary>
        /// Takes no arguments, so an Invoke call for this DispId must pass an empty parameter
        /// array.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void NotifyUserEndOfInput();
    }

    /// <summary>
    /// Its parameter list mirrors NotifyInfoPathSelected, including the BStr marshaling, so a
    /// handler can be forwarded one-to-one. ComVisible(false) keeps it out of any exported type
    /// library.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IUDETargetInfoSelEvents_NotifyInfoPathSelectedEventHandler([MarshalAs(UnmanagedType.BStr)] string pszNewInfoPath);

    [ComVisible(false)]
    public delegate void _IUDETargetInfoSelEvents_NotifyUserEndOfInputEventHandler();

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("33F1746D-DC0A-477D-B558-7B25BB148716")]
    public interface _IUDEToolbarClientsEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyComboBoxContentChanged();
    }

    /// <summary>
    /// The attribute order differs from neighbouring declarations, but attribute order has no
    /// effect; only the values matter.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("3997E9D4-1903-47C5-BC4D-E688DABAB876"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUDEToolbarCtrlEvents
    {
        /// <summary>
        /// [In] marks the tooltip text as copied into managed code only; changes a handler makes to
        /// the string are not marshaled back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyTooltipShow([In, MarshalAs(UnmanagedType.BStr)] string wszTooltipText);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyTooltipHide();
    }

    /// <summary>
    /// Parameterless, matching NotifyTooltipHide.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IUDEToolbarCtrlEvents_NotifyTooltipHideEventHandler();

    [ComVisible(false)]
    public delegate void _IUDEToolbarCtrlEvents_NotifyTooltipShowEventHandler([In, MarshalAs(UnmanagedType.BStr)] string wszTooltipText);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("6D8D3E55-33BA-4241-9DAC-9B2D89064C1D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUDEViewSrvEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyFrameTitleChanged([MarshalAs(UnmanagedType.BStr)] string wszNewFrameTitle);
        /// <summary>
        /// UnmanagedType.Struct on a ref object marshals it as a VARIANT passed by reference, so
        /// the handler sees whatever COM type the caller packed and may replace it, with the new
        /// value copied back on return.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyStatusBarChanged([MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        /// <summary>
        /// Marshaled the same way as NotifyStatusBarChanged: a VARIANT by reference whose content
        /// type is chosen by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void NotifyStatusBarTooltipsChanged([MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        /// <summary>
        /// The four edges arrive as separate 32-bit ints, not a packed rectangle struct, so each
        /// one is a plain positional argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void NotifyRepositionFrame(int left, int top, int right, int bottom);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyFrameTooltipChanged([MarshalAs(UnmanagedType.BStr)] string wszNewFrameTitle);
    }

    [ComImport, Guid("347353FB-7FEA-41C1-8819-BDB2821730ED"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IUDEViewSrvFrameIntfEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyFrameWindowClose();
    }

    /// <summary>
    /// DefaultMember names the DispId 0 method, which IDispatch treats as the default member. A
    /// late-bound call with no member name resolves to NotifyProgramLoadStarted.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), DefaultMember("NotifyProgramLoadStarted"), Guid("E1A4E634-6D04-4CE2-965E-3231FD1F965F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUDEWorkbenchConnectorEvents
    {
        /// <summary>
        /// DispId 0 is the dispatch default-value slot, so this method also answers calls made with
        /// DISPID_VALUE.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyProgramLoadStarted([MarshalAs(UnmanagedType.BStr)] string pszProgramPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyProgramLoaded([MarshalAs(UnmanagedType.BStr)] string pszProgramPath);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyIPChanged([MarshalAs(UnmanagedType.BStr)] string pszNewLocation, int lIndex);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyBreakpointAdded([MarshalAs(UnmanagedType.BStr)] string pszBreakDescription, int lIndex);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyBreakpointRemoved([MarshalAs(UnmanagedType.BStr)] string pszBreakDescription, int lIndex);
        /// <summary>
        /// Unlike its two neighbours, the int argument here is named as an enabled flag, not an
        /// index. It is a raw 32-bit value, so handlers should test it for zero or nonzero.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void NotifyBreakpointChanged([MarshalAs(UnmanagedType.BStr)] string pszBreakDescription, int lEnabled);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyRequestSourceFilePath([MarshalAs(UnmanagedType.BStr)] string pszSourcefileFragment);
    }

    /// <summary>
    /// Also uses DefaultMember, pointing at the DispId 0 method ConfigBlockConflict.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("CA8FDE5B-5057-4FBA-BA54-558348747770"), DefaultMember("ConfigBlockConflict")]
    public interface _IUECMessageEvents
    {
        /// <summary>
        /// Unlike most interfaces in this namespace, these methods lack PreserveSig, so their COM
        /// signatures are taken to return an HRESULT behind the void managed return.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        void ConfigBlockConflict([In, MarshalAs(UnmanagedType.BStr)] string Msg);
        /// <summary>
        /// The argument is marshaled as an interface pointer, so the handler receives a
        /// runtime-callable wrapper for the COM object rather than a copy of its data.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void ConfigBlockMultiConflict([In, MarshalAs(UnmanagedType.Interface)] IUECMessageEventInfoCont pIUECMessageEventInfoCont);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void LibraryNotLoaded([In, MarshalAs(UnmanagedType.BStr)] string msgSrc, [In, MarshalAs(UnmanagedType.BStr)] string Msg);
    }

    /// <summary>
    /// This is the only IUnknown-based interface here. Calls go through the vtable, so method
    /// order, not DispId, fixes each slot, and inserting a member ahead of PropertyChanged would
    /// shift it.
    /// </summary>
    [ComImport, Guid("B8679C42-32EC-43DD-8A29-320AEF59A1D7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IUECPropertyEvents
    {
        /// <summary>
        /// Declared without PreserveSig, so a failing HRESULT from the COM side is raised as a
        /// managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropertyChanged();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F1451A40-9F00-40CE-A08B-FFE6770D29C1")]
    public interface _IUdeAnimateQueueCtrlEvents
    {
        /// <summary>
        /// dwNewPeriod is unsigned 32-bit, so values above int.MaxValue arrive intact. For example,
        /// 3000000000 stays positive here but would wrap negative in an int.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyRunningPeriodChanged(uint dwNewPeriod);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyHoldedPeriodChanged(uint dwNewPeriod);
    }

    [ComVisible(false)]
    public delegate void _IUdeAnimateQueueCtrlEvents_NotifyHoldedPeriodChangedEventHandler(uint dwNewPeriod);

    [ComVisible(false)]
    public delegate void _IUdeAnimateQueueCtrlEvents_NotifyRunningPeriodChangedEventHandler(uint dwNewPeriod);

    /// <summary>
    /// The DispIds start at 11, not 1. Dispatch matches these exact numbers, so they must not be
    /// renumbered to close the gap.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("075941A6-C1DA-11D3-BF57-00609712565A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUdeCtrlHlpObjEvents
    {
        /// <summary>
        /// bValid is declared as int, not bool, so the handler gets the raw 32-bit value and must
        /// treat any nonzero value as true itself.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void OnRegValueFromTarget([In] int lRegValue, [In] int bValid);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void OnFinishedWrite([In] int lRegValue);
    }

    /// <summary>
    /// Mirrors OnFinishedWrite exactly, with [In] kept so the value is passed one way only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IUdeCtrlHlpObjEvents_OnFinishedWriteEventHandler([In] int lRegValue);

    [ComVisible(false)]
    public delegate void _IUdeCtrlHlpObjEvents_OnRegValueFromTargetEventHandler([In] int lRegValue, [In] int bValid);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("8298B252-B289-4376-9B23-B9F297B01D63")]
    public interface _IUdeLicSetupCtrlEvents
    {
        /// <summary>
        /// The mode travels as a raw uint, so handlers compare numbers directly; no managed enum is
        /// applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyLicenseCheckModeChanged(uint dwNewCheckMode);
        /// <summary>
        /// The selection arrives as a BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void NotifyLicenseCheckPortChanged([MarshalAs(UnmanagedType.BStr)] string wszCommDevSel);
    }

    [ComVisible(false)]
    public delegate void _IUdeLicSetupCtrlEvents_NotifyLicenseCheckModeChangedEventHandler(uint dwNewCheckMode);

    [ComVisible(false)]
    public delegate void _IUdeLicSetupCtrlEvents_NotifyLicenseCheckPortChangedEventHandler([MarshalAs(UnmanagedType.BStr)] string wszCommDevSel);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("08275078-E9F4-405E-8D06-C8E64FC4290B"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _MCDSGCovEvents
    {
        /// <summary>
        /// eNewState is a raw uint rather than an enum type, so any numeric value the caller sends
        /// is delivered without validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyStateChange([In] uint eNewState);
    }

    [ComVisible(false)]
    public delegate void _MCDSGCovEvents_NotifyStateChangeEventHandler([In] uint eNewState);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A049AC04-7514-4DD5-8161-AAFEDD5CACC5")]
    public interface _MaxSimTraceEvents
    {
        /// <summary>
        /// The trace type is typed as the MxDIProfileType_t enum, which is marshaled as its
        /// underlying integer. A value outside the defined members still arrives, just unnamed.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyTraceDataChanged([In] MxDIProfileType_t eTraceType, [In] uint ulAvailableItems);
    }

    [ComImport, Guid("93C72A1C-4F52-4B49-8307-CA57B6B2258A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ProfilingCtrlEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifySettingsChanged();
    }

    [ComVisible(false)]
    public delegate void _ProfilingCtrlEvents_NotifySettingsChangedEventHandler();

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E4B73D79-2175-45E2-A1BF-C98F23322050"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _RTOSCmdObjEvents
    {
        /// <summary>
        /// Column count comes before row count. Both are plain ints, so swapping them would compile
        /// but silently transpose the table.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyRTOSCmdChange([In] int iNoOfCols, [In] int iNoOfRows);
    }

    [ComVisible(false)]
    public delegate void _RTOSCmdObjEvents_NotifyRTOSCmdChangeEventHandler([In] int iNoOfCols, [In] int iNoOfRows);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("2A74C1DE-0F53-446A-B703-197DC47A73DF"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _RTOSStateEvents
    {
        /// <summary>
        /// Three unsigned values arrive in order: a type, the old state and the new state. A
        /// handler can see the transition without keeping the previous state itself.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyRTOSStateChange([In] uint eRTOSType, [In] uint eOldState, [In] uint eNewState);
    }

    [ComVisible(false)]
    public delegate void _RTOSStateEvents_NotifyRTOSStateChangeEventHandler([In] uint eRTOSType, [In] uint eOldState, [In] uint eNewState);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C71D5C1D-F203-43EB-965F-FE87B073E6C0"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _RTOSTableNavigationEvents
    {
        /// <summary>
        /// rows is a VARIANT passed by value and [In], so the handler reads whatever COM type was
        /// packed, and changes are not returned.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyNavigateTo([In] int Page, [In, MarshalAs(UnmanagedType.Struct)] object rows);
    }

    /// <summary>
    /// Sequential layout with Pack=8 keeps the single 64-bit field 8-byte aligned, matching the
    /// Win32 LARGE_INTEGER size of 8 bytes when passed to native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER
    {
        /// <summary>
        /// Holds the full 64-bit value, so there are no separate low and high halves to keep in
        /// sync.
        /// </summary>
        public long QuadPart;
    }

    /// <summary>
    /// Pack=4 with sequential layout means field order and sizes must match the native definition
    /// exactly. Reordering fContext and u would corrupt every marshaled copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle
    {
        /// <summary>
        /// A 32-bit int placed first, at offset 0.
        /// </summary>
        public int fContext;
        /// <summary>
        /// Starts at offset 4 because of the 4-byte int before it and the Pack=4 limit.
        /// </summary>
        public UDELib.__MIDL_IWinTypes_0009 u;
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("4C21A53A-3A60-4B1E-B09B-C35C51696683")]
    public interface _SrcModulPathRequest
    {
        /// <summary>
        /// The program id is passed as a uint next to the fragment string, so a handler can tell
        /// which program's module is meant.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestFullPathForSrcModul([In] uint dwProgId, [In, MarshalAs(UnmanagedType.BStr)] string wszModulFragment);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("632E0DF1-73C0-11D2-B2E8-00A02457BF0F"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _SymProcEvents
    {
        /// <summary>
        /// A single unsigned request value is the only payload.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void FireSymbolProcReadyState([In] uint uiRequest);
    }

    [ComVisible(false)]
    public delegate void _SymProcEvents_FireSymbolProcReadyStateEventHandler([In] uint uiRequest);

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("30E3A5AE-ACFA-46E5-AE40-FD11C3A5F1E9")]
    public interface _SymProcEvents2
    {
        /// <summary>
        /// Start address and length are signed 32-bit ints, so addresses at or above 0x80000000
        /// arrive as negative numbers and need an unchecked cast to uint to read correctly.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PatternWindowOpen([In] int nStartAddress, [In] int nLength);
        /// <summary>
        /// Same argument layout as PatternWindowOpen, so one handler shape fits both notifications.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PatternWindowClose([In] int nStartAddress, [In] int nLength);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("4B6FF163-8815-11D1-B222-00A02457BF0F"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _TargetStateEvents
    {
        /// <summary>
        /// Old and new states are both raw uints, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyStateChange([In] uint eOldState, [In] uint eNewState);
        /// <summary>
        /// Both IP values are 64-bit unsigned, so full 64-bit addresses pass through without
        /// truncation.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NotifyIPChange([In] ulong dwNewIP, [In] ulong dwAlternateIP);
        /// <summary>
        /// Carries no payload, so a handler only learns that the current IP is no longer valid, not
        /// which value was dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void NotifyIPInvalid();
    }
}
