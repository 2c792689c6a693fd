/*
 * Declares managed wrappers for COM classes and the enums passed to them. Each class carries a
 * Guid CLSID with ComImport, so `new` asks COM to create that object instead of running managed
 * code. Every member is an extern InternalCall stub that the runtime forwards through the listed
 * interfaces into the native object. Without PreserveSig, a failing HRESULT surfaces as a managed
 * exception. Init, Cleanup and settings members are declared, but these declarations enforce no
 * call order.
 */
namespace UDELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the class creatable. ClassInterfaceType.None means no class interface is
    /// generated, so calls resolve through IUDERTOSSupport and OrtiRTOSSupport.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("87ED1CE3-40D7-45DF-9A65-53CED1C25454")]
    public class OrtiRTOSSupportClass : IUDERTOSSupport, OrtiRTOSSupport
    {
        /// <summary>
        /// The result is an IDispatch pointer typed as object, so callers reach its members through
        /// late binding such as dynamic or reflection. DispId 3 is the identifier that late-bound
        /// callers use.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateRTCmdObj();
        /// <summary>
        /// The argument is marshaled as IDispatch. A managed object passed here is exposed to
        /// native code through a COM-callable wrapper.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecRTCmdObj([In, MarshalAs(UnmanagedType.IDispatch)] object pDispRTCmdObj);
    }

    /// <summary>
    /// None of these members carries a DispId, so calls go through the vtables of the three listed
    /// interfaces rather than by dispatch identifier.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("B1EBF07F-F5A5-4C6A-B2CF-D1C8AF960FA0"), ClassInterface(ClassInterfaceType.None)]
    public class OrtiTableFormatterClass : IOrtiTableControl, OrtiTableFormatter, IUDENewRTOSSupport
    {
        /// <summary>
        /// The managed string is copied into a BSTR. The name goes to the native side as given,
        /// with no managed path check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadOrtiFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnloadOrtiModel();
        /// <summary>
        /// The SpecialName get_ prefix marks this as the accessor of a parameterized property. C#
        /// cannot declare such properties, so the page index is passed as an ordinary argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_NoOfRows([In] int lPage);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PageHeader([In] int lPage);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ColumnHeader([In] int lPage, [In] int lColumn);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ArrayCell([In] int lPage, [In] int lRow, [In] int lColumn);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_SelectedRow([In] int lPage);
        /// <summary>
        /// The address comes back as a 32-bit int, while the download members of PCPArchSrvClass
        /// use ulong addresses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_CodeSymbolAddress([In] int lSymbol);
        /// <summary>
        /// This is a property setter. By COM convention the last parameter, p1, is the assigned
        /// value, and lAddress is the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_CodeSymbol([In] int lAddress, [In, MarshalAs(UnmanagedType.BStr)] string p1);
    }

    /// <summary>
    /// This class implements the same IUDERTOSSupport as OrtiRTOSSupportClass, with the same
    /// DispIds 3 and 4, so late-bound code can drive either object the same way.
    /// </summary>
    [ComImport, Guid("B78CD171-F546-44CB-BBEC-80FF969E758B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OrtiTableSnapshotClass : IUDERTOSSupport, OrtiTableSnapshot
    {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateRTCmdObj();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecRTCmdObj([In, MarshalAs(UnmanagedType.IDispatch)] object pDispRTCmdObj);
    }

    [ComImport, Guid("A5930F13-21D9-4F2D-92B4-58D6B3D4A505"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OrtiViewClass : DIUDEOrtiView, OrtiView, IUdeViewSrv
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();
        /// <summary>
        /// Both arguments are marshaled as IUnknown, so any COM object, or any managed object
        /// through its wrapper, passes marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkDbgSrv, [In, MarshalAs(UnmanagedType.IUnknown)] object pIUnkStg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        /// <summary>
        /// Casting the returned object to a COM interface performs QueryInterface. If the object
        /// lacks that interface, the cast throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDbgServer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HelpFunc([In] uint uiHelpContext);
    }

    /// <summary>
    /// Values are explicit, 0 through 9. They are the integers that cross the COM boundary, so
    /// renumbering changes what native code receives. The last two members report failures rather
    /// than entry kinds, and a switch over this enum must handle them.
    /// </summary>
    public enum PAGE_TABLE_ENTRY_TYPE
    {
        INVALID_DESCRIPTOR = 0,
        SECTION_DESCRIPTOR = 1,
        SUPERSECTION_DESCRIPTOR = 2,
        SMALLPAGE_DESCRIPTOR = 3,
        LARGEPAGE_DESCRIPTOR = 4,
        BLOCK_DESCRIPTOR = 5,
        PAGE_DESCIPTOR = 6,
        TABLE_DESCRIPTOR = 7,
        INTERNAL_ERROR = 8,
        READ_ERROR = 9
    }

    /// <summary>
    /// Members are numbered explicitly from 0 to 5, and those integers are what get marshaled.
    /// </summary>
    public enum PARAMSELECT
    {
        PARAMSELECT_Name = 0,
        PARAMSELECT_Value = 1,
        PARAMSELECT_DontEval = 2,
        PARAMSELECT_MemSize = 3,
        PARAMSELECT_Display = 4,
        PARAMSELECT_Alias = 5
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list ending in a double null; here it names one
    /// event source. Handlers added through _TargetStateEvents_Event are connected by the runtime
    /// to that source through COM connection points.
    /// </summary>
    [ComSourceInterfaces("UDELib._TargetStateEvents\0\0"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("5675C8D4-AC70-456E-9C78-FD3FA8189DE6"), ClassInterface(ClassInterfaceType.None)]
    public class PCPArchSrvClass : IUdeTargSrv, PCPArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
    {
        /// <summary>
        /// DispIds 1 to 9 cover the IUdeTargSrv members. The IOleCommandTarget and other members
        /// below have none and are reached through their vtables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.IUnknown)] object pIStorage, [In, MarshalAs(UnmanagedType.IUnknown)] object pIGUIServer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void RestoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Cleanup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void StoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetTargetInterfaceObj();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern uint GetArchId();
        /// <summary>
        /// With a void return, the only outcome the caller sees is success or an exception from a
        /// failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void CheckLicense([In, MarshalAs(UnmanagedType.BStr)] string key);
        /// <summary>
        /// Under the IOleCommandTarget contract, cCmds gives the number of command entries starting
        /// at prgCmds. Here that start is passed as a ref to one _tagOLECMD, and the native side
        /// may write results back into it and into pCmdText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In, Out] ref _tagOLECMD prgCmds, [In, Out] ref _tagOLECMDTEXT pCmdText);
        /// <summary>
        /// pvaIn and pvaOut are marshaled as VARIANTs. pvaOut is in/out, so a value the callee
        /// writes replaces the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
        /// <summary>
        /// hWnd is passed by reference, so native code receives the address of the caller's int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovehWndFromList(ref int hWnd);
        /// <summary>
        /// The getter of a parameterized property, called as a method with three arguments. It
        /// returns an int mask computed natively from the old mask, the new state and the clear
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);
        /// <summary>
        /// The instruction pointer is passed as a 64-bit ulong.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireNewInstructionPointer(ulong newNewIP);
        /// <summary>
        /// abBuffer is a ref to a single byte, so the native side receives the address of that
        /// byte. A caller passing array data hands over its first element, and the array must be
        /// large enough for what ulItems describes. pRanges is filled on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AllocatePatternRange([In] ulong dwAddr, [In] uint ulItems, [In] ref byte abBuffer, [In] tagDOWNLOADSECTION sSec, [In] uint dwProgId, [In] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);
        /// <summary>
        /// The count of removed items comes back through pulItems, not as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRange([In] ulong dwAddr, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteProgIDRanges([In] uint dwProgId, out uint pulItems);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearRangeList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertRangesInDownloadQueue();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRangesOfDownloadQueue();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("UDELib._UDEProfilingStateEvents\0\0"), Guid("8473FE8D-FE11-46DC-A8BD-0C81DD25430A")]
    public class PMaxsimClass : IUDEProfilingSupport, PMaxsim, _UDEProfilingStateEvents_Event, IUDEComponent
    {
        /// <summary>
        /// lStart and lEnd are VARIANTs, so the marshaler converts whatever managed value is
        /// passed, such as an int or a string, to the matching VARIANT type.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefineRange([In, MarshalAs(UnmanagedType.BStr)] string bsName, [In, MarshalAs(UnmanagedType.Struct)] object lStart, [In, MarshalAs(UnmanagedType.Struct)] object lEnd, [In] tagRangeType eRangeType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void ClearRanges();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void SnapShot();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void RemoveRange([In] int lIndex);
        /// <summary>
        /// DispIds in hex: 0x11 is 17 and 0x12 is 18. The index of the added filter comes back
        /// through plIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern void AddRangeFilter([In, MarshalAs(UnmanagedType.BStr)] string wszRangeFilter, out int plIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void RemoveRangeFilter([In, MarshalAs(UnmanagedType.BStr)] string wszRangeFilter);
        /// <summary>
        /// Returns the range name and fills start, end and type for the range at lIndex, which is
        /// the same index that RemoveRange takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UserDefinedRange([In] int lIndex, [Out, MarshalAs(UnmanagedType.Struct)] out object plStart, [Out, MarshalAs(UnmanagedType.Struct)] out object plEnd, out tagRangeType peRangeType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern void ShowStorageFileDialog([In] int hParent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void ReleaseResultObject([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkResultObj);
        /// <summary>
        /// Each property has only a get accessor, so it is read-only. The property and the getter
        /// both carry DispId 0x1a, which is 26.
        /// </summary>
        [DispId(0x1a)]
        public virtual extern string ProfilingSourceName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x1b)]
        public virtual extern object ResultObject { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(0x1c)]
        public virtual extern string ApplicationPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x1d)]
        public virtual extern string ExecTimeMeasurementUnit { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Optional affects only callers that honour it, such as late-bound ones. A C# caller must
        /// still supply an out argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName([MarshalAs(UnmanagedType.BStr), Optional] out string pbstrDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion([MarshalAs(UnmanagedType.Interface), Optional] out IUDEVersionInfo ppVersionInfo);
        /// <summary>
        /// The window handle is passed as a ref _RemotableHandle, with ComAliasName recording it as
        /// wireHWND.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowAbout([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLogLevel([In] uint ulLogLevel, [In, Optional, MarshalAs(UnmanagedType.Interface)] IUDELogSink pLogSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetErrorInfoSink([In, MarshalAs(UnmanagedType.Interface), Optional] IUDEErrorInfoSink pErrorInfoSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ShowSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        /// <summary>
        /// As with AllocatePatternRange, aulCapID and aulCap are single-element refs. ulItems is
        /// the count that goes with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryCapabilities([In] uint ulItems, [In] ref uint aulCapID, out uint aulCap);
        /// <summary>
        /// For an object parameter marked Optional, C# lets the caller omit it and passes
        /// Type.Missing in its place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, Optional, MarshalAs(UnmanagedType.Struct)] object varTargProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varPrjProfile, [In, Optional, MarshalAs(UnmanagedType.IUnknown)] object punkClient);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup([In] tagCleanupOption eCleanupOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsInitialized();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginCmdSequence();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndCmdSequence();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowDiagSetup([In, ComAliasName("UDELib.wireHWND")] ref _RemotableHandle hwndParent);
        /// <summary>
        /// FHidden hides this member from type library browsers, but it is still callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Test_IUDEComponent();
    }

    /// <summary>
    /// The three modes are numbered 0, 1 and 2, and those integers are what cross the interop
    /// boundary.
    /// </summary>
    public enum POSITIONMODE
    {
        POSITIONMODE_Before = 0,
        POSITIONMODE_After = 1,
        POSITIONMODE_AsChild = 2
    }
}
