/*
 * Declares a managed wrapper for a creatable COM class. Every member is extern with InternalCall,
 * so the runtime forwards each call to the native object identified by the Guid and marshals
 * arguments as the attributes state: strings as BSTRs, object parameters marked Struct as
 * VARIANTs, and IUnknown or IDispatch parameters as interface pointers. The class joins eight COM
 * interfaces, and members with a DispId can also be reached by late binding. It declares no
 * fields, so any state or required call order is kept by the native object.
 */
namespace UDELib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// With FCanCreate and ComImport, writing new on this class creates the native object through
    /// the Guid. ClassInterfaceType.None means no class interface is generated, so COM clients
    /// reach the members only through the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F13304B8-CCB2-44EC-A7D3-2191BB814329")]
    [ComImport()]
    public class UdeAdrTraceCoverageClass : UDELib.IUDEProfilingSupport, UDELib.UdeAdrTraceCoverage, UDELib.IAdrTraceCoverageConfig, UDELib.IUDEProfilingSupport2, UDELib.ICodeCoverageService, UDELib.IAdrTraceClientRefresh, UDELib.IAdrTraceProxyClientRefresh, UDELib.ICodeCoverageHTMLReportGenerator {
        
        /// <summary>
        /// The DispIds must keep matching the type library, because late-bound callers dispatch by
        /// number and not by name. lStart and lEnd cross as VARIANTs, so the caller picks the
        /// numeric type and the native side reads it from the VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void DefineRange([In()] [MarshalAs(UnmanagedType.BStr)] string bsName, [In()] [MarshalAs(UnmanagedType.Struct)] object lStart, [In()] [MarshalAs(UnmanagedType.Struct)] object lEnd, [In()] UDELib.tagRangeType eRangeType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void ClearRanges();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SnapShot();
        
        /// <summary>
        /// Nothing checks lIndex on the managed side. A failing HRESULT from the native object
        /// comes back as a COMException, because the signature is not PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void RemoveRange([In()] int lIndex);
        
        /// <summary>
        /// plIndex is written by the native call and is only meaningful when no exception is
        /// thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void AddRangeFilter([In()] [MarshalAs(UnmanagedType.BStr)] string wszRangeFilter, out int plIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void RemoveRangeFilter([In()] [MarshalAs(UnmanagedType.BStr)] string wszRangeFilter);
        
        /// <summary>
        /// Returns the range name as the BSTR result and hands back the bounds as VARIANTs in
        /// plStart and plEnd, the same form DefineRange accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UserDefinedRange([In()] int lIndex, [MarshalAs(UnmanagedType.Struct)] out object plStart, [MarshalAs(UnmanagedType.Struct)] out object plEnd, out UDELib.tagRangeType peRangeType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void ShowStorageFileDialog([In()] int hParent);
        
        /// <summary>
        /// The result object crosses as a raw IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void ReleaseResultObject([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkResultObj);
        /// <summary>
        /// These read-only properties carry DispIds 0x1a to 0x1d, which are 26 to 29 and continue
        /// the numbering after ReleaseResultObject's 25.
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
        /// The explicit implementations in this group are reachable only through an
        /// IAdrTraceCoverageConfig reference, not through a variable of this class type.
        /// </summary>
        extern string UDELib.IAdrTraceCoverageConfig.StoragePath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern UDELib.tagProfileStgMode UDELib.IAdrTraceCoverageConfig.StorageMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern int UDELib.IAdrTraceCoverageConfig.AutoRangeLimit {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is a separate slot from the public ShowStorageFileDialog with DispId 23. A caller
        /// holding IAdrTraceCoverageConfig lands here, and any other caller lands on the public
        /// method, each in its own interface's vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void UDELib.IAdrTraceCoverageConfig.ShowStorageFileDialog([In()] int hParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IncrementCoverageClientRef();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DecrementCoverageClientRef();
        extern int UDELib.IAdrTraceCoverageConfig.SnapShotPeriod {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// pDispSupp is marshalled as IDispatch, so the native side receives an automation-capable
        /// pointer rather than a plain IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CallbackProfilingStateChange([In()] [MarshalAs(UnmanagedType.BStr)] string CallbackFunc, [In()] int lNewState, [In()] [MarshalAs(UnmanagedType.IDispatch)] object pDispSupp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IncrementClientRef();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DecrementClientRef();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings([In()] [MarshalAs(UnmanagedType.IUnknown)] object pStgObj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StoreSetting();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
        
        /// <summary>
        /// All four parameters are ref with In and Out, so the native side reads the caller's name,
        /// bounds and type and may overwrite them. The caller must read the variables again after
        /// the call. The bounds cross as 64-bit unsigned values here, unlike the VARIANT bounds of
        /// DefineRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FilterRange([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string pwszRangeName, [In()] [Out()] ref ulong pStartAddr, [In()] [Out()] ref ulong pEndAddr, [In()] [Out()] ref UDELib.tagRangeType peRangeType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ApplySettingsCompleted();
        
        /// <summary>
        /// This overload and the one taking tagTypeOfCodePos differ only in the enum type of ePos.
        /// The type of the enum value passed therefore decides which interface method is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowCodePosition([In()] ulong CodeLocation, [In()] UDELib.tagTypeOfProfCodePos ePos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyCreateHTMLReportCreated([In()] [MarshalAs(UnmanagedType.BStr)] string wszReportPath);
        /// <summary>
        /// This property and the members below it have no DispId, so they are reached only through
        /// their interface's vtable.
        /// </summary>
        public virtual extern UDELib.tagTypeOfFunctionProfiling TypeOfProfiling { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowCodePosition([In()] ulong dwCodeLocation, [In()] UDELib.tagTypeOfCodePos ePos);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreeResultObject([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkCodeCoverageObj);
        public virtual extern object CodeCoverageResultObj { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetResult();
        
        /// <summary>
        /// The timeout is passed unchanged as a 32-bit unsigned value, and its unit is set by the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSnapshot([In()] uint uiTimeOut);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateReports([In()] uint uiTimeOut);
        
        /// <summary>
        /// This overload takes a trace stream id. The overload at 173 has no stream id, and the
        /// compiler picks between them by argument count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint IncrementClientCnt([In()] uint uiTraceStreamId, [In()] uint ulClientCnt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint DecrementClientCnt([In()] uint uiTraceStreamId, [In()] uint ulClientCnt);
        
        /// <summary>
        /// Written as a get_ method marked SpecialName because this property takes a parameter, and
        /// C# can only declare a parameterized property as an indexer. Callers therefore call the
        /// method directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_ManualRefreshRequestPossible([In()] uint uiTraceStreamId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartClientRefresh([In()] uint uiTraceStreamId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_AllowAutomaticTraceResultProcessing([In()] uint uiTraceStreamId);
        
        /// <summary>
        /// This setter is paired with the get_ method above. Together they act as one property
        /// keyed by uiTraceStreamId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_AllowAutomaticTraceResultProcessing([In()] uint uiTraceStreamId, [In()] int pbAllow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint IncrementClientCnt([In()] uint ulClientCnt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern uint DecrementClientCnt([In()] uint ulClientCnt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartClientRefresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitialRefreshAllRersistStreamClients();
        public virtual extern int ManualRefreshRequiredByHW { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This parameterless read-only property sits beside the per-stream get_ and set_ methods
        /// of the same name. The two forms are separate interface members.
        /// </summary>
        public virtual extern int AllowAutomaticTraceResultProcessing { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The bIncludeSources and bPropagateReport flags cross as 32-bit ints, not as .NET bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddHTMLReport([In()] [MarshalAs(UnmanagedType.BStr)] string wszRangeFilter, [In()] [MarshalAs(UnmanagedType.BStr)] string wszReportPath, [In()] int bIncludeSources, [In()] int bPropagateReport);
        
        /// <summary>
        /// WindowHandle is a 32-bit int, so a wider window handle must be narrowed before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartHTMLReporting([In()] int WindowHandle, [In()] int bDoNotAskUser);
    }
}
