/*
 * Declares a COM-imported class whose extern members the runtime forwards to the native object
 * activated through the class GUID. It implements five listed interfaces plus an event interface.
 * Its members are named for workspace files, cores and target connection, breakpoints,
 * configuration entries and support-request text properties. DispId attributes fix the dispatch
 * numbers that late-bound callers use, and the marshaling attributes on each member convert
 * strings, VARIANTs, IDispatch and IUnknown values. No member preserves its signature, so a
 * failing HRESULT is thrown as an exception and each bool result is the native return value rather
 * than an error code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UDELib;

/// <summary>
/// ComSourceInterfaces names the outgoing event interface as a string ending in a double null, the
/// list format that attribute expects; renaming the event interface requires updating this string.
/// </summary>
[ComImport]
[ComSourceInterfaces("UDELib._IUDEWorkspaceEvents\0\0")]
[Guid("60F74E8D-5996-4EC9-A6F2-8553DA4BF63D")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class UDEWorkspaceClass : IUDEWorkspace, UDEWorkspace, _IUDEWorkspaceEvents_Event, IUDEWspManager, DIUDECfgProfile, ISupportRequestHelper
{
    /// <summary>
    /// bool parameters and results marshal as VARIANT_BOOL in COM calls, so true crosses as -1 and
    /// false as 0.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern bool OpenWorkspace([In][MarshalAs(UnmanagedType.BStr)] string pszWspFile, [In] bool bEnableUserInput, [In] bool bReseved);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern bool SaveWorkspace();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern bool CreateNewWorkspace([In][MarshalAs(UnmanagedType.BStr)] string pszWspFile, [In] bool bEnableUserInput, [In] bool bReseved);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern bool CloseWorkspace();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    public virtual extern bool SaveWorkspaceAs([In][MarshalAs(UnmanagedType.BStr)] string pszNewSavedWspName);

    /// <summary>
    /// The flag is passed both ways: the caller's value goes in and the native side may overwrite
    /// it, so read it only after the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    public virtual extern bool AskToCloseWorkspace([In][Out] ref bool pbUserAgreed);

    /// <summary>
    /// The path comes back boxed in a VARIANT, so check its runtime type before treating it as a
    /// string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern bool SelectWorkspacePath([In] bool bMustExist, 
        [MarshalAs(UnmanagedType.Struct)] out object ppWspPath);

    /// <summary>
    /// The result is an IDispatch-based wrapper typed only as object; callers either cast it to a
    /// known interface, which triggers a QueryInterface, or use late binding.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object GetCoreDebugger([In] [MarshalAs(UnmanagedType.Struct)] object Var);

    /// <summary>
    /// Milliseconds is a signed 32-bit value, and nothing on the managed side limits it, so
    /// negative values reach native code as given.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    public virtual extern void Sleep([In] int Milliseconds);
    
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(26)]
    public virtual extern void RemoveAllBreakpoints();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    public virtual extern void EnableAllBreakpoints();
        
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    public virtual extern void DisableAllBreakpoints();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(32)]
    public virtual extern bool SaveWorkspaceAsTemplate([In][MarshalAs(UnmanagedType.BStr)] string pszNewSavedWspName);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(33)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object GetActiveCoreDebugger();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(34)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object GetApplication();

    /// <summary>
    /// Each Check method returns at once, while its Wait counterpart takes a MaxWaitTime;
    /// ActiveOnly is passed through as a VARIANT_BOOL.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(35)]
    public virtual extern bool CheckAllCoresHalted([In] bool ActiveOnly);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(36)]
    public virtual extern bool WaitForAllCoresHalted([In] int MaxWaitTime, [In] bool ActiveOnly);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(37)]
    public virtual extern bool CheckAllCoresRunning([In] bool ActiveOnly);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(38)]
    public virtual extern bool WaitForAllCoresRunning([In] int MaxWaitTime, [In] bool ActiveOnly);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(39)]
    public virtual extern bool CheckTargetConnected();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(40)]
    public virtual extern bool WaitForTargetConnected([In] int MaxWaitTime);

    /// <summary>
    /// Options is marked Optional, so C# callers may omit it; when it is supplied, it is marshaled
    /// as a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(41)]
    public virtual extern bool ConnectTarget([In] int MaxWaitTime, [In][Optional] [MarshalAs(UnmanagedType.Struct)] object Options);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(42)]
    public virtual extern bool CheckTargetDisconnected();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(43)]
    public virtual extern bool WaitForTargetDisconnected([In] int MaxWaitTime);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(44)]
    public virtual extern bool DisconnectTarget([In] int MaxWaitTime, [In][Optional] [MarshalAs(UnmanagedType.Struct)]  object Options);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(45)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object GetBreakpoints();

    /// <summary>
    /// The returned pointer is wrapped as the UDECompSetup interface, so callers get a typed
    /// wrapper instead of a plain object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(46)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern UDECompSetup GetSetup();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(47)]
    public virtual extern bool CloseWorkspaceExt([In] bool Save);

    /// <summary>
    /// The DispId sits on the property, while MethodImpl sits on its getter; there is no setter, so
    /// the count is read-only from managed code.
    /// </summary>
    [DispId(48)]
    public virtual extern int CoreDebuggerCnt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    /// <summary>
    /// Both the argument and the result are VARIANTs, so any value type can go in or come out;
    /// callers must check what comes back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(99)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object ExecTestFunction([In] [MarshalAs(UnmanagedType.Struct)] 
    object Param, [In][Optional] [MarshalAs(UnmanagedType.Struct)]  
    object Options);

    /// <summary>
    /// One call returns four values through out parameters: an IUnknown-based object, a BSTR name
    /// and two integers. The index is unsigned, so negative indices cannot be expressed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ActiveDbgSrvFromIndex([In] uint uiIndex, 
        [MarshalAs(UnmanagedType.IUnknown)] 
    out object ppUnkDbgSrv, [MarshalAs(UnmanagedType.BStr)] 
    out string pszDbgSrvName, out int pActiveSrv, out uint puiNoOfDbgSrv);

    /// <summary>
    /// GetDbgSvr and GetCoreInfoObj convert in opposite directions between an IUDECoreInfo
    /// interface and an IUnknown-based object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object GetDbgSvr([In][MarshalAs(UnmanagedType.Interface)] IUDECoreInfo pICoreInfo);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IUDECoreInfo GetCoreInfoObj([In][MarshalAs(UnmanagedType.IUnknown)] object pDbgSvr);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object GetTargetInfoObj();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ClearAllObjectModelCalls();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int VisibleNameInstances([In] [MarshalAs(UnmanagedType.BStr)] string wszCoreName);

    /// <summary>
    /// The parent window goes by reference under the typelib's wireHWND alias, the remotable form
    /// COM uses for window handles.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ShowRunControlManagerDialog([In][ComAliasName("UDELib.wireHWND")] 
    ref _RemotableHandle hParent);

    /// <summary>
    /// The getter yields a raw IUnknown-based object; callers cast it to the interface they need,
    /// which the runtime serves through QueryInterface.
    /// </summary>
    public virtual extern object ActiveDebugServer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        get;
    }

    /// <summary>
    /// SpecialName together with the get_ prefix marks this as the accessor of a parameterized
    /// property, which C# cannot declare directly and so exposes as a method taking the entry and
    /// section.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_DefaultParam([In][MarshalAs(UnmanagedType.BStr)] string pszEntry, [In][MarshalAs(UnmanagedType.BStr)] string pszSection);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetConfigParam([In][MarshalAs(UnmanagedType.BStr)] string Entry, [In][MarshalAs(UnmanagedType.BStr)] string Section);

    /// <summary>
    /// VarContent is marshaled as a VARIANT, so any boxed primitive or string can be stored under
    /// the given entry and section.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetConfigParam([In][MarshalAs(UnmanagedType.BStr)] string Entry, [In][MarshalAs(UnmanagedType.BStr)] string Section, [In][MarshalAs(UnmanagedType.Struct)] object VarContent);

    /// <summary>
    /// This plain method has the same parameters as get_DefaultParam above and is a separate
    /// member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetDefaultParam([In][MarshalAs(UnmanagedType.BStr)] string Entry, [In][MarshalAs(UnmanagedType.BStr)] string Section);

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Cleanup();

    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void MailServerSetupDialog([In][ComAliasName("UDELib.wireHWND")] 
    ref _RemotableHandle hParent);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string OnlineContentPropertyPageHelp(out int iHelpIndex);

    /// <summary>
    /// Each read-write string property places the BSTR return marshaling on its getter and In BSTR
    /// parameter marshaling on its setter.
    /// </summary>
    public virtual extern string UserName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string EMailAddress
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string Company
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string Department
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string PhoneNumber
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string SMTPServer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string MailServerAccount
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// Like the other string properties, this one crosses as a plain BSTR through the same getter
    /// and setter marshaling.
    /// </summary>
    public virtual extern string MailServerPassword
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string ZIPPassword
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string SupportReqZipPath
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    public virtual extern string LicenseReqZipPath
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }

    /// <summary>
    /// From here down, each property has only a getter, so these values can be read but not
    /// assigned from managed code.
    /// </summary>
    public virtual extern string UDEVersion
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// The serial number is read as a signed 32-bit int, so a native value above int.MaxValue
    /// appears negative.
    /// </summary>
    public virtual extern int DeviceSerialNo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    public virtual extern string HelpFilePath
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string PersonalUDEDir
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string TargetConfigFile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string WorkspaceFile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string ProgramFile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string ConnectionFailedReport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string ProblemReport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string PersonalUDEIniPath
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string ConsoleContent
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string SetupLogFile
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    public virtual extern string UDEAdminReport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// Like the report properties above it, this returns the native BSTR converted to a managed
    /// string.
    /// </summary>
    public virtual extern string StatusReport
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

}
