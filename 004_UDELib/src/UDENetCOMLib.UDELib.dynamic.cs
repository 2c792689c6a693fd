/*
 * Declares managed wrappers for COM classes in the UDELib type library, plus two enums of numeric
 * codes. Each class is marked ComImport with ClassInterfaceType.None, so `new` creates the COM
 * object registered under the class's GuidAttribute. No method has a managed body: the runtime
 * sends each call to the COM interface member it implements. Strings cross as BSTR, and object
 * parameters cross as IUnknown, IDispatch or VARIANT, as their MarshalAs says. A failing HRESULT
 * returned by any of these methods reaches managed callers as an exception.
 */
namespace UDELib
{
    /// <summary>
    /// COM class marked creatable in the type library. Its eight members carry dispatch ids 1
    /// through 8 in declaration order, and GTMCpuWinClass repeats the same member list and ids
    /// exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("E323223C-0F4F-44E9-89B0-9714F1F59239")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class EtpuCpuWinClass : IUdeViewSrv, EtpuCpuWin
    {
        /// <summary>
        /// The BSTR result is turned into a managed string, and a null BSTR comes back as null. The
        /// same marshaling applies to every BStr return in this file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        /// <summary>
        /// Takes no arguments and returns a BSTR with dispatch id 2, marshaled the same way as
        /// GetVersion.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();

        /// <summary>
        /// Both arguments are marshaled as plain IUnknown pointers. The signature therefore checks
        /// nothing about which further interfaces the passed objects support, and any managed
        /// object passed here is exposed to COM through a callable wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)3)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkDbgSrv, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkStg);

        /// <summary>
        /// Has no arguments and no managed result, so the caller learns of failure only as a thrown
        /// exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)4)]
        public virtual extern void Cleanup();

        /// <summary>
        /// The returned BSTR is marshaled like GetVersion's; dispatch id 5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTitle();

        /// <summary>
        /// Dispatch id 6. This class declares StoreSettings but no RestoreSettings, unlike
        /// GTMArchSrvClass.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)6)]
        public virtual extern void StoreSettings();

        /// <summary>
        /// Returns an IUnknown as an untyped object. To use it, cast it to a COM interface; the
        /// runtime then performs QueryInterface and throws InvalidCastException if the object lacks
        /// that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)7)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetDbgServer();

        /// <summary>
        /// The help context travels as a 32-bit unsigned value; dispatch id 8 is the last id in
        /// this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)8)]
        public virtual extern void HelpFunc([global::System.Runtime.InteropServices.InAttribute()] uint uiHelpContext);
    }

    /// <summary>
    /// Creatable COM class with a single member and no dispatch ids.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("A2F659CD-E659-49CC-AD77-86795A0C15B4")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FileCaptureDevClass : IConfig, FileCaptureDev
    {
        /// <summary>
        /// The IServiceProvider named here is resolved by ordinary C# lookup from namespace UDELib.
        /// The pointer is passed as a COM interface pointer, and passing null sends a null pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetClientSite([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IServiceProvider pIQueryService);
    }

    /// <summary>
    /// Creatable class that also raises COM events. The ComSourceInterfaces string lists source
    /// interfaces separated by null characters and ends with a double null; here it names only
    /// _RTOSCmdObjEvents. Handlers added through the _RTOSCmdObjEvents_Event interface the class
    /// implements are connected by the runtime to that source interface's connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("17770D92-3592-4E51-8606-749F88E1655C")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("UDELib._RTOSCmdObjEvents\0\0")]
    public class FreeRTOSSupportAddOnClass : IUDERTOSSupport, FreeRTOSSupportAddOn, _RTOSCmdObjEvents_Event, IUDEComponent
    {
        /// <summary>
        /// Returns an IDispatch-marshaled object, and ExecRTCmdObj below takes an
        /// IDispatch-marshaled object. An object obtained here therefore matches ExecRTCmdObj's
        /// parameter type; only these two members carry dispatch ids, 3 and 4.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CreateRTCmdObj();

        /// <summary>
        /// The argument is marshaled as IDispatch, so it must be a COM object or a managed object
        /// the runtime can expose through IDispatch.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)4)]
        public virtual extern void ExecRTCmdObj([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pDispRTCmdObj);

        /// <summary>
        /// The description is an out BSTR marked Optional. C# still requires an out argument to be
        /// supplied, so the attribute only matters to languages that honor it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetName([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrDescription);

        /// <summary>
        /// Unlike the parameterless GetVersion of the view classes, this one also hands back an
        /// IUDEVersionInfo interface through an optional out parameter, besides the BSTR result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersion([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out IUDEVersionInfo ppVersionInfo);

        /// <summary>
        /// The parent window handle is passed as a _RemotableHandle struct by reference.
        /// ComAliasName only records the type library's wireHWND alias and changes no marshaling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowAbout([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// The level is a 32-bit unsigned value. The sink is optional, and null marshals as a null
        /// interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLogLevel([global::System.Runtime.InteropServices.InAttribute()] uint ulLogLevel, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IUDELogSink pLogSink);

        /// <summary>
        /// Marshaled like SetLogLevel's sink parameter: a COM interface pointer, with null passed
        /// through as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetErrorInfoSink([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IUDEErrorInfoSink pErrorInfoSink);

        /// <summary>
        /// Takes the parent handle in the same form as ShowAbout, but returns an int result in
        /// addition to the HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ShowSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// ulItems is a count, but aulCapID and aulCap are each declared as a single uint, one
        /// passed by reference and one as out. As declared, the call moves one id in and one value
        /// out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryCapabilities([global::System.Runtime.InteropServices.InAttribute()] uint ulItems, [global::System.Runtime.InteropServices.InAttribute()] ref uint aulCapID, out uint aulCap);

        /// <summary>
        /// The two profile arguments are VARIANTs (UnmanagedType.Struct) and the client is an
        /// IUnknown. All three are marked Optional, so the target profile, project profile and
        /// client may each be left out by callers that honor the attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varTargProfile, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varPrjProfile, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punkClient);

        /// <summary>
        /// The cleanup mode is passed as the tagCleanupOption enum, which marshals as its
        /// underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup([global::System.Runtime.InteropServices.InAttribute()] tagCleanupOption eCleanupOption);

        /// <summary>
        /// Returns nothing in managed code. A failing HRESULT is thrown as an exception, and
        /// success codes other than S_OK are not visible to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsInitialized();

        /// <summary>
        /// No arguments; the only outcome a managed caller sees is success or a thrown exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RestoreSettings();

        /// <summary>
        /// Declared the same way as RestoreSettings above.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void StoreSettings();

        /// <summary>
        /// Paired by name with EndCmdSequence below. This wrapper keeps no count, so nothing here
        /// checks that each Begin is matched by an End.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BeginCmdSequence();

        /// <summary>
        /// Takes no arguments; see BeginCmdSequence.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EndCmdSequence();

        /// <summary>
        /// Takes the parent window handle in the same form as ShowAbout and ShowSetup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowDiagSetup([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("UDELib.wireHWND")] ref _RemotableHandle hwndParent);

        /// <summary>
        /// FHidden hides this member from type library browsers, but it stays callable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void Test_IUDEComponent();
    }

    /// <summary>
    /// Creatable COM class whose members are a bool-valued indexed Parameter, keyed by a 32-bit
    /// index, and a parameterless Configure.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("374D6016-DF1D-450E-9223-6BDFFFDEB2F4")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class FreeRTOSTraceConfigClass : IRTOSTraceConfigService, FreeRTOSTraceConfig
    {
        /// <summary>
        /// SpecialName marks this as the setter of the indexed property Parameter. The value is
        /// named pbValue but passed in, and a bool in a COM call marshals as a VARIANT_BOOL by
        /// default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Parameter([global::System.Runtime.InteropServices.InAttribute()] uint dwIdx, [global::System.Runtime.InteropServices.InAttribute()] bool pbValue);

        /// <summary>
        /// The getter for the same indexed property, keyed by the same dwIdx as set_Parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_Parameter([global::System.Runtime.InteropServices.InAttribute()] uint dwIdx);

        /// <summary>
        /// Takes no arguments. Nothing in this wrapper links the call to earlier set_Parameter
        /// calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Configure();
    }

    /// <summary>
    /// Creatable class that implements six interfaces and raises events. Its ComSourceInterfaces
    /// string names only _TargetStateEvents, so handlers added through _TargetStateEvents_Event are
    /// tied to that connection point. Only the first nine members, those of IUdeTargSrv, carry
    /// dispatch ids; the IOleCommandTarget, IUdeTargetState and IUdeTargetDownload members have
    /// none.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("UDELib._TargetStateEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("AF0241A7-EB08-4B12-BD96-2401F6C8D468")]
    public class GTMArchSrvClass : IUdeTargSrv, GTMArchSrv, _TargetStateEvents_Event, IOleCommandTarget, IUdeTargetState, IUdeTargetDownload
    {
        /// <summary>
        /// Dispatch id 1, with the same BSTR marshaling as the other GetVersion methods that have
        /// no parameters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();

        /// <summary>
        /// Like the view classes' Init, this takes two IUnknown pointers, but the parameter names
        /// here are pIStorage first and pIGUIServer second.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)3)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIStorage, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIGUIServer);

        /// <summary>
        /// Here RestoreSettings has dispatch id 4, ahead of Cleanup at 5 and StoreSettings at 6.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)4)]
        public virtual extern void RestoreSettings();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)5)]
        public virtual extern void Cleanup();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)6)]
        public virtual extern void StoreSettings();

        /// <summary>
        /// Returns an untyped IUnknown, to be cast to a COM interface by the caller; the cast
        /// queries the object and fails with InvalidCastException if the interface is missing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)7)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetTargetInterfaceObj();

        /// <summary>
        /// The architecture id comes back as a 32-bit unsigned value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)8)]
        public virtual extern uint GetArchId();

        /// <summary>
        /// The key is passed as a BSTR, and the method returns nothing, so its outcome reaches
        /// managed code only as success or an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)9)]
        public virtual extern void CheckLicense([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string key);

        /// <summary>
        /// Member of the standard OLE IOleCommandTarget interface. cCmds counts command entries,
        /// yet prgCmds is declared as one _tagOLECMD by reference. Both structs are In/Out, so
        /// status written by the COM side lands back in the caller's variables.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryStatus([global::System.Runtime.InteropServices.InAttribute()] ref System.Guid pguidCmdGroup, [global::System.Runtime.InteropServices.InAttribute()] uint cCmds, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref _tagOLECMD prgCmds, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref _tagOLECMDTEXT pCmdText);

        /// <summary>
        /// pvaIn is an In-only VARIANT passed by reference, while pvaOut is In/Out and carries
        /// results back. The command group GUID is passed by reference and is only read.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Exec([global::System.Runtime.InteropServices.InAttribute()] ref System.Guid pguidCmdGroup, [global::System.Runtime.InteropServices.InAttribute()] uint nCmdID, [global::System.Runtime.InteropServices.InAttribute()] uint nCmdexecopt, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvaIn, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvaOut);

        /// <summary>
        /// Unlike most members here, these parameters carry no In attribute, so the by-reference
        /// handle is marshaled both in and out; the message id and the mask are passed by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddhWndToList(ref int hWnd, uint uiMsg, int lMask);

        /// <summary>
        /// Takes the handle by reference in the same way as AddhWndToList.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemovehWndFromList(ref int hWnd);

        /// <summary>
        /// SpecialName marks this as the getter of an indexed property NewEventMask with three
        /// arguments. bClearMask is declared as an int, not a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_NewEventMask(int lOldMask, tagTARGETSTATE eNewState, int bClearMask);

        /// <summary>
        /// The pointer value is 64 bits wide, so addresses above 4 GB fit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FireNewInstructionPointer(ulong newNewIP);

        /// <summary>
        /// Takes an address, an item count, a byte buffer passed by reference, a download section,
        /// a program id and a detail option. It reports the ranges actually loaded through an out
        /// tagActualLoadedRages struct.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AllocatePatternRange([global::System.Runtime.InteropServices.InAttribute()] ulong dwAddr, [global::System.Runtime.InteropServices.InAttribute()] uint ulItems, [global::System.Runtime.InteropServices.InAttribute()] ref byte abBuffer, [global::System.Runtime.InteropServices.InAttribute()] tagDOWNLOADSECTION sSec, [global::System.Runtime.InteropServices.InAttribute()] uint dwProgId, [global::System.Runtime.InteropServices.InAttribute()] tagDownLoadDetails eDownloadDetails, out tagActualLoadedRages pRanges);

        /// <summary>
        /// Removes by start address and reports an item count through the out parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteRange([global::System.Runtime.InteropServices.InAttribute()] ulong dwAddr, out uint pulItems);

        /// <summary>
        /// Takes the same kind of dwProgId value as AllocatePatternRange and reports an item count
        /// out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteProgIDRanges([global::System.Runtime.InteropServices.InAttribute()] uint dwProgId, out uint pulItems);

        /// <summary>
        /// Has no arguments and returns nothing in managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearRangeList();

        /// <summary>
        /// Has no arguments. It is paired by name with RemoveRangesOfDownloadQueue below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertRangesInDownloadQueue();

        /// <summary>
        /// Has no arguments. Nothing in this wrapper records whether ranges were inserted first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveRangesOfDownloadQueue();
    }

    /// <summary>
    /// Creatable COM class with the same eight members, signatures and dispatch ids 1 to 8 as
    /// EtpuCpuWinClass, under a different class GUID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("987DAEBD-0328-4799-A038-7EBC9B298D9D")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GTMCpuWinClass : IUdeViewSrv, GTMCpuWin
    {
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorInfo();

        /// <summary>
        /// Both arguments are plain IUnknown pointers, so the signature checks no further
        /// interfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)3)]
        public virtual extern void Init([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkDbgSrv, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIUnkStg);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)4)]
        public virtual extern void Cleanup();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTitle();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)6)]
        public virtual extern void StoreSettings();

        /// <summary>
        /// Returns an untyped IUnknown; cast it to a COM interface to use it, which queries the
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)7)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object GetDbgServer();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute((int)8)]
        public virtual extern void HelpFunc([global::System.Runtime.InteropServices.InAttribute()] uint uiHelpContext);
    }

    /// <summary>
    /// Twelve event codes numbered 0 to 11 in order. The enum has no Flags attribute, so each value
    /// stands alone and is not meant to be combined with others.
    /// </summary>
    public enum GTQCONFIGEVENT
    {

        GTQCONFIGEVENT_GtqChanged = 0,

        GTQCONFIGEVENT_LibraryChanged = 1,

        GTQCONFIGEVENT_LibraryValidStateChanged = 2,

        GTQCONFIGEVENT_EnumsChanged = 3,

        GTQCONFIGEVENT_ValuesChanged = 4,

        GTQCONFIGEVENT_ConfigBlockInserted = 5,

        GTQCONFIGEVENT_ConfigBlockRemoved = 6,

        GTQCONFIGEVENT_ConfigBlockContCleared = 7,

        GTQCONFIGEVENT_RequestFlush = 8,

        GTQCONFIGEVENT_TaskNeedsUpdate = 9,

        GTQCONFIGEVENT_InvalidParameterValues = 10,

        GTQCONFIGEVENT_TextChanged = 11,
    }

    /// <summary>
    /// Message codes packed into bit fields. Bits 0xF000 hold the type and bits 0x0300 hold the
    /// mode flags; 0x10 and 0x20 are message kinds, and the low bits tell subtypes apart. The
    /// subtype values are sums of these members, so you decode them by masking, not by direct
    /// comparison with a single member.
    /// </summary>
    public enum GTQCONFIGMESSAGE
    {

        GTQCONFIGMESSAGE_NoMessage = 0,

        /// <summary>
        /// 256 is 0x100, a single bit that does not overlap MultiMessageMode's 0x200.
        /// </summary>
        GTQCONFIGMESSAGE_FLAG_SingleMessageMode = 256,

        GTQCONFIGMESSAGE_FLAG_MultiMessageMode = 512,

        /// <summary>
        /// Shares the value 0 with NoMessage. Enum.ToString and Enum.GetName may return either name
        /// for 0, and a masked type of 0 means warning only when other bits are set.
        /// </summary>
        GTQCONFIGMESSAGE_TYPE_Warning = 0,

        GTQCONFIGMESSAGE_TYPE_Error = 4096,

        /// <summary>
        /// 61440 is 0xF000. ANDing a code with it yields its type, for example 4625 &amp; 0xF000 =
        /// 4096, which is TYPE_Error.
        /// </summary>
        GTQCONFIGMESSAGE_TYPE_Mask = 61440,

        GTQCONFIGMESSAGE_MSGTYPE_ConfigBlockWarning = 16,

        /// <summary>
        /// 4625 = 0x1211 = TYPE_Error 0x1000 + MultiMessageMode 0x200 + ConfigBlockWarning 0x10 +
        /// 1.
        /// </summary>
        GTQCONFIGMESSAGE_SUBTYPE_ConfigBlockReqireConflict = 4625,

        /// <summary>
        /// 4626 = 0x1212: the same fields as the previous subtype, with 2 in place of 1 in the
        /// lowest bits.
        /// </summary>
        GTQCONFIGMESSAGE_SUBTYPE_ConfigBlockDependConflict = 4626,

        /// <summary>
        /// 4372 = 0x1114 = TYPE_Error 0x1000 + SingleMessageMode 0x100 + ConfigBlockWarning 0x10 +
        /// 4.
        /// </summary>
        GTQCONFIGMESSAGE_SUBTYPE_ConfigBlockParamConflict = 4372,

        /// <summary>
        /// 280 = 0x118 = SingleMessageMode 0x100 + ConfigBlockWarning 0x10 + 8. Its type bits are
        /// 0, so masking with TYPE_Mask gives TYPE_Warning.
        /// </summary>
        GTQCONFIGMESSAGE_SUBTYPE_ConfigBlockParamCorrected = 280,

        GTQCONFIGMESSAGE_MSGTYPE_LibraryNotLoaded = 32,

        /// <summary>
        /// 289 = 0x121 = SingleMessageMode 0x100 + MSGTYPE_LibraryNotLoaded 0x20 + 1, and its type
        /// bits of 0 make it a warning.
        /// </summary>
        GTQCONFIGMESSAGE_SUBTYPE_LibraryNotLoaded = 289,
    }
}
