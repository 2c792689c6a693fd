#pragma warning disable 1591

namespace UDELib
{
    /// <summary>
    /// The GUID is the interface ID used in QueryInterface, so changing it makes every cast fail.
    /// With no InterfaceType attribute the runtime treats the interface as dual: early-bound calls
    /// go through vtable slots in declaration order, while the DispIds serve late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("64C6C3FE-998F-4FC6-9580-763E00479B4A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUdeHypervisor
    {
        /// <summary>
        /// DispId 0 is the standard DISPID_VALUE, so a late-bound caller that invokes the object
        /// without naming a member reaches Config. The Interface return marshalling hands back a
        /// wrapper already typed as UDECompSetup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        UDELib.UDECompSetup Config
        {
            // InternalCall marks the accessor as supplied by the runtime; the call is forwarded to
            // the native object rather than to managed code.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes and returns nothing, so the only failure signal is an exception raised from the
        /// HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowProperties();

        /// <summary>
        /// The signature reports neither completion nor success; the interface exposes those only
        /// through the InitializationFinished and InitializationSucceded properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitializeSystem();

        /// <summary>
        /// A bool in a COM interface is marshalled as a VARIANT_BOOL by default, so any nonzero
        /// native value arrives as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool InitializationFinished
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The member name is kept as it is spelled here; early-bound calls depend on slot order
        /// and late-bound calls on DispId 4, not on the managed name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool InitializationSucceded
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Like InitializeSystem, this returns nothing; RefreshFinished is the only member here
        /// that reports on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshInfo();

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool RefreshFinished
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The BSTR result is copied into a managed string and the native BSTR is freed by the
        /// marshaller, so the caller holds only the managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// VmCnt is a uint and the indexer takes a uint index, so the two combine without casts;
        /// which index values are valid is decided by the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        uint VmCnt
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName makes the accessor get_VmName to match the native property, while C# callers
        /// still write hypervisor[i]. A value-type parameter is marshalled in only by default, so
        /// the In attribute adds nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("VmName")]
        string this[[System.Runtime.InteropServices.In()] uint uiIndex]
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// SpecialName marks this get_ method as the accessor of a property that takes an argument,
        /// which C# can declare only as an indexer, so C# calls it as an ordinary method. The
        /// marshaller allocates a BSTR for wszVm for the call and frees it afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        uint get_VmResourceCnt([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszVm);

        /// <summary>
        /// The IDispatch return has no static interface type; C# callers reach its members through
        /// dynamic or reflection, which go through IDispatch by name. It takes the same string
        /// parameter as get_VmResourceCnt, plus a uint index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object get_VmResource([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszVm, [System.Runtime.InteropServices.In()] uint uiIndex);

        /// <summary>
        /// AttachVm, DetachVm and get_Attached each take one BSTR; what happens for an unknown or
        /// repeated name is decided natively, and any failure surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachVm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszVal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachVm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszVal);

        /// <summary>
        /// No argument is passed, so the call acts on whatever set the native object holds, not on
        /// names tracked by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachEachVm();

        /// <summary>
        /// The bool result is a VARIANT_BOOL retval, converted as for the properties above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_Attached([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string wszVal);
    }

    /// <summary>
    /// InterfaceIsIUnknown makes this a vtable-only interface with no IDispatch, so it cannot be
    /// called late-bound. Invoke here is simply slot 3 after the three IUnknown methods and is
    /// unrelated to IDispatch::Invoke.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5F908BB2-462C-498D-A266-15273B37DF51")]
    public interface IUdeMacroHandler
    {

        /// <summary>
        /// A managed class can implement this interface, and native code that holds it would reach
        /// Invoke through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Invoke();
    }

    /// <summary>
    /// FDual together with FDispatchable marks a dual interface, so SetDbgSrvUnkPtr can be reached
    /// through its vtable slot or through IDispatch with DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("37E0BE41-6BF7-11D2-B2E4-00A02457BF0F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUdePlugProt
    {

        /// <summary>
        /// An object passed by value is marshalled in only; the runtime passes the IUnknown pointer
        /// of the given object or RCW.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetDbgSrvUnkPtr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkDbgSrv);
    }

    /// <summary>
    /// This is vtable-only, so the sixteen members below map to slots 3 onward in exactly this
    /// order, and inserting one would shift every later call onto the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2621671C-2A10-4A98-9350-270C7BD4BC93")]
    public interface IUdeRTIScopeIntf
    {

        /// <summary>
        /// The signal parameters are plain object marshalled as IUnknown, so the compiler checks
        /// nothing: any COM-visible object is accepted at compile time, and only the native side
        /// can reject it. CreateNewSignal returns an object of the same IUnknown shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterSignal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkSignal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ActivateSignal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkSignal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeactivateSignal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkSignal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveSignal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkSignal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EventsCollect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkSignal);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollectSignals();

        /// <summary>
        /// The flag is a 32-bit int rather than a bool, so no VARIANT_BOOL conversion applies and
        /// the native side receives exactly the value passed. The result comes back as an RCW
        /// wrapping the new IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object CreateNewSignal([System.Runtime.InteropServices.In()] int bUseAsEvent);

        /// <summary>
        /// The int flag is passed unchanged, as with CreateNewSignal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AssignSignalChangesToQueue([System.Runtime.InteropServices.In()] int bClearChanges);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopySignalsToWaitList();

        /// <summary>
        /// The index is a signed int, unlike the uint indices on IUdeHypervisor, so a negative
        /// value compiles and reaches the native object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object get_SignalFromWaitList([System.Runtime.InteropServices.In()] int lIndex);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ActivateSignalOfWaitList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkSignal);

        /// <summary>
        /// The int is the native retval; the HRESULT is consumed by the runtime, so errors arrive
        /// as exceptions rather than through this value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RefreshPeriodDialog();

        /// <summary>
        /// A float is passed as a 32-bit single with no conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStethoscopeSampleRate([System.Runtime.InteropServices.In()] float fSampleRate);

        /// <summary>
        /// The int index is handled as in get_SignalFromWaitList; AddEvent and RemoveEvent take the
        /// same IUnknown shape that this returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object get_Event([System.Runtime.InteropServices.In()] int lIndex);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkEvent);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkEvent);
    }

    /// <summary>
    /// IUdeSFRCtrl and IUdeStatusBar declare the same two members with the same DispIds, but their
    /// GUIDs differ, so an object of one cannot be cast to the other, and code that handles both
    /// needs a separate cast for each.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("172BBA92-B5B8-11D1-B25E-00A02457BF0F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUdeSFRCtrl
    {

        /// <summary>
        /// DispId -512 is the standard stock Font property ID. The let_ prefix marks a by-value
        /// property put, so C# sets the font by calling let_Font rather than by assignment.
        /// IFontDisp comes from the stdole interop assembly, and ComAliasName records its
        /// type-library name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        /// <summary>
        /// Init receives an IUnknown through DispId 3; the parameter is declared as object, so no
        /// type check applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDbgSrvUnknown);
    }

    /// <summary>
    /// This is vtable-only like IUdeMacroHandler, so its four members occupy slots 3 to 6 in
    /// declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("023824A2-C6EC-411B-80D1-78D883BB6EB7")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUdeScript
    {

        /// <summary>
        /// The file path is passed as a BSTR that lives only for the call; a null string is sent as
        /// a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadScript([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszScriptFile);

        /// <summary>
        /// lpDispObj is marshalled as IDispatch, so the object passed must support IDispatch, or
        /// the marshaller fails before the native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddTopLevelItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszItemName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object lpDispObj);

        /// <summary>
        /// bDebugMacro is a plain int, not a bool, so the value is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Execute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszFuncName, [System.Runtime.InteropServices.In()] int bDebugMacro);

        /// <summary>
        /// The int index reaches the native side unchanged, including negative values, and the BSTR
        /// result is copied and freed as for Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ItemSrcPath([System.Runtime.InteropServices.In()] int Idx);
    }

    /// <summary>
    /// LoadMacro returns an int with the same type as the lMacroId parameter that
    /// get_MacroFuncCount, ExecuteMacro and UnloadMacro take; the meaning of the values is set
    /// natively.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6399B773-E24A-4CCD-8C79-B4C19167195F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUdeScriptMacro
    {

        /// <summary>
        /// The count comes back as the native retval; the HRESULT is converted to an exception
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        int get_MacroFuncCount([System.Runtime.InteropServices.In()] int lMacroId);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_MacroFunc([System.Runtime.InteropServices.In()] int Idx, [System.Runtime.InteropServices.In()] int iIndex);

        /// <summary>
        /// Each of the three strings gets its own BSTR for the duration of the call, and a null
        /// argument goes out as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LoadMacro([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszScriptFile, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszScriptSrc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszScriptEngine);

        /// <summary>
        /// Struct marshalling turns pArg into a VARIANT passed by pointer, and a null object
        /// becomes an empty VARIANT. Because the parameter carries In alone, the marshaller copies
        /// it in only, so changes the native side makes to pArg do not reach the caller's variable.
        /// bExecSynchronous and bDebugMacro are plain ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExecuteMacro([System.Runtime.InteropServices.In()] int lMacroId, [System.Runtime.InteropServices.In()] int iIndex, [System.Runtime.InteropServices.In()] int bDebugMacro, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pArg, [System.Runtime.InteropServices.In()] int bExecSynchronous);

        /// <summary>
        /// UnloadMacro and BreakRunningMacro return nothing, so their outcome is visible only
        /// through exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnloadMacro([System.Runtime.InteropServices.In()] int lMacroId);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BreakRunningMacro([System.Runtime.InteropServices.In()] int bRestart);

        /// <summary>
        /// The parameter value comes back as an unsigned 32-bit retval, unlike the signed count
        /// from get_MacroFuncCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        uint get_MacroFuncParameter([System.Runtime.InteropServices.In()] int Idx, [System.Runtime.InteropServices.In()] int iIndex);

        /// <summary>
        /// The BSTR result is copied into a managed string, and a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_AssignedScriptEngine([System.Runtime.InteropServices.In()] int Idx);
    }

    /// <summary>
    /// This declares the same shape as IUdeSFRCtrl under its own GUID, so each interface is reached
    /// only by its own cast.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA1C7638-8CAF-11D1-B224-00A02457BF0F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUdeStatusBar
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDbgSrvUnknown);
    }

    /// <summary>
    /// This is dual, with DispIds 1 to 8 in declaration order, so after IDispatch's seven slots
    /// GetVersion sits at vtable slot 7 and CheckLicense at slot 14; moving a member would break
    /// early-bound callers even if its DispId stayed the same.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("544D05E0-EB50-11D1-B41B-006097804445")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUdeSymbSrv
    {

        /// <summary>
        /// The out string receives a BSTR allocated by the native side; the marshaller copies it
        /// into a managed string and frees the native copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void GetVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrVersion);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void GetErrorInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrErrorInfo);

        /// <summary>
        /// Both arguments are marshalled as IUnknown, so the compiler does not check what kind of
        /// object each one is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIStorage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGUIServer);

        /// <summary>
        /// RestoreSettings, Cleanup and StoreSettings take no arguments, so their effect depends
        /// only on state already held by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void RestoreSettings();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Cleanup();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void StoreSettings();

        /// <summary>
        /// The enum is passed as its underlying integer. The In and Out ref object goes in as an
        /// IUnknown pointer, and whatever the native side leaves there comes back wrapped in an
        /// RCW, replacing the caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void Synchronize(tagSynchronizeFunction eFunction, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object ppUnknown);

        /// <summary>
        /// The key is passed as a BSTR and nothing is returned, so rejection can show only as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void CheckLicense([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string key);
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9563DFB7-B8D4-11D2-94C2-00A02457BF0F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUdeSymbolSelectList
    {

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pDbgSrvUnknown);

        /// <summary>
        /// uiAddrVal holds 32 bits, so a wider value must be narrowed by the caller; an unchecked
        /// cast keeps only the low bits, turning 0x1_0000_0010 into 0x10.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void AddSymbolListEntry([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pszName, uint uiAddrVal, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkViewServer);

        /// <summary>
        /// This takes the same IUnknown-shaped argument as the third parameter of
        /// AddSymbolListEntry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void RemoveAllViewServerEntries([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkViewServer);
    }
}
