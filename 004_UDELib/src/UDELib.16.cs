/*
 * Declares COM interfaces through which managed code calls an external component: defining and
 * reading profiling ranges and results, profiling callbacks and settings, colour and layout
 * properties of a program view, keyed lookup of string and numeric entries, and a command object
 * with returned lines. Every member is InternalCall on a ComImport interface, so there is no
 * managed body and the runtime forwards each call to the COM object behind the interface. Strings
 * are marshalled as BSTR or wide-char pointers, and object parameters as VARIANTs or interfaces,
 * as each member declares. For vtable-bound interfaces the declaration order fixes the slot each
 * call uses, so members must not be reordered or removed.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1040 combines the dual (0x40) and dispatchable (0x1000) type flags, so members
    /// are reachable both through the vtable in declaration order and through IDispatch by the
    /// DispId on each member.
    /// </summary>
    [Guid("A50E4F54-3C26-4094-8134-D8EED7D2D793"), ComImport, TypeLibType((short) 0x1040)]
    public interface IUDEProfilingSupport
    {
        /// <summary>
        /// lStart and lEnd are marshalled as VARIANTs, so the caller can pass any boxed value a
        /// VARIANT can carry, and the COM side decides what it accepts; eRangeType is passed by
        /// value as the tagRangeType enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void DefineRange([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.Struct)] object lStart, [In, MarshalAs(UnmanagedType.Struct)] object lEnd, [In] tagRangeType eRangeType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void ClearRanges();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void SnapShot();
        /// <summary>
        /// lIndex is passed straight through; any range check on it happens in the COM object, not
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void RemoveRange([In] int lIndex);
        /// <summary>
        /// The COM object returns the new filter's index through plIndex, but RemoveRangeFilter
        /// takes the filter string back, not this index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        void AddRangeFilter([In, MarshalAs(UnmanagedType.BStr)] string wszRangeFilter, out int plIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void RemoveRangeFilter([In, MarshalAs(UnmanagedType.BStr)] string wszRangeFilter);
        /// <summary>
        /// Reads one range back by index: the name is the BSTR return value, while start, end and
        /// type arrive as out parameters, with start and end as VARIANTs mirroring the inputs of
        /// DefineRange.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        string UserDefinedRange([In] int lIndex, [MarshalAs(UnmanagedType.Struct)] out object plStart, [MarshalAs(UnmanagedType.Struct)] out object plEnd, out tagRangeType peRangeType);
        /// <summary>
        /// The parent window handle is passed as a 32-bit int, not as an IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void ShowStorageFileDialog([In] int hParent);
        /// <summary>
        /// Takes the object as IUnknown, the same marshalling the ResultObject getter uses for its
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void ReleaseResultObject([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkResultObj);
        [DispId(0x1a)]
        string ProfilingSourceName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x1b)]
        object ResultObject { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(0x1c)]
        string ApplicationPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x1d)]
        string ExecTimeMeasurementUnit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown: there is no IDispatch access, so calls go only
    /// through vtable slots in declaration order, and no DispIds are declared.
    /// </summary>
    [Guid("204740C7-7765-48D0-AD8A-961253EBB0BC"), ComImport, InterfaceType((short) 1)]
    public interface IUDEProfilingSupport2
    {
        /// <summary>
        /// The callback is named by a string and the supporting object is passed as IDispatch, so
        /// the receiver can invoke it late-bound; lNewState is a plain int rather than an enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CallbackProfilingStateChange([In, MarshalAs(UnmanagedType.BStr)] string CallbackFunc, [In] int lNewState, [In, MarshalAs(UnmanagedType.IDispatch)] object pDispSupp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IncrementClientRef();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int DecrementClientRef();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestoreSettings([In, MarshalAs(UnmanagedType.IUnknown)] object pStgObj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StoreSetting();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cleanup();
        /// <summary>
        /// All four parameters are [In, Out] by reference: the COM side receives the caller's name,
        /// addresses and type and may overwrite any of them, and the changes are visible to the
        /// caller after the call. Addresses here are 64-bit integers, unlike the VARIANT bounds of
        /// DefineRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FilterRange([In, Out, MarshalAs(UnmanagedType.BStr)] ref string pwszRangeName, [In, Out] ref ulong pStartAddr, [In, Out] ref ulong pEndAddr, [In, Out] ref tagRangeType peRangeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ApplySettingsCompleted();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowCodePosition([In] ulong CodeLocation, [In] tagTypeOfProfCodePos ePos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyCreateHTMLReportCreated([In, MarshalAs(UnmanagedType.BStr)] string wszReportPath);
        /// <summary>
        /// Read-only: only a getter is declared.
        /// </summary>
        tagTypeOfFunctionProfiling TypeOfProfiling { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Extends IUDEStockProperties with colour, font and layout properties; as a dual, dispatchable
    /// interface, each property uses the same DispId for its getter and setter.
    /// </summary>
    [Guid("D07C49D5-FAD4-43B6-A582-A87C548A35FD"), TypeLibType((short) 0x1040), ComImport]
    public interface IUDEProgramViewProperties : IUDEStockProperties
    {
        /// <summary>
        /// DispIds -501, -512 and -513 are the standard OLE stock property ids for back colour,
        /// font and fore colour, which lets containers treat these as stock properties.
        /// </summary>
        [DispId(-501), ComAliasName("stdole.OLE_COLOR")]
        uint BackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(-501)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(-501)] set; }

        stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] set; }

        /// <summary>
        /// Bound to the same DispId as the Font property: the type library exposes two put forms
        /// for Font, and this method carries the by-value put while the property setter carries the
        /// by-reference one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [ComAliasName("stdole.OLE_COLOR"), DispId(-513)]
        uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(-513)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(-513)] set; }

        /// <summary>
        /// Keywords through IPBPText are all OLE_COLOR values held in a uint, each with its own
        /// DispId from 1 to 14 and with both a getter and a setter.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR"), DispId(1)]
        uint Keywords { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] set; }

        [ComAliasName("stdole.OLE_COLOR"), DispId(2)]
        uint Strings { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }

        [DispId(3), ComAliasName("stdole.OLE_COLOR")]
        uint LineNumbers { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] set; }

        [ComAliasName("stdole.OLE_COLOR"), DispId(4)]
        uint Comments { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }

        [ComAliasName("stdole.OLE_COLOR"), DispId(5)]
        uint Disassembler { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }

        [DispId(6), ComAliasName("stdole.OLE_COLOR")]
        uint Margin { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] set; }

        [DispId(7), ComAliasName("stdole.OLE_COLOR")]
        uint Watchtip { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }

        [DispId(8), ComAliasName("stdole.OLE_COLOR")]
        uint WatchtipText { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] set; }

        [DispId(9), ComAliasName("stdole.OLE_COLOR")]
        uint IP { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] set; }

        [DispId(10), ComAliasName("stdole.OLE_COLOR")]
        uint IPText { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] set; }

        [ComAliasName("stdole.OLE_COLOR"), DispId(11)]
        uint BP { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] set; }

        [ComAliasName("stdole.OLE_COLOR"), DispId(12)]
        uint BPText { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] set; }

        [ComAliasName("stdole.OLE_COLOR"), DispId(0x0d)]
        uint IPBP { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0d)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0d)] set; }

        [ComAliasName("stdole.OLE_COLOR"), DispId(14)]
        uint IPBPText { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: ComAliasName("stdole.OLE_COLOR")] get; [param: In, ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] set; }

        /// <summary>
        /// From here on the properties hold plain int or BSTR values rather than colours.
        /// </summary>
        [DispId(15)]
        int DefaultAppearance { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] set; }

        [DispId(0x10)]
        int TabMenu { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] set; }

        /// <summary>
        /// The tab stops travel as a single BSTR rather than a numeric list.
        /// </summary>
        [DispId(0x11)]
        string Tabstops { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] set; }

        [DispId(0x12)]
        int InfoMargin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] set; }

        [DispId(0x13)]
        int LineNumberDisplay { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] set; }
    }

    /// <summary>
    /// Vtable-only interface whose string arguments are LPWStr, so the marshaller passes a
    /// null-terminated wide-char buffer for each call instead of a BSTR, while QueryStringEntry
    /// still returns its result as a BSTR.
    /// </summary>
    [Guid("EB271F70-39ED-11D4-A3A7-0000B45B10B3"), ComImport, InterfaceType((short) 1)]
    public interface IUDEQueryEntry
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string QueryStringEntry([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry);
        /// <summary>
        /// Returns a 32-bit unsigned value, and the caller supplies ulDefault together with the
        /// entry name; QueryNumEntry64 is the 64-bit counterpart with the same argument shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint QueryNumEntry([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] uint ulDefault);
        /// <summary>
        /// AccPrivateInfo and AccPrivateConfig each take a key and return a DIUDEStorage interface,
        /// and RemovePrivateConfig takes the same kind of key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DIUDEStorage AccPrivateInfo([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DIUDEStorage AccPrivateConfig([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePrivateConfig([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrKey);
        /// <summary>
        /// Declared last, so it occupies the final vtable slot; any new member must come after it
        /// to keep the earlier slots stable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong QueryNumEntry64([In, MarshalAs(UnmanagedType.LPWStr)] string pcolestrEntry, [In] ulong ullDefault);
    }

    /// <summary>
    /// Dual, dispatchable interface for a command object: Command and CallbackFunc are read-write,
    /// while ObjID, NoOfLines, the indexed return strings, State and LastProcessed are read-only.
    /// </summary>
    [Guid("445FA36F-2A3E-44F1-9B0F-D82DE81FC56E"), TypeLibType((short) 0x1040), ComImport]
    public interface IUDERTOSCmdObj
    {
        [DispId(1)]
        int ObjID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        [DispId(2)]
        string Command { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }

        [DispId(3)]
        int NoOfLines { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }

        /// <summary>
        /// IndexerName makes this indexer appear as CmdReturnString rather than Item to reflection
        /// and other .NET languages; lIndex reaches the COM object unchanged, and the COM object
        /// decides which indices are valid.
        /// </summary>
        [IndexerName("CmdReturnString"), DispId(4)]
        string this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(5)]
        tagRTOSCmdObjState State { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// By default, DateTime marshals as an OLE Automation DATE, which carries no time zone
        /// information.
        /// </summary>
        [DispId(6)]
        System.DateTime LastProcessed { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// As in CallbackProfilingStateChange, the callback is named by a string rather than passed
        /// as a delegate or interface.
        /// </summary>
        [DispId(7)]
        string CallbackFunc { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
    }
}
