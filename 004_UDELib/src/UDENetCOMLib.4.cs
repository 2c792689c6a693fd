/*
 * Declares COM interfaces for calling into native components: saving and loading tabs through a
 * storage object, an indexed container of string-valued items, reading samples and addresses out
 * of a trace, counting refresh and coverage clients, coverage storage settings, and start, stop
 * and clear for a trace addon. All but the last are IUnknown-based, so the runtime calls their
 * members purely by vtable slot in declaration order. Each property contributes its getter and
 * then its setter. Reordering, inserting or removing a member shifts every later slot. None is
 * PreserveSig, so returns are out-retval values and failing HRESULTs throw.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport, Guid("153D7F96-46DB-40C5-94C8-66C82B8D3341"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IA2LViewServer
    {
        /// <summary>
        /// The getter returns a BSTR and the setter takes one, and together they take the first two
        /// slots after the IUnknown methods.
        /// </summary>
        [DispId(1)]
        string ComponentName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StoreTabs([In, MarshalAs(UnmanagedType.Interface)] DIUDEStorage storage, [In, MarshalAs(UnmanagedType.Interface)] IProgressEvtSink pEvtSink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadTabs([In, MarshalAs(UnmanagedType.Interface)] DIUDEStorage storage, [In, MarshalAs(UnmanagedType.Interface)] IProgressEvtSink pEvtSink);
    }

    [ComImport, Guid("EB2A2F12-80A2-4F5D-A478-E7AC64A70D14"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActionCntrlCont
    {
        /// <summary>
        /// Size returns a plain uint as its out-retval value, and ElementAt takes a uint index into
        /// the same container.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint Size();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IActionCntrlItem ElementAt([In] uint Idx);
        /// <summary>
        /// Remove identifies the item by its interface pointer rather than by an index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] IActionCntrlItem pIItem);
        /// <summary>
        /// The appended item comes back as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IActionCntrlItem AppendEmpty();
    }

    [ComImport, Guid("122E913D-3029-4AEA-9CBE-D7D5D0D49180"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IActionCntrlItem
    {
        /// <summary>
        /// Because it is declared in the interface, this ToString is a vtable slot of its own, so a
        /// call through an IActionCntrlItem reference reaches the COM object rather than
        /// object.ToString.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string ToString();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetValue([In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectValue([In, MarshalAs(UnmanagedType.Interface)] IEnumItem pIItem, [In, MarshalAs(UnmanagedType.Interface)] IEnumItem pIUseargItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Validate([In, MarshalAs(UnmanagedType.Interface)] IGtqEnum pIPredefActnEnum);
        /// <summary>
        /// With no MarshalAs, this bool travels as the COM default VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetValid();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetDescription();
    }

    [ComImport, Guid("824BCD3D-2236-460E-B3A2-8A669E3FE582"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAdrTrace : IMsgTrace
    {
        /// <summary>
        /// GetSize and GetPos report through out parameters rather than return values, so each COM
        /// signature takes a single pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSize(out uint pSize);
        /// <summary>
        /// ppData is passed by value as a raw pointer, so the caller supplies the address that
        /// receives the data, and nothing is marshaled back into the IntPtr itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSample([In] uint Idx, out uint pSize, [Out] IntPtr ppData);
        /// <summary>
        /// The time for the sample at Idx comes back as a signed 64-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSampleTime([In] uint Idx, out long pTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPos(out uint pPos);
        /// <summary>
        /// The address is 64-bit even though the index and size are 32-bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTraceAdr([In] uint Idx, out ulong pAdr, out uint pSize);
    }

    [ComImport, Guid("84DFBDD9-A5FF-4803-A14D-7AE74C8E07FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAdrTraceClientRefresh
    {
        /// <summary>
        /// Every call names a uiTraceStreamId and passes how many clients to add or remove, and a
        /// uint is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint IncrementClientCnt([In] uint uiTraceStreamId, [In] uint ulClientCnt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint DecrementClientCnt([In] uint uiTraceStreamId, [In] uint ulClientCnt);
        /// <summary>
        /// These accessor-style names are plain methods that each take a stream id, and the flags
        /// they read and write are ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_ManualRefreshRequestPossible([In] uint uiTraceStreamId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartClientRefresh([In] uint uiTraceStreamId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_AllowAutomaticTraceResultProcessing([In] uint uiTraceStreamId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_AllowAutomaticTraceResultProcessing([In] uint uiTraceStreamId, [In] int pbAllow);
    }

    [ComImport,
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
     Guid("42BFF0D1-FF60-4558-B99B-63F6B34CA881")]
    public interface IAdrTraceCoverageConfig
    {
        /// <summary>
        /// StoragePath is a BSTR read and written as a managed string, and its getter and setter
        /// take two consecutive slots.
        /// </summary>
        [DispId(0x60010004)]
        string StoragePath { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The mode is a tagProfileStgMode enum value.
        /// </summary>
        [DispId(0x60010006)]
        tagProfileStgMode StorageMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(0x60010008)]
        int AutoRangeLimit { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The parent window is passed as an int handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowStorageFileDialog([In] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int IncrementCoverageClientRef();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DecrementCoverageClientRef();

        /// <summary>
        /// SnapShotPeriod comes after the two client-ref methods, so its accessors take the last
        /// two slots of the interface.
        /// </summary>
        [DispId(0x6001000f)]
        int SnapShotPeriod { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    [ComImport,
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
     Guid("6C9D3713-A1C7-4F53-8645-E288CB7BED4F")]
    public interface IAdrTraceProxyClientRefresh
    {
        /// <summary>
        /// These are the same counting calls as IAdrTraceClientRefresh, but without a stream id
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint IncrementClientCnt([In] uint ulClientCnt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint DecrementClientCnt([In] uint ulClientCnt);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartClientRefresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitialRefreshAllRersistStreamClients();
        /// <summary>
        /// Both flags have only a getter, so each adds one slot after
        /// InitialRefreshAllRersistStreamClients.
        /// </summary>
        int ManualRefreshRequiredByHW { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        int AllowAutomaticTraceResultProcessing { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }

    /// <summary>
    /// Without an InterfaceType attribute this interface is dual, and TypeLibType 0x1040 sets
    /// FDispatchable and FDual. Its members also carry dispatch ids, so late-bound callers reach
    /// Start, Stop and ClearTrace by ids 1, 2 and 7.
    /// </summary>
    [ComImport, Guid("C838DC26-DEA1-4540-A112-51575DBFF868"), TypeLibType((short) 0x1040)]
    public interface IArmEtmAddon : ITraceAddon
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Start();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void Stop();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearTrace();
    }
}
