/*
 * Declares managed views of native COM interfaces so .NET code can call task configuration,
 * coverage measurement, iteration, licensing, internet option and MCU selection components through
 * runtime callable wrappers. No logic runs here: each call goes straight to the native object, and
 * the attributes decide how arguments, strings and errors cross the boundary. Interfaces marked
 * InterfaceIsIUnknown are bound by vtable slot, so their member order must match the native
 * definition exactly, while the dispatch-only interface is bound by DispId. Where PreserveSig is
 * not set, a failing HRESULT surfaces as a COMException and the native out-retval parameter
 * becomes the managed return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib
{
    /// <summary>
    /// .NET does not place a base interface's methods into a derived COM interface's vtable, so the
    /// IGtqConfigError members are declared again here first, taking the slots right after
    /// IUnknown. Removing or moving them would shift every later call onto the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible), Guid("b189bf42-9b31-47d5-8792-eced3d9f97bb"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGtqTaskInfo : IGtqConfigError
    {
        // ----------------- IGtqConfigError Members -----------------

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetError();

        // ----------------- IGtqTaskInfo Members -----------------

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AllocateStateID([In] ref int pStateID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseStateID([In] int stateID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStateLabel([In] int stateID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareInsertLibElem();

        /// <summary>
        /// MarshalAs Error marks the int as an HRESULT value, so the caller passes a raw status
        /// code, for example 0 for S_OK, as data instead of the runtime throwing for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinalizeInsertLibElem([In, MarshalAs(UnmanagedType.Error)] int hRes);

        /// <summary>
        /// The name goes out as a BSTR and the interface pointer that comes back is wrapped in a
        /// runtime callable wrapper; casting that wrapper to another interface performs
        /// QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnum FetchEnum([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void FetchDefines();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRefEnum([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseEnum([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumCont Enums();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqParamInfoCont Defines();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqEnum GetActionEnum([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeGlobal([In, MarshalAs(UnmanagedType.Interface)] IGtqParamInfo pIGtqParamInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseGlobal([In, MarshalAs(UnmanagedType.Interface)] IGtqParamInfo pIGtqParamInfo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqParamInfo FindGlobal([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExistsConfigBlockID([In, MarshalAs(UnmanagedType.BStr)] string ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLegacySupport([In] bool legacySupport);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetLegacySupport();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDirty([In] bool dirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateConfigBlockControls([In, MarshalAs(UnmanagedType.Interface)] IEnum pIEnum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleanTask();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleanConfigBlock([In, MarshalAs(UnmanagedType.Interface)] IConfigBlock pIConfigBlock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLibraryHelpFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLibraryName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLibraryVersionMajor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLibraryVersionMinor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ValidateValues();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGtqVariableCont Variables();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UpdateLegacyItemValue([In, MarshalAs(UnmanagedType.BStr)] string legacyValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UpdateLegacyEnum([In, MarshalAs(UnmanagedType.BStr)] string legacyEnum);

        /// <summary>
        /// The message value is passed by value across the call, so changes made to it afterwards
        /// are not seen by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConflictInfo([In] GTQCONFIGMESSAGE Msg);

        [MethodImpl(MethodImplOptions.InternalCall)]
        GTQCONFIGMESSAGE GetConflictInfo();
    }

    /// <summary>
    /// With no InterfaceType attribute this defaults to a dual interface: its vtable starts with
    /// the IDispatch methods, late-bound callers use the DispIds, and early-bound calls still
    /// depend on declaration order.
    /// </summary>
    [ComImport, Guid("d205599a-28cf-46e6-8892-1e81ccc3f414")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IHtql
    {
        /// <summary>
        /// Both streams are plain ISequentialStream pointers, so any object implementing that
        /// interface can supply the input and receive the output.
        /// </summary>
        [DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall)]
        void Compile([In, MarshalAs(UnmanagedType.Interface)] ISequentialStream pInStream,
                     [In, MarshalAs(UnmanagedType.Interface)] ISequentialStream pOutStream);

        [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
        void dumpmcdsinfo();
    }

    /// <summary>
    /// Despite the DispId attributes, this interface is IUnknown-only, so members are reached by
    /// vtable slot and the DispIds play no part in binding.
    /// </summary>
    [ComImport, Guid("196add07-1fc3-48e5-b4cd-f7ddfa577c4f"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInstructionCoverageDetails
    {
        /// <summary>
        /// Each property getter takes one vtable slot, counted in declaration order together with
        /// the methods.
        /// </summary>
        [DispId(1610678272)]
        double Coverage { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The ulong result and the uint written to pInstrLength both come from a single native
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ulong AddressRange(out uint pInstrLength);

        [DispId(1610678274)]
        int Successors { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// C# allows one indexer per interface, so IndexerName exposes this one natively as
        /// get_Successor, and the other indexed reads below are declared as SpecialName methods
        /// with the get_ prefix.
        /// </summary>
        [IndexerName("Successor")]
        [DispId(1610678275)]
        ulong this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// C# callers invoke this as an ordinary method, for example details.get_SuccessorHits(i),
        /// because it is not seen as a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        uint get_SuccessorHits([In] int lIndex);

        [DispId(1610678277)]
        int UncoveredSuccessors { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        ulong get_UncoveredSuccessor([In] int lIndex);

        [DispId(1610678279)]
        tagTypeOfBranch BranchType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaler.
        /// </summary>
        [DispId(1610678280)]
        string BranchTypeString { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678281)]
        double BranchCoverage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [ComImport, Guid("a13b57f2-6ac7-47db-b8a6-95aa7fd80ddf"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternetAccessObj
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int InternetOptions([In] int lHwnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int InternetOptionsAvailable();

        /// <summary>
        /// Although the parameter name begins with pbstr, it is marshaled as LPWStr, so the native
        /// side must allocate the buffer with CoTaskMemAlloc; the marshaler copies it into a string
        /// and frees it with CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOptionKeyPath([MarshalAs(UnmanagedType.LPWStr)] out string pbstrKey, [In] uint dw);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOverrideKeyPath([MarshalAs(UnmanagedType.LPWStr)] out string pbstrKey, [In] uint dw);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTrustedSite([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddTrustedSite([In, MarshalAs(UnmanagedType.BStr)] string wszTrustedSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearTrustedSiteMap();

        /// <summary>
        /// The get_ prefix with SpecialName mirrors a native indexed property getter, but C#
        /// callers still call it as a method with the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_LocalSite([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveLocalSite([In] int lIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLocalSite([In, MarshalAs(UnmanagedType.BStr)] string wszLocalSite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearLocalSiteMap();
    }

    [ComImport, Guid("a16cf78f-b796-450f-8095-bfc1b0ed6958"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IIterator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBegin();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next();

        /// <summary>
        /// The element comes back as an untyped IUnknown; casting it to the expected ComImport
        /// interface issues QueryInterface and throws InvalidCastException if the object does not
        /// support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.IUnknown)]
        object ElementAt();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEnd();
    }

    /// <summary>
    /// As a dual interface, late-bound callers use DispIds 1 and 4, which need not be consecutive,
    /// while vtable callers rely on these two members keeping their order.
    /// </summary>
    [ComImport, Guid("cf352f27-37ca-4981-a1f2-2a729f33cf23")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILicSetupCtrl
    {
        /// <summary>
        /// The argument is marshaled as a bare IUnknown pointer, so any COM object, or its wrapper,
        /// can be passed.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.IUnknown)] object pUnkDbgSrv);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void StoreSettings();
    }

    /// <summary>
    /// Declared dispatch-only, so every call goes through IDispatch::Invoke by DispId; member order
    /// does not matter here, but the DispId must match the native type information.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("2a4b2107-58b2-4744-b9c9-6f12d9fc176d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILicense
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLicenseKey(int ProductNo, short ProcessorId);
    }

    /// <summary>
    /// As with the other derived interfaces, the members the native vtable expects are declared
    /// again in its slot order instead of being inherited.
    /// </summary>
    [ComImport, Guid("8bfa97d8-d862-48e5-b90a-909278de71d5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILtqConfigBlock : IConfigBlock
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetError();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetId();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription();

        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetHelpIdx();

        /// <summary>
        /// On an ILtqConfigBlock-typed reference this member hides object.GetType, so
        /// block.GetType() returns a CONFIGBLOCKTYPE from the native object; cast to object to get
        /// the wrapper's System.Type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        CONFIGBLOCKTYPE GetType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanBeChild();

        [MethodImpl(MethodImplOptions.InternalCall)]
        CONFIGBLOCKVALIDSTATE GetValidState();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInvalidMessage();

        /// <summary>
        /// The node is returned as an untyped IUnknown, and the caller must cast it to whichever
        /// interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetXmlNode();
    }

    /// <summary>
    /// The IGtqConfigError members are repeated first for the same vtable reason as in
    /// IGtqTaskInfo.
    /// </summary>
    [ComImport, Guid("ec42b866-cf1d-44b9-a9f9-0be75fd9952c"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface IGtqVariableCont : IGtqConfigError
    {
        // ----------------- IGtqConfigError Members -----------------
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorMsg();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetError();

        // ----------------- IGtqVariableCont Members -----------------

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterVariable([In, MarshalAs(UnmanagedType.BStr)] string variableName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseVariable([In, MarshalAs(UnmanagedType.BStr)] string variableName);

        /// <summary>
        /// Because the parameter is ref, the caller's value is marshaled in as an IUnknown pointer
        /// and whatever the native side stores is wrapped on return, so a variable, which may hold
        /// null, must be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetXml([MarshalAs(UnmanagedType.IUnknown)] ref object ppIUnk);
    }

    [ComImport, Guid("9fb25895-d5fd-49c4-a8b9-c13884beab66"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMCDSGCOVAddIn
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartMeasurement();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortMeasurement();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearCounterData();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCounterData();

        /// <summary>
        /// The flag is a plain 32-bit int rather than bool, so callers pass an integer value
        /// directly with no bool conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExitMeasurement([In] int bSaveCounterData);
        /// <summary>
        /// Called as a method, this returns two values from one native call: the uint result and
        /// the value written to pdwCurrent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        uint get_TraceControlCycles(out uint pdwCurrent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnConfigurationChanged();
    }

    [ComImport, Guid("1c0dc950-b155-4fcd-97da-f24a8939b5a2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMCUFamilyMemberSelectObj
    {
        /// <summary>
        /// A read-write property takes two vtable slots, the getter and then the setter, so
        /// swapping the accessors would misroute both calls.
        /// </summary>
        [DispId(1610678272)]
        string SelectedFamily
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The param target applies the In and BStr marshaling to the setter's implicit value,
            // so the new string goes out as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSelectedType([In, MarshalAs(UnmanagedType.BStr)] string NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearSelectedTypes();

        [DispId(1610678276)]
        int NoOfSelectedTypes { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName exposes this indexer natively as get_SelectedType, read by a zero or greater
        /// index supplied by the caller.
        /// </summary>
        [IndexerName("SelectedType")]
        [DispId(1610678277)]
        string this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678278)]
        int NoOfAvailableTypes { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The available types cannot use a second indexer, so this indexed read is a SpecialName
        /// method instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName][return: MarshalAs(UnmanagedType.BStr)]
        string get_Type([In] int lIndex);

        /// <summary>
        /// Like SelectedFamily, this property's getter and setter occupy consecutive vtable slots
        /// in the order declared.
        /// </summary>
        [DispId(1610678280)]
        bool Modified
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
