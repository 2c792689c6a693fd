// Declarations of the type library's names that the files beside this one use and that none of them holds:
// coclass interfaces, event interfaces and delegates, source dispinterfaces and other interfaces, in the
// tlbimp style of this folder, with only the members their users call.
namespace UDELib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    // Coclass interfaces

    public interface A2LSupportAddOn : IUDEA2LSupport
    {
    }

    /// <summary>
    /// With ComImport and CoClass, new ActiveTraceStreamSelect() compiles into creating
    /// ActiveTraceStreamSelectClass, and the Guid is the interface id that a cast of a COM object
    /// queries. MacroSelect, ThreadSelectControl and VisibilityGroupsSelect carry the same Guid
    /// over the same IUDEToolbarCtrl base. A cast to any of the four therefore succeeds on the same
    /// objects and cannot tell them apart.
    /// </summary>
    [ComImport, Guid("88E8A5CD-FD32-4C2B-9977-282A09C2A2EB"), CoClass(typeof(ActiveTraceStreamSelectClass))]
    public interface ActiveTraceStreamSelect : IUDEToolbarCtrl
    {
    }

    /// <summary>
    /// Application and ApplicationRoot share this Guid and both bases and differ only in the
    /// CoClass. new Application() creates ApplicationClass, and new ApplicationRoot() creates
    /// ApplicationRootClass.
    /// </summary>
    [ComImport, Guid("107540B0-2EE6-11D4-9613-005004F6C039"), CoClass(typeof(ApplicationClass))]
    public interface Application : IUDEApplication, _IUDEApplicationEvents_Event
    {
    }

    /// <summary>
    /// A cast to this interface queries the same id as a cast to Application, so it succeeds on
    /// objects of either coclass.
    /// </summary>
    [ComImport, Guid("107540B0-2EE6-11D4-9613-005004F6C039"), CoClass(typeof(ApplicationRootClass))]
    public interface ApplicationRoot : IUDEApplication, _IUDEApplicationEvents_Event
    {
    }

    /// <summary>
    /// All thirteen target-server interfaces here share this Guid and the bases IUdeTargSrv and
    /// _TargetStateEvents_Event: each one named ...ArchSrv, plus StdC16xTargSrv. Only the CoClass
    /// differs, so the architecture is picked by the interface that is created with new. After
    /// creation a cast cannot tell them apart, and _TargetStateEvents_Event, which is empty here,
    /// adds no events.
    /// </summary>
    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(ArcArchSrvClass))]
    public interface ArcArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    /// <summary>
    /// Twelve view-server interfaces share this Guid over the single base IUdeViewSrv. They are the
    /// CpuWin interfaces of Arc, Aurix, Etpu, GTM, SuperH, V850 and XC800, plus TraceWin2,
    /// UDEImagePlayerViewCtrl, UDEPdfViewCtrl, UdeProgressWin and UDETargetBrowserView. The other
    /// CpuWin interfaces have Guids of their own.
    /// </summary>
    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(ArcCpuWinClass))]
    public interface ArcCpuWin : IUdeViewSrv
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(Arm7ArchSrvClass))]
    public interface Arm7ArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    /// <summary>
    /// Unlike the IUdeViewSrv windows, this interface has a Guid of its own and derives from
    /// _DArm7CpuWin, so a cast to it succeeds only on objects that answer this id. Its event base,
    /// _DArm7CpuWinEvents_Event, declares no events here.
    /// </summary>
    [ComImport, Guid("841C0114-2F86-470B-B336-F38281BB087B"), CoClass(typeof(Arm7CpuWinClass))]
    public interface Arm7CpuWin : _DArm7CpuWin, _DArm7CpuWinEvents_Event
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(ArmArchSrvClass))]
    public interface ArmArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    /// <summary>
    /// ArmEtmAddon and ArmEtmTraceStream are distinct interfaces with different Guids and bases;
    /// only this one derives from IArmEtmAddon.
    /// </summary>
    [ComImport, Guid("C838DC26-DEA1-4540-A112-51575DBFF868"), CoClass(typeof(ArmEtmAddonClass))]
    public interface ArmEtmAddon : IArmEtmAddon
    {
    }

    /// <summary>
    /// Thirteen capture-device and trace-stream interfaces share this Guid and the base IConfig,
    /// from ArmEtmTraceStream to UTFTraceStream, including Etb, Tmc, NexusPdMem and the two NextGen
    /// interfaces. new picks the coclass, and a cast to any of the thirteen queries the same id.
    /// </summary>
    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(ArmEtmTraceStreamClass))]
    public interface ArmEtmTraceStream : IConfig
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(AurixArchSrvClass))]
    public interface AurixArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(AurixCpuWinClass))]
    public interface AurixCpuWin : IUdeViewSrv
    {
    }

    /// <summary>
    /// AutomationExpression and AutomationExpressions have different Guids and different bases,
    /// IUDEExpression and IUDEExpressions, so a cast to each queries its own id.
    /// </summary>
    [ComImport, Guid("2CA67316-8811-4B50-8678-31627577169A"), CoClass(typeof(AutomationExpressionClass))]
    public interface AutomationExpression : IUDEExpression
    {
    }

    [ComImport, Guid("0FD65C5D-FD4A-4B1E-9865-BE8F57D3DADB"), CoClass(typeof(AutomationExpressionsClass))]
    public interface AutomationExpressions : IUDEExpressions
    {
    }

    /// <summary>
    /// Like Arm7CpuWin, this interface has its own Guid and a _D dispinterface base. Its event
    /// base, _DC16xCpuWinEvents_Event, is empty here.
    /// </summary>
    [ComImport, Guid("F0847A11-F396-11D4-9133-0001034962B6"), CoClass(typeof(C16xCpuWinClass))]
    public interface C16xCpuWin : _DC16xCpuWin, _DC16xCpuWinEvents_Event
    {
    }

    [ComImport, Guid("C9502361-BB56-11D1-B261-00A02457BF0F"), CoClass(typeof(C16xIPCtrlClass))]
    public interface C16xIPCtrl : IC16xIPCtrl
    {
    }

    /// <summary>
    /// C16xStackWin and UdeStackWin are separate interfaces with different Guids and different
    /// bases, and only this one carries an event base.
    /// </summary>
    [ComImport, Guid("52E39055-339E-4C1A-A0A4-9DC799CF33D3"), CoClass(typeof(C16xStackWinClass))]
    public interface C16xStackWin : _DC16xStackWin, _DC16xStackWinEvents_Event
    {
    }

    /// <summary>
    /// ChartDataManager and ChartTraceManager share this Guid and the base IDataObjCommObjManager;
    /// only the coclass that new creates differs.
    /// </summary>
    [ComImport, Guid("71F590D7-F361-4705-833A-E6A62DC7A582"), CoClass(typeof(ChartDataManagerClass))]
    public interface ChartDataManager : IDataObjCommObjManager
    {
    }

    [ComImport, Guid("71F590D7-F361-4705-833A-E6A62DC7A582"), CoClass(typeof(ChartTraceManagerClass))]
    public interface ChartTraceManager : IDataObjCommObjManager
    {
    }

    /// <summary>
    /// Seven component interfaces share this Guid over IUDEComponent: CMXSupport,
    /// GraphViewDataManager, GraphViewTraceHndl, NucleusAddOn, StethoscopeAddOn, UCOSSupport and
    /// UDEDave2Support. CMXSupport and UCOSSupport also list an event base, but both event bases
    /// are empty here, so all seven expose the same members.
    /// </summary>
    [ComImport, Guid("54C01140-F70B-11D2-9CC0-00105AAF26D3"), CoClass(typeof(CMXSupportClass))]
    public interface CMXSupport : IUDEComponent, _ICMXSupportEvents_Event
    {
    }

    /// <summary>
    /// All thirty device-info interfaces in this file share this Guid and the base IUECDeviceInfo:
    /// the CoCs, CoMcds and CoSpu ...DeviceInfo interfaces. Each differs only in its CoClass, so
    /// the device is chosen by the interface that is created with new. Code can hold the result as
    /// IUECDeviceInfo whatever the device.
    /// </summary>
    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoCSDeviceInfo_SR6P_cut1Class))]
    public interface CoCSDeviceInfo_SR6P_cut1 : IUECDeviceInfo
    {
    }

    [ComImport, Guid("7D92DF6B-F688-48BE-8357-9EBF2C068203"), CoClass(typeof(CoGtqConfigClass))]
    public interface CoGtqConfig : DIGtqConfig
    {
    }

    /// <summary>
    /// The Guid text is lower case. The attribute parses hex digits of either case, so this names
    /// the same id that upper case would.
    /// </summary>
    [ComImport, Guid("d205599a-28cf-46e6-8892-1e81ccc3f414"), CoClass(typeof(CoHtqlClass))]
    public interface CoHtql : IHtql
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC172xEDClass))]
    public interface CoMcdsDeviceInfo_TC172xED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC1766EDClass))]
    public interface CoMcdsDeviceInfo_TC1766ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC1767EDClass))]
    public interface CoMcdsDeviceInfo_TC1767ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC1784EDClass))]
    public interface CoMcdsDeviceInfo_TC1784ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC1796EDClass))]
    public interface CoMcdsDeviceInfo_TC1796ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC1797EDClass))]
    public interface CoMcdsDeviceInfo_TC1797ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC1798EDClass))]
    public interface CoMcdsDeviceInfo_TC1798ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC23xEDClass))]
    public interface CoMcdsDeviceInfo_TC23xED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC26xEDClass))]
    public interface CoMcdsDeviceInfo_TC26xED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC27xAEDClass))]
    public interface CoMcdsDeviceInfo_TC27xAED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC27xEDClass))]
    public interface CoMcdsDeviceInfo_TC27xED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC29xEDClass))]
    public interface CoMcdsDeviceInfo_TC29xED : IUECDeviceInfo
    {
    }

    /// <summary>
    /// TC29xMINI and TC29xED are separate interfaces with separate coclasses, though a cast to
    /// either queries the same device-info id.
    /// </summary>
    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC29xMINIClass))]
    public interface CoMcdsDeviceInfo_TC29xMINI : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC33xlightClass))]
    public interface CoMcdsDeviceInfo_TC33xlight : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC35xlightClass))]
    public interface CoMcdsDeviceInfo_TC35xlight : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC37xEDClass))]
    public interface CoMcdsDeviceInfo_TC37xED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC39xAEDClass))]
    public interface CoMcdsDeviceInfo_TC39xAED : IUECDeviceInfo
    {
    }

    /// <summary>
    /// The three TC39x variants, AED, AMINI and ED, each have their own coclass; the Guid is the
    /// shared device-info id.
    /// </summary>
    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC39xAMINIClass))]
    public interface CoMcdsDeviceInfo_TC39xAMINI : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC39xEDClass))]
    public interface CoMcdsDeviceInfo_TC39xED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_TC3xxMINIClass))]
    public interface CoMcdsDeviceInfo_TC3xxMINI : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoMcdsDeviceInfo_XC2000EDClass))]
    public interface CoMcdsDeviceInfo_XC2000ED : IUECDeviceInfo
    {
    }

    /// <summary>
    /// CoreDebugger has its own Guid over IUDECoreDebugger. Its event base,
    /// _ICoreDebuggerEvents_Event, declares no events here, so no handler can be attached through
    /// this interface.
    /// </summary>
    [ComImport, Guid("44D25EA1-314C-11D4-9613-005004F6C039"), CoClass(typeof(CoreDebuggerClass))]
    public interface CoreDebugger : IUDECoreDebugger, _ICoreDebuggerEvents_Event
    {
    }

    /// <summary>
    /// CoresightTrace and ItmTrace share this Guid over ITraceAddon; new picks the coclass.
    /// </summary>
    [ComImport, Guid("2C58C08C-A645-4B9B-AB07-23AD0CE59083"), CoClass(typeof(CoresightTraceClass))]
    public interface CoresightTrace : ITraceAddon
    {
    }

    /// <summary>
    /// CoSpuCompiler and CoUecCompilerCS each have their own Guid, and their bases are
    /// DIUECCompiler and DIUECCompilerEx, so a cast to each queries a different id.
    /// </summary>
    [ComImport, Guid("0FE17C6D-BD4D-46D2-8B6B-89064203263A"), CoClass(typeof(CoSpuCompilerClass))]
    public interface CoSpuCompiler : DIUECCompiler
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoSpuDeviceInfo_MPC5746RClass))]
    public interface CoSpuDeviceInfo_MPC5746R : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoSpuDeviceInfo_PPC5726EDClass))]
    public interface CoSpuDeviceInfo_PPC5726ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoSpuDeviceInfo_PPC5744EDClass))]
    public interface CoSpuDeviceInfo_PPC5744ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoSpuDeviceInfo_PPC5746EDClass))]
    public interface CoSpuDeviceInfo_PPC5746ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoSpuDeviceInfo_PPC5777EDClass))]
    public interface CoSpuDeviceInfo_PPC5777ED : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoSpuDeviceInfo_SPC58EGClass))]
    public interface CoSpuDeviceInfo_SPC58EG : IUECDeviceInfo
    {
    }

    /// <summary>
    /// SPC58EG and SPC58EG_Cut1 are two interfaces with two coclasses; they are told apart only at
    /// creation.
    /// </summary>
    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoSpuDeviceInfo_SPC58EG_Cut1Class))]
    public interface CoSpuDeviceInfo_SPC58EG_Cut1 : IUECDeviceInfo
    {
    }

    [ComImport, Guid("E6DCF4D8-32D5-48A4-A6C8-83BCB31CEE36"), CoClass(typeof(CoSpuDeviceInfo_SPC58NNClass))]
    public interface CoSpuDeviceInfo_SPC58NN : IUECDeviceInfo
    {
    }

    [ComImport, Guid("EE149757-511A-4964-93A1-C056FD3DCACD"), CoClass(typeof(CoUecCompilerCSClass))]
    public interface CoUecCompilerCS : DIUECCompilerEx
    {
    }

    /// <summary>
    /// Has its own Guid over IDAvEUDEStart, with an event base that declares no events here.
    /// </summary>
    [ComImport, Guid("658C45B8-4557-11D4-9617-005004F6C039"), CoClass(typeof(DAvEUDEStartClass))]
    public interface DAvEUDEStart : IDAvEUDEStart, _IDAvEUDEStartEvents_Event
    {
    }

    /// <summary>
    /// DbgLicenseServer and NodeLockedLicenseServer have different Guids and different bases,
    /// IUDELicenseSrv and IUDENLLicenseSrv, so a cast to each queries a different id.
    /// </summary>
    [ComImport, Guid("01360E78-B9D4-414B-AD15-9CBDA069BE6F"), CoClass(typeof(DbgLicenseServerClass))]
    public interface DbgLicenseServer : IUDELicenseSrv
    {
    }

    /// <summary>
    /// DebugSrvHtmlHelpObj, GraphWinHtmlHelpObj and UECUseCaseTraceConfigHtmlHelpObj share this
    /// Guid over IUDEHtmlHelpObj. The first two can be created with new; the third has no CoClass.
    /// </summary>
    [ComImport, Guid("13C93C54-C839-493A-9C4D-1F3A1C0DC568"), CoClass(typeof(DebugSrvHtmlHelpObjClass))]
    public interface DebugSrvHtmlHelpObj : IUDEHtmlHelpObj
    {
    }

    [ComImport, Guid("C77D6A15-4EF8-45FE-B770-D5A8EEF54DA1"), CoClass(typeof(DisASMObjClass))]
    public interface DisASMObj : IUDEDisASMObj
    {
    }

    /// <summary>
    /// The DMA, PCP and TriCore OcdsL2Addon interfaces each have their own Guid and their own base
    /// interface, so each cast queries a different id.
    /// </summary>
    [ComImport, Guid("E9AB1D36-10B4-46B5-88E9-9174F33AD90B"), CoClass(typeof(DmaOcdsL2AddonClass))]
    public interface DmaOcdsL2Addon : IDmaOcdsL2Addon
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(DummyCaptureDevClass))]
    public interface DummyCaptureDev : IConfig
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(DummyTraceStreamClass))]
    public interface DummyTraceStream : IConfig
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(EtbClass))]
    public interface Etb : IConfig
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(EtpuCpuWinClass))]
    public interface EtpuCpuWin : IUdeViewSrv
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(FileCaptureDevClass))]
    public interface FileCaptureDev : IConfig
    {
    }

    /// <summary>
    /// Has no ComImport, Guid or CoClass, so new cannot create it. It adds no member to
    /// IUDERTOSSupport, which is itself empty here. The same holds for LinuxAddOn, LynxOSAddOn,
    /// OrtiRTOSSupport, OrtiTableSnapshot, PXROSAddOn, PXROSHRSupportAddOn, rcXSupportAddOn and
    /// UCOSIISupportAddOn, and for A2LSupportAddOn over IUDEA2LSupport.
    /// </summary>
    public interface FreeRTOSSupportAddOn : IUDERTOSSupport
    {
    }

    /// <summary>
    /// FreeRTOSTraceConfig, PXROSHRTraceConfig and UCOSIITraceConfig share this Guid over
    /// IRTOSTraceConfigService. Unlike the RTOS support add-on interfaces, they carry a CoClass, so
    /// new can create them.
    /// </summary>
    [ComImport, Guid("C591E898-1A4B-414F-9CA5-3967C612ACC1"), CoClass(typeof(FreeRTOSTraceConfigClass))]
    public interface FreeRTOSTraceConfig : IRTOSTraceConfigService
    {
    }

    [ComImport, Guid("54C01140-F70B-11D2-9CC0-00105AAF26D3"), CoClass(typeof(GraphViewDataManagerClass))]
    public interface GraphViewDataManager : IUDEComponent
    {
    }

    [ComImport, Guid("54C01140-F70B-11D2-9CC0-00105AAF26D3"), CoClass(typeof(GraphViewTraceHndlClass))]
    public interface GraphViewTraceHndl : IUDEComponent
    {
    }

    [ComImport, Guid("13C93C54-C839-493A-9C4D-1F3A1C0DC568"), CoClass(typeof(GraphWinHtmlHelpObjClass))]
    public interface GraphWinHtmlHelpObj : IUDEHtmlHelpObj
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(GTMArchSrvClass))]
    public interface GTMArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(GTMCpuWinClass))]
    public interface GTMCpuWin : IUdeViewSrv
    {
    }

    /// <summary>
    /// A plain interface with the same bases as GUIDesktopObjClass, which implements it. With no
    /// ComImport or CoClass, new cannot create it, so creating an instance goes through
    /// GUIDesktopObjClass.
    /// </summary>
    public interface GUIDesktopObj : IUDESessionCtrl, _IUDEApplicationEvents_Event
    {
    }

    /// <summary>
    /// Has its own Guid over _DHexWin and, like UdeStackWin, no event base.
    /// </summary>
    [ComImport, Guid("C94E0ED9-282D-41A1-B811-77EDCE7E9CCE"), CoClass(typeof(HexWinClass))]
    public interface HexWin : _DHexWin
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(InstrCaptureDevClass))]
    public interface InstrCaptureDev : IConfig
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(InstrTraceStreamClass))]
    public interface InstrTraceStream : IConfig
    {
    }

    [ComImport, Guid("a13b57f2-6ac7-47db-b8a6-95aa7fd80ddf"), CoClass(typeof(InternetAccessObjClass))]
    public interface InternetAccessObj : IInternetAccessObj
    {
    }

    [ComImport, Guid("2C58C08C-A645-4B9B-AB07-23AD0CE59083"), CoClass(typeof(ItmTraceClass))]
    public interface ItmTrace : ITraceAddon
    {
    }

    /// <summary>
    /// License and LicSetupCtrl each have their own lower-case Guid, over ILicense and
    /// ILicSetupCtrl.
    /// </summary>
    [ComImport, Guid("2a4b2107-58b2-4744-b9c9-6f12d9fc176d"), CoClass(typeof(LicenseClass))]
    public interface License : ILicense
    {
    }

    [ComImport, Guid("cf352f27-37ca-4981-a1f2-2a729f33cf23"), CoClass(typeof(LicSetupCtrlClass))]
    public interface LicSetupCtrl : ILicSetupCtrl
    {
    }

    public interface LinuxAddOn : IUDERTOSSupport
    {
    }

    public interface LynxOSAddOn : IUDERTOSSupport
    {
    }

    [ComImport, Guid("88E8A5CD-FD32-4C2B-9977-282A09C2A2EB"), CoClass(typeof(MacroSelectClass))]
    public interface MacroSelect : IUDEToolbarCtrl
    {
    }

    [ComImport, Guid("23208E28-DDFE-4473-83BC-A18D5C947B67"), CoClass(typeof(MacroStorageClass))]
    public interface MacroStorage : IUDEMacroStorage
    {
    }

    [ComImport, Guid("0576F754-9C26-49DA-9EF1-FC5EA6B7FC68"), CoClass(typeof(McdsAliasInfoContClass))]
    public interface McdsAliasInfoCont : IMcdsAliasInfoCont
    {
    }

    /// <summary>
    /// The names cross here. McdsDecoder derives from IMcdsTrace, while McdsTrace derives from
    /// ITraceImpl and shares its Guid with NexusTrace2, so the interface named McdsTrace is not the
    /// one with the IMcdsTrace base.
    /// </summary>
    [ComImport, Guid("97D573A0-9883-4D1A-9830-2DB191818528"), CoClass(typeof(McdsDecoderClass))]
    public interface McdsDecoder : IMcdsTrace
    {
    }

    /// <summary>
    /// Has its own Guid; its base is IMsgTrace, not one of the Mcds interfaces.
    /// </summary>
    [ComImport, Guid("7EF0D838-C585-43D7-9C36-4E20895F96CB"), CoClass(typeof(McdsEdMemClass))]
    public interface McdsEdMem : IMsgTrace
    {
    }

    /// <summary>
    /// Has its own lower-case Guid over IMCDSGCOVAddIn, with an event base that is empty here.
    /// </summary>
    [ComImport, Guid("9fb25895-d5fd-49c4-a8b9-c13884beab66"), CoClass(typeof(MCDSGCOVAddOnClass))]
    public interface MCDSGCOVAddOn : IMCDSGCOVAddIn, _MCDSGCovEvents_Event
    {
    }

    [ComImport, Guid("73C38542-2B06-49AE-B454-7AFC4F334415"), CoClass(typeof(McdsInfoClass))]
    public interface McdsInfo : IMcdsInfo
    {
    }

    /// <summary>
    /// McdsTrace and NexusTrace2 share this Guid over ITraceImpl; new picks the coclass.
    /// </summary>
    [ComImport, Guid("1AC90E08-B418-43EB-940C-F2F2DA96DDF3"), CoClass(typeof(McdsTraceClass))]
    public interface McdsTrace : ITraceImpl
    {
    }

    [ComImport, Guid("85E362F5-BE41-4AD6-B6C4-FE4E20CED51E"), CoClass(typeof(NanoSecondsTimePickerClass))]
    public interface NanoSecondsTimePicker : ITimeNanoSecondsTimePicker
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(NextGenAuroraClass))]
    public interface NextGenAurora : IConfig
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(NextGenParallelClass))]
    public interface NextGenParallel : IConfig
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(NexusPdMemClass))]
    public interface NexusPdMem : IConfig
    {
    }

    [ComImport, Guid("1AC90E08-B418-43EB-940C-F2F2DA96DDF3"), CoClass(typeof(NexusTrace2Class))]
    public interface NexusTrace2 : ITraceImpl
    {
    }

    [ComImport, Guid("07AD40DB-2E4E-411A-A675-596FE55392A8"), CoClass(typeof(NodeLockedLicenseServerClass))]
    public interface NodeLockedLicenseServer : IUDENLLicenseSrv
    {
    }

    [ComImport, Guid("54C01140-F70B-11D2-9CC0-00105AAF26D3"), CoClass(typeof(NucleusAddOnClass))]
    public interface NucleusAddOn : IUDEComponent
    {
    }

    public interface OrtiRTOSSupport : IUDERTOSSupport
    {
    }

    /// <summary>
    /// Can be created with new, unlike OrtiTableSnapshot and OrtiRTOSSupport, which have no
    /// CoClass.
    /// </summary>
    [ComImport, Guid("B5603962-ADEA-4E7D-96FC-C746ED8F5E02"), CoClass(typeof(OrtiTableFormatterClass))]
    public interface OrtiTableFormatter : IOrtiTableControl
    {
    }

    public interface OrtiTableSnapshot : IUDERTOSSupport
    {
    }

    /// <summary>
    /// A plain interface over DIUDEOrtiView, which declares no members here; it carries no Guid of
    /// its own.
    /// </summary>
    public interface OrtiView : DIUDEOrtiView
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(PCPArchSrvClass))]
    public interface PCPArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    [ComImport, Guid("6F852731-D7E8-11D4-9111-0001034962B6"), CoClass(typeof(PcpCpuWinClass))]
    public interface PcpCpuWin : _DPcpCpuWin, _DPcpCpuWinEvents_Event
    {
    }

    [ComImport, Guid("E245D319-96AE-4343-8B94-2FAE7714573D"), CoClass(typeof(PcpOcdsL2AddonClass))]
    public interface PcpOcdsL2Addon : IPcpOcdsL2Addon
    {
    }

    /// <summary>
    /// PMaxsim, UdeAdrTraceCoverage and UdeAdrTraceProfiling share this Guid over
    /// IUDEProfilingSupport. Only PMaxsim lists the event base _UDEProfilingStateEvents_Event,
    /// which declares no events here, so all three expose the same members.
    /// </summary>
    [ComImport, Guid("A50E4F54-3C26-4094-8134-D8EED7D2D793"), CoClass(typeof(PMaxsimClass))]
    public interface PMaxsim : IUDEProfilingSupport, _UDEProfilingStateEvents_Event
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(PowerPcArchSrvClass))]
    public interface PowerPcArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    [ComImport, Guid("75816D47-93AC-4E6F-B28E-125CFAF816BD"), CoClass(typeof(PowerPcCpuWinClass))]
    public interface PowerPcCpuWin : _DPowerPcCpuWin, _DPowerPcCpuWinEvents_Event
    {
    }

    [ComImport, Guid("06A8F48E-8318-4702-9E59-94FB187EB549"), CoClass(typeof(ProfilingCtrlClass))]
    public interface ProfilingCtrl : IProfilingCtrl, _ProfilingCtrlEvents_Event
    {
    }

    [ComImport, Guid("A28F98CC-6317-433A-8D2B-94F5D7C5605E"), CoClass(typeof(ProfilingSourcesClass))]
    public interface ProfilingSources : IUDEProfilingSources
    {
    }

    public interface PXROSAddOn : IUDERTOSSupport
    {
    }

    public interface PXROSHRSupportAddOn : IUDERTOSSupport
    {
    }

    [ComImport, Guid("C591E898-1A4B-414F-9CA5-3967C612ACC1"), CoClass(typeof(PXROSHRTraceConfigClass))]
    public interface PXROSHRTraceConfig : IRTOSTraceConfigService
    {
    }

    public interface rcXSupportAddOn : IUDERTOSSupport
    {
    }

    /// <summary>
    /// Named TargSrv rather than ArchSrv, yet it has the same Guid and bases as ArcArchSrv and the
    /// other architecture servers.
    /// </summary>
    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(StdC16xTargSrvClass))]
    public interface StdC16xTargSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    /// <summary>
    /// Has its own Guid over IUdeDbgSrv; its event base declares no events here.
    /// </summary>
    [ComImport, Guid("FB6B1BC0-E5AB-11D1-9B98-006097804445"), CoClass(typeof(StdUdeDbgSrvClass))]
    public interface StdUdeDbgSrv : IUdeDbgSrv, _UdeDbgSrvEvents_Event
    {
    }

    [ComImport, Guid("54C01140-F70B-11D2-9CC0-00105AAF26D3"), CoClass(typeof(StethoscopeAddOnClass))]
    public interface StethoscopeAddOn : IUDEComponent
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(SuperHArchSrvClass))]
    public interface SuperHArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(SuperHCpuWinClass))]
    public interface SuperHCpuWin : IUdeViewSrv
    {
    }

    /// <summary>
    /// Of the four toolbar controls that share this Guid, only ThreadSelectControl adds
    /// _IUDEToolbarCtrlEvents_Event. That event base declares no events here, so it exposes the
    /// same members as the other three.
    /// </summary>
    [ComImport, Guid("88E8A5CD-FD32-4C2B-9977-282A09C2A2EB"), CoClass(typeof(ThreadSelectControlClass))]
    public interface ThreadSelectControl : IUDEToolbarCtrl, _IUDEToolbarCtrlEvents_Event
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(TmcClass))]
    public interface Tmc : IConfig
    {
    }

    [ComImport, Guid("6C8F7A4E-3292-4422-BDBD-4BBAD4E5FDE5"), CoClass(typeof(TquLangCompilerClass))]
    public interface TquLangCompiler : ITquLangCompiler
    {
    }

    [ComImport, Guid("179ed1a6-6df0-4319-8f45-9f1481b59e96"), CoClass(typeof(TraceStreamsClass))]
    public interface TraceStreams : DIUDETraceStreams
    {
    }

    [ComImport, Guid("8987C877-AD75-4CEA-A2DC-96FA698F0CAC"), CoClass(typeof(TraceVideoByteStreamHandlerClass))]
    public interface TraceVideoByteStreamHandler : IUDEVideoStreamHandler
    {
    }

    /// <summary>
    /// TraceWin has its own Guid over _DTraceWin, while TraceWin2 belongs to the IUdeViewSrv group,
    /// so casts to the two query different ids.
    /// </summary>
    [ComImport, Guid("E3FF55DF-EE04-43BB-A98B-EBF7B4BECC1F"), CoClass(typeof(TraceWinClass))]
    public interface TraceWin : _DTraceWin, _DTraceWinEvents_Event
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(TraceWin2Class))]
    public interface TraceWin2 : IUdeViewSrv
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(TriCoreArchSrvClass))]
    public interface TriCoreArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    [ComImport, Guid("E4A37BA5-D031-11D4-90FF-0001034962B6"), CoClass(typeof(TriCoreCpuWinClass))]
    public interface TriCoreCpuWin : _DTriCoreCpuWin, _DTriCoreCpuWinEvents_Event
    {
    }

    [ComImport, Guid("30F6B8C5-5F13-4025-97D7-F1CF6A0E08A2"), CoClass(typeof(TriCoreOcdsL2AddonClass))]
    public interface TriCoreOcdsL2Addon : ITriCoreOcdsL2Addon
    {
    }

    public interface UCOSIISupportAddOn : IUDERTOSSupport
    {
    }

    [ComImport, Guid("C591E898-1A4B-414F-9CA5-3967C612ACC1"), CoClass(typeof(UCOSIITraceConfigClass))]
    public interface UCOSIITraceConfig : IRTOSTraceConfigService
    {
    }

    /// <summary>
    /// Lists an event base, empty here, on top of the IUDEComponent group described at CMXSupport.
    /// </summary>
    [ComImport, Guid("54C01140-F70B-11D2-9CC0-00105AAF26D3"), CoClass(typeof(UCOSSupportClass))]
    public interface UCOSSupport : IUDEComponent, _IUCOSSupportEvents_Event
    {
    }

    [ComImport, Guid("A50E4F54-3C26-4094-8134-D8EED7D2D793"), CoClass(typeof(UdeAdrTraceCoverageClass))]
    public interface UdeAdrTraceCoverage : IUDEProfilingSupport
    {
    }

    [ComImport, Guid("A50E4F54-3C26-4094-8134-D8EED7D2D793"), CoClass(typeof(UdeAdrTraceProfilingClass))]
    public interface UdeAdrTraceProfiling : IUDEProfilingSupport
    {
    }

    [ComImport, Guid("9DB9610C-A4A4-4ECC-ADEF-6A2F9FF6CB15"), CoClass(typeof(UdeAnimateQueueCtrlClass))]
    public interface UdeAnimateQueueCtrl : IUdeAnimateQueueCtrl, _IUdeAnimateQueueCtrlEvents_Event
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(UdeArchSrvClass))]
    public interface UdeArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    /// <summary>
    /// Its event base, _DIUDECallGraphEvents_Event, is one of only two event interfaces here that
    /// declare events, so the node, edge and counter update events are visible on this interface.
    /// </summary>
    [ComImport, Guid("F73555A1-C174-480D-A88D-573DFDC57387"), CoClass(typeof(UDECallGraphClass))]
    public interface UDECallGraph : DIUDECallGraph, _DIUDECallGraphEvents_Event
    {
    }

    public interface UDECanRec : DIUDECanRec
    {
    }

    /// <summary>
    /// A plain interface with no Guid; through its base _DIUDECGCounterEvents_Event it declares the
    /// OnUpdate event.
    /// </summary>
    public interface UDECGCounter : DIUDECGCounter, _DIUDECGCounterEvents_Event
    {
    }

    public interface UDECommDevInfo : DIUDECommDevInfo
    {
    }

    public interface UDECommDevManager : DIUDECommDevManager
    {
    }

    /// <summary>
    /// Combines DIUDECompSetup, whose GetItem and SetItem read and write items by name, with an
    /// event base that is empty here. With no ComImport or CoClass, new cannot create it.
    /// </summary>
    public interface UDECompSetup : DIUDECompSetup, _DUDECompSetupEvents_Event
    {
    }

    [ComImport, Guid("5BE25B92-0709-11D4-8050-006097125629"), CoClass(typeof(UDEControllerInfo2Class))]
    public interface UDEControllerInfo2 : IUDEControllerInfo
    {
    }

    [ComImport, Guid("075941A4-C1DA-11D3-BF57-00609712565A"), CoClass(typeof(UdeCtrlHlpObjClass))]
    public interface UdeCtrlHlpObj : IUdeCtrlHlpObj, _IUdeCtrlHlpObjEvents_Event
    {
    }

    [ComImport, Guid("54C01140-F70B-11D2-9CC0-00105AAF26D3"), CoClass(typeof(UDEDave2SupportClass))]
    public interface UDEDave2Support : IUDEComponent
    {
    }

    [ComImport, Guid("00AECEAD-ED3E-4C74-A9EC-B33FE1C500FF"), CoClass(typeof(UDEDllHostClass))]
    public interface UDEDllHost : DIUDEDllHost
    {
    }

    [ComImport, Guid("4D0F4825-E3B8-4E87-9F58-0A1D644A43A4"), CoClass(typeof(UDEDocumentHostClass))]
    public interface UDEDocumentHost : IUDEDocumentHost, _IUDEDocumentHostEvents_Event
    {
    }

    public interface UDEDummyTarget : DIUDEDummyTarget
    {
    }

    public interface UDEFindAll : DIUDEFindAll
    {
    }

    [ComImport, Guid("0009FE19-46B6-4FE9-85BC-800AD28622CE"), CoClass(typeof(UDEGangProgrammerClass))]
    public interface UDEGangProgrammer : DIUDEGangProgrammer
    {
    }

    [ComImport, Guid("0A3AE659-842D-464F-9CEA-7F7881389F07"), CoClass(typeof(UDEGraphCtrlClass))]
    public interface UDEGraphCtrl : IUDEGraphCtrl
    {
    }

    [ComImport, Guid("D1FFCBE7-95E6-42E6-AD97-E1001EF219FF"), CoClass(typeof(UDEGUIObjectClass))]
    public interface UDEGUIObject : IUDEGUIObject
    {
    }

    /// <summary>
    /// A plain interface with no Guid over IUdeHostVariableContainer and an event base, both empty
    /// here.
    /// </summary>
    public interface UDEHostVariableContainer : IUdeHostVariableContainer, _DUDEHostVariableContainerEvents_Event
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(UDEImagePlayerViewCtrlClass))]
    public interface UDEImagePlayerViewCtrl : IUdeViewSrv
    {
    }

    [ComImport, Guid("2FC0ACD2-B15D-4ACF-9E80-67B17616F649"), CoClass(typeof(UDEK8055BoardClass))]
    public interface UDEK8055Board : DIUDEK8055Board
    {
    }

    [ComImport, Guid("B279927C-F488-4526-A2F6-35DEED636813"), CoClass(typeof(UDELicensesCtrlClass))]
    public interface UDELicensesCtrl : IUDELicensesCtrl, _IUDELicensesCtrlEvents_Event
    {
    }

    /// <summary>
    /// UDELocals and UDEWatch are plain interfaces over the same IUDEWatchAppearance, which is
    /// empty here.
    /// </summary>
    public interface UDELocals : IUDEWatchAppearance
    {
    }

    public interface UDELocalXMLDocumentProcessingHelper : IUDELocalXMLDocumentProcessing
    {
    }

    /// <summary>
    /// Has its own Guid. Its event base, IMarkerRootEvents_Event, lacks the leading underscore that
    /// every other event interface here has.
    /// </summary>
    [ComImport, Guid("462E4920-E30B-4C5D-96B3-5B2DC2D0F7F2"), CoClass(typeof(UDEMarkerRootClass))]
    public interface UDEMarkerRoot : IMarkerRoot, IMarkerRootEvents_Event
    {
    }

    [ComImport, Guid("B50B8242-F373-47A1-BBA4-45111393DA5A"), CoClass(typeof(UDEMemoryMarkerContainerClass))]
    public interface UDEMemoryMarkerContainer : IMemoryMarkerContainer
    {
    }

    [ComImport, Guid("15A6B060-9BFA-11D3-86F8-00105A4ADDF1"), CoClass(typeof(UDEMemSrvClass))]
    public interface UDEMemSrv : IUDEMemSrv
    {
    }

    /// <summary>
    /// Has its own Guid over DIUDEMemtool, with an event base that declares no events here.
    /// </summary>
    [ComImport, Guid("58728DCD-E9E0-4EAC-9B8F-ECEE118708D2"), CoClass(typeof(UDEMemtoolClass))]
    public interface UDEMemtool : DIUDEMemtool, _DUDEMemtoolEvents_Event
    {
    }

    [ComImport, Guid("1B3255AF-E900-464F-847D-B84503ACFF8D"), CoClass(typeof(UDEMemtoolWorkerClass))]
    public interface UDEMemtoolWorker : DIUDEMemtoolWorker, _DUDEMemtoolWorkerEvents_Event
    {
    }

    [ComImport, Guid("2332AF9B-8A8C-4D94-AB83-E431B4E1A7C6"), CoClass(typeof(UDEMsgRecClass))]
    public interface UDEMsgRec : DIUDEMsgRec
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(UDEPdfViewCtrlClass))]
    public interface UDEPdfViewCtrl : IUdeViewSrv
    {
    }

    /// <summary>
    /// UDEPersistentFolder and UDEPersistentTrace each carry their own Guid and their own base.
    /// </summary>
    [ComImport, Guid("700FC3D4-D96D-4F85-817B-BEA82730848B"), CoClass(typeof(UDEPersistentFolderClass))]
    public interface UDEPersistentFolder : DIUDEPersistentFolder
    {
    }

    [ComImport, Guid("E1972152-2458-4C8A-83EC-7C076AEB1937"), CoClass(typeof(UDEPersistentTraceClass))]
    public interface UDEPersistentTrace : DIUDEPersistentTrace
    {
    }

    [ComImport, Guid("37E0BE41-6BF7-11D2-B2E4-00A02457BF0F"), CoClass(typeof(UdePlugProtClass))]
    public interface UdePlugProt : IUdePlugProt
    {
    }

    /// <summary>
    /// UdePMTimeBar and UdeTargetStateBar share this Guid over IUdeStatusBar and use the
    /// toolbar-control event base _IUDEToolbarCtrlEvents_Event, which is empty here.
    /// </summary>
    [ComImport, Guid("CA1C7638-8CAF-11D1-B224-00A02457BF0F"), CoClass(typeof(UdePMTimeBarClass))]
    public interface UdePMTimeBar : IUdeStatusBar, _IUDEToolbarCtrlEvents_Event
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(UdeProgressWinClass))]
    public interface UdeProgressWin : IUdeViewSrv
    {
    }

    [ComImport, Guid("8E380D54-D320-461C-8192-33FB9D0B70BA"), CoClass(typeof(UDERawJtagSrvClass))]
    public interface UDERawJtagSrv : DIUDERawJtagSrv
    {
    }

    [ComImport, Guid("023824A2-C6EC-411B-80D1-78D883BB6EB7"), CoClass(typeof(UdeScriptClass))]
    public interface UdeScript : IUdeScript
    {
    }

    [ComImport, Guid("172BBA92-B5B8-11D1-B25E-00A02457BF0F"), CoClass(typeof(UdeSFRCtrlClass))]
    public interface UdeSFRCtrl : IUdeSFRCtrl
    {
    }

    public interface UDESFRView : IUDESFRView
    {
    }

    /// <summary>
    /// Has its own Guid over _DUdeStackWin, with no event base.
    /// </summary>
    [ComImport, Guid("517ACA72-14DF-43D6-B93A-64A225F6D281"), CoClass(typeof(UdeStackWinClass))]
    public interface UdeStackWin : _DUdeStackWin
    {
    }

    /// <summary>
    /// UDESymbol and UDESymbolPCP share this Guid and the bases IUDESymbol and
    /// _SymProcEvents_Event; only new tells them apart.
    /// </summary>
    [ComImport, Guid("EF0E9412-D9B2-11D1-BC34-006097125629"), CoClass(typeof(UDESymbolClass))]
    public interface UDESymbol : IUDESymbol, _SymProcEvents_Event
    {
    }

    /// <summary>
    /// UDESymbolBrowser and UDESymbolExplorer each have their own Guid and their own base.
    /// </summary>
    [ComImport, Guid("42232B52-0281-49FC-81FE-6BE6DE0DA164"), CoClass(typeof(UDESymbolBrowserClass))]
    public interface UDESymbolBrowser : IUDESymbolBrowser
    {
    }

    [ComImport, Guid("72611525-B1A9-11D3-BFA2-006097125629"), CoClass(typeof(UDESymbolExplorerClass))]
    public interface UDESymbolExplorer : IUDESymbolExplorer
    {
    }

    [ComImport, Guid("EF0E9412-D9B2-11D1-BC34-006097125629"), CoClass(typeof(UDESymbolPCPClass))]
    public interface UDESymbolPCP : IUDESymbol, _SymProcEvents_Event
    {
    }

    [ComImport, Guid("9563DFB7-B8D4-11D2-94C2-00A02457BF0F"), CoClass(typeof(UdeSymbolSelectListClass))]
    public interface UdeSymbolSelectList : IUdeSymbolSelectList
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(UDETargetBrowserViewClass))]
    public interface UDETargetBrowserView : IUdeViewSrv
    {
    }

    [ComImport, Guid("60AC7A42-B221-11D1-B25B-00A02457BF0F"), CoClass(typeof(UdeTargetLoadBarClass))]
    public interface UdeTargetLoadBar : IUdeTargetLoadBar
    {
    }

    /// <summary>
    /// Despite the 2 in its name, its base is DIUDETargetManager, which is empty here, and it has
    /// no Guid.
    /// </summary>
    public interface UDETargetManager2 : DIUDETargetManager
    {
    }

    [ComImport, Guid("CA1C7638-8CAF-11D1-B224-00A02457BF0F"), CoClass(typeof(UdeTargetStateBarClass))]
    public interface UdeTargetStateBar : IUdeStatusBar, _IUDEToolbarCtrlEvents_Event
    {
    }

    public interface UDETargetTester : DIUDETargetTester
    {
    }

    [ComImport, Guid("9C2F8923-C3B5-4A3A-8BC8-5EA1B8812BD6"), CoClass(typeof(UdeTraceAddonClass))]
    public interface UdeTraceAddon : ITraceBoardTraceAddon
    {
    }

    [ComImport, Guid("fc52d99d-86f8-4cae-85e1-d7f79bcc8db8"), CoClass(typeof(UDETtfRecClass))]
    public interface UDETtfRec : DIUDETtfRec
    {
    }

    public interface UDEWatch : IUDEWatchAppearance
    {
    }

    [ComImport, Guid("6E4C170D-308A-11D4-9613-005004F6C039"), CoClass(typeof(UDEWorkspaceClass))]
    public interface UDEWorkspace : IUDEWorkspace, _IUDEWorkspaceEvents_Event
    {
    }

    /// <summary>
    /// Carries ComImport and the help-object Guid but no CoClass, so new
    /// UECUseCaseTraceConfigHtmlHelpObj() does not compile. An instance comes from casting an
    /// existing COM object, and that cast queries the id shared with DebugSrvHtmlHelpObj.
    /// </summary>
    [ComImport, Guid("13C93C54-C839-493A-9C4D-1F3A1C0DC568")]
    public interface UECUseCaseTraceConfigHtmlHelpObj : IUDEHtmlHelpObj
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(UTFCaptureDevClass))]
    public interface UTFCaptureDev : IConfig
    {
    }

    [ComImport, Guid("9BD68648-693C-467C-8137-F22A630A5BEC"), CoClass(typeof(UTFTraceStreamClass))]
    public interface UTFTraceStream : IConfig
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(V850ArchSrvClass))]
    public interface V850ArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(V850CpuWinClass))]
    public interface V850CpuWin : IUdeViewSrv
    {
    }

    [ComImport, Guid("2EF989D8-3F5A-41A4-AA68-5220DFEBEF3F"), CoClass(typeof(ViewServerCollectionClass))]
    public interface ViewServerCollection : IUDEViewsCollection
    {
    }

    /// <summary>
    /// Its base is DVisibilityGroupsManager. The plain IVisibilityGroupsManager declared further
    /// down is a separate interface and is empty here.
    /// </summary>
    [ComImport, Guid("4E72E9F5-EC34-4A13-987A-AAC710442D9F"), CoClass(typeof(VisibilityGroupsManagerClass))]
    public interface VisibilityGroupsManager : DVisibilityGroupsManager
    {
    }

    [ComImport, Guid("88E8A5CD-FD32-4C2B-9977-282A09C2A2EB"), CoClass(typeof(VisibilityGroupsSelectClass))]
    public interface VisibilityGroupsSelect : IUDEToolbarCtrl
    {
    }

    [ComImport, Guid("C8E1E3E0-EB3B-11D1-B41B-006097804445"), CoClass(typeof(XC800ArchSrvClass))]
    public interface XC800ArchSrv : IUdeTargSrv, _TargetStateEvents_Event
    {
    }

    /// <summary>
    /// The last of the IUdeViewSrv group described at ArcCpuWin; new creates XC800CpuWinClass.
    /// </summary>
    [ComImport, Guid("17A8F3B0-F464-11D1-9BA6-006097804445"), CoClass(typeof(XC800CpuWinClass))]
    public interface XC800CpuWin : IUdeViewSrv
    {
    }

    // Event interfaces

    [ComVisible(false)]
    public interface _DArm7CpuWinEvents_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps these managed event interfaces out of type library export. Every one
    /// in this section is empty except _DIUDECallGraphEvents_Event and _DIUDECGCounterEvents_Event,
    /// so inheriting any of the others adds no members.
    /// </summary>
    [ComVisible(false)]
    public interface _DC16xCpuWinEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DC16xStackWinEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DCpuWinEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DIUDECallGraphAnalysisEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DIUDECallGraphEvents_Event
    {
        /// <summary>
        /// Four separate events cover node updates, edge updates, node counter updates and edge
        /// counter updates. Each has its own handler delegate type, so a handler is added to the
        /// event whose delegate signature it matches.
        /// </summary>
        event _DIUDECallGraphEvents_OnNodeUpdateEventHandler OnNodeUpdate;
        event _DIUDECallGraphEvents_OnEdgeUpdateEventHandler OnEdgeUpdate;
        event _DIUDECallGraphEvents_OnNodeCounterUpdateEventHandler OnNodeCounterUpdate;
        event _DIUDECallGraphEvents_OnEdgeCounterUpdateEventHandler OnEdgeCounterUpdate;
    }

    [ComVisible(false)]
    public interface _DIUDECGCounterEvents_Event
    {
        /// <summary>
        /// The single event of this interface; UDECGCounter exposes it through this base.
        /// </summary>
        event _DIUDECGCounterEvents_OnUpdateEventHandler OnUpdate;
    }

    [ComVisible(false)]
    public interface _DIUDEOrtiModelEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DPcpCpuWinEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DPowerPcCpuWinEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DTraceWinEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DTriCoreCpuWinEvents_Event
    {
    }

    /// <summary>
    /// The event base of UDECompSetup; it declares no events here.
    /// </summary>
    [ComVisible(false)]
    public interface _DUDECompSetupEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DUDEFlashModEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DUDEHostVariableContainerEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DUDEHostVariableCtrlEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DUDEMemtoolEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _DUDEMemtoolWorkerEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _ICMXSupportEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _ICoreDebuggerEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IDAvEUDEStartEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IUCOSSupportEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IUdeAnimateQueueCtrlEvents_Event
    {
    }

    /// <summary>
    /// The event base of Application, ApplicationRoot, GUIDesktopObj and GUIDesktopObjClass. It is
    /// a managed interface and is separate from the UDELib._IUDEApplicationEvents name that
    /// GUIDesktopObjClass lists as its COM event source.
    /// </summary>
    [ComVisible(false)]
    public interface _IUDEApplicationEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IUdeCtrlHlpObjEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IUDEDocumentHostEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IUDEFrameworkEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IUDELicensesCtrlEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IUDETargetInfoSelEvents_Event
    {
    }

    /// <summary>
    /// The shared event base of ThreadSelectControl, UdePMTimeBar and UdeTargetStateBar.
    /// </summary>
    [ComVisible(false)]
    public interface _IUDEToolbarCtrlEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _IUDEWorkspaceEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _MCDSGCovEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _ProfilingCtrlEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _SymProcEvents_Event
    {
    }

    /// <summary>
    /// The event base of every architecture target-server interface in this file.
    /// </summary>
    [ComVisible(false)]
    public interface _TargetStateEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _UdeAddInLoadUnloadEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _UdeCommQueueEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _UdeDbgSrvEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _UdeMultiCoreRunCtrlEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _UDEProfilingStateEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _UdeTargetPatternChangeEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _UdeTargetPatternEvents_Event
    {
    }

    [ComVisible(false)]
    public interface _UdeUserStreamEvents_Event
    {
    }

    [ComVisible(false)]
    public interface IMarkerRootEvents_Event
    {
    }

    // Event delegates

    [ComVisible(false)]
    public delegate void _DUDECompSetupEvents_OnItemValueChangedEventHandler(string a);

    /// <summary>
    /// Every delegate in this section returns void, so a handler passes nothing back to whoever
    /// raises the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DUDEFlashModEvents_OnNewResultEventHandler(string a);

    [ComVisible(false)]
    public delegate void _DUDEFlashModEvents_OnNextOperationEventHandler(string a);

    /// <summary>
    /// val and threshold are typed object, so a handler casts them to the type it expects; a failed
    /// cast throws InvalidCastException inside the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DUDEHostVariableContainerEvents_OnBoundaryReachedEventHandler(string name, object val, object threshold);

    [ComVisible(false)]
    public delegate void _DUDEHostVariableContainerEvents_OnBoundaryViolationEventHandler(string name, object val, object threshold);

    /// <summary>
    /// The step handler receives the name and the value, without a threshold.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DUDEHostVariableContainerEvents_OnStepEventHandler(string name, object val);

    [ComVisible(false)]
    public delegate void _DUDEMemtoolEvents_OnNewResultEventHandler(string a);

    [ComVisible(false)]
    public delegate void _DUDEMemtoolEvents_OnNextFlashModEventHandler(string a);

    [ComVisible(false)]
    public delegate void _DUDEMemtoolEvents_OnNextOperationEventHandler(string a);

    /// <summary>
    /// The memtool worker delegates each take a single string, named device and operation.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DUDEMemtoolWorkerEvents_OnUpdateDeviceEventHandler(string device);

    [ComVisible(false)]
    public delegate void _DUDEMemtoolWorkerEvents_OnUpdateOperationEventHandler(string operation);

    /// <summary>
    /// The load and unload handlers share the same shape of two strings, a and b.
    /// </summary>
    [ComVisible(false)]
    public delegate void _UdeAddInLoadUnloadEvents_NotifyLoadAddInEventHandler(string a, string b);

    [ComVisible(false)]
    public delegate void _UdeAddInLoadUnloadEvents_NotifyUnloadAddInEventHandler(string a, string b);

    /// <summary>
    /// a is an unsigned 64-bit value and b an unsigned 32-bit one. A handler that stores a in an
    /// int loses the bits above bit 31, and a value of 2^32 becomes 0.
    /// </summary>
    [ComVisible(false)]
    public delegate void _UdeCommQueueEvents_NotifyUserWriteTargetEventHandler(ulong a, uint b, object c);

    [ComVisible(false)]
    public delegate void _UdeDbgSrvEvents_InitEventHandler(object a, object b);

    [ComVisible(false)]
    public delegate void _UDEProfilingStateEvents_NotifyProfilingNewHTMLReportEventHandler(string a);

    // Source dispinterfaces

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _A2LStateEvents
    {
    }

    /// <summary>
    /// TypeLibTypeFlags.FDispatchable and InterfaceIsIDispatch mark these interfaces as
    /// IDispatch-based, so any call through them would go through Invoke by DispId. None of them
    /// declares a member or a Guid here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DArm7CpuWinEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DC16xCpuWinEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DC16xStackWinEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCpuWinEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPcpCpuWinEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPowerPcCpuWinEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTraceWinEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTriCoreCpuWinEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DUDEHostVariableContainerEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICMXSupportEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICoreDebuggerEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDAvEUDEStartEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUCOSSupportEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUDEWorkspaceEvents
    {
    }

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _UdeAddInLoadUnloadEvents
    {
    }

    // Other interfaces

    public interface DIUDECanMsg
    {
    }

    /// <summary>
    /// These D-prefixed interfaces are plain managed interfaces with no members here; they only
    /// give a type name that other declarations refer to.
    /// </summary>
    public interface DIUDECanMsgArray
    {
    }

    public interface DIUDECanMsgReceiver
    {
    }

    public interface DIUDECanMsgTransmitter
    {
    }

    public interface DIUDECanRec
    {
    }

    public interface DIUDECfgProfile
    {
    }

    public interface DIUDECommDevBoardTypeInfo
    {
    }

    public interface DIUDECommDevBoardTypeInfoCollection
    {
    }

    public interface DIUDECommDevConfigSetInfo
    {
    }

    public interface DIUDECommDevConfigSetInfoCollection
    {
    }

    public interface DIUDECommDevDeviceInfo
    {
    }

    public interface DIUDECommDevDeviceInfoCollection
    {
    }

    public interface DIUDECommDevHostPortInfo
    {
    }

    public interface DIUDECommDevHostPortInfoCollection
    {
    }

    public interface DIUDECommDevInfo
    {
    }

    public interface DIUDECommDevInfoCollection
    {
    }

    public interface DIUDECommDevManager
    {
    }

    public interface DIUDECommDevProtocolInfo
    {
    }

    public interface DIUDEDebugResources
    {
    }

    public interface DIUDEDummyTarget
    {
    }

    /// <summary>
    /// The one interface in this group with members: a count, an item getter by int index that
    /// returns object, and GetEnumerator. foreach finds GetEnumerator by pattern, even though the
    /// interface does not derive from IEnumerable.
    /// </summary>
    public interface DIUDEEdgeCollection
    {
        int Count { get; }

        /// <summary>
        /// Items come back as object, so a caller casts each one to the edge type it expects.
        /// </summary>
        object this[int lItem] { get; }

        IEnumerator GetEnumerator();
    }

    public interface DIUDEFindAll
    {
    }

    public interface DIUDENodeCollection
    {
    }

    public interface DIUDEOrtiView
    {
    }

    public interface DIUDEPersistentNode
    {
    }

    public interface DIUDEPersistentTraces
    {
    }

    public interface DIUDETarget
    {
    }

    public interface DIUDETargetManager
    {
    }

    public interface DIUDETargetTester
    {
    }

    public interface DIUDETargIntfBreakpoints
    {
    }

    public interface DIUDETimeMeasurement
    {
    }

    public interface DIUDETraceData
    {
    }

    public interface IAdrTraceProfilingConfig
    {
    }

    public interface IArtefact
    {
    }

    public interface ICodeCoverageServiceProvider
    {
    }

    public interface IEnum
    {
        /// <summary>
        /// Takes an iterator marshalled as an interface pointer and returns an IEnumItem for it.
        /// The IEnum to call it on is what IEnumCont.Find returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumItem ElementAt([In, MarshalAs(UnmanagedType.Interface)] IIterator pIIterator);
    }

    public interface IEnumCont
    {
        /// <summary>
        /// Looks up an IEnum by a name passed as a BSTR; the object it returns offers ElementAt.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnum Find([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }

    public interface IEnumItem
    {
    }

    public interface IGanttChartModel
    {
    }

    public interface IGUIFrame
    {
    }

    public interface IUDEA2LSupport
    {
    }

    public interface IUdeAccessCoreDebugger
    {
        /// <summary>
        /// The core debugger is returned as object, marshalled as IUnknown, so the caller casts it
        /// to the interface it needs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object AccessCoreDebugger();
    }

    public interface IUDEBreakHandler
    {
    }

    public interface IUDECommDevLister
    {
    }

    public interface IUDEDbgServerManager
    {
    }

    public interface IUdeHostVariableContainer
    {
    }

    public interface IUDELocalXMLDocumentProcessing
    {
    }

    public interface IUDERegInfo
    {
    }

    public interface IUDERTOSSupport
    {
    }

    /// <summary>
    /// A plain interface with no Guid. Besides the methods that GUIDesktopObjClass declares as
    /// extern COM calls under the same names, it declares five properties.
    /// </summary>
    public interface IUDESessionCtrl
    {
        /// <summary>
        /// Same signature as in GUIDesktopObjClass; the parent handle is again a 32-bit int.
        /// </summary>
        void InitSession([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkGUICtrl, [In] int lParentHandle, [In] tagPlatformType ePlatFormType);

        void CleanupSession();

        void BatchProcessing([In, MarshalAs(UnmanagedType.BStr)] string wszCommandLine);

        void ExecCommand([In] uint uiCmdID);

        uint UpdateUI([In] uint uiCmdID);

        /// <summary>
        /// tagMSG is passed by reference here, as it is in TranslateKBShortcuts.
        /// </summary>
        bool MouseEvent([In] uint uiCmdID, [In] ref tagMSG lpMsg);

        void ConnectToolControl([In] uint uiCmdID, [In, MarshalAs(UnmanagedType.IDispatch)] object pDispCtrlPtr);

        void DisconnectToolControl([In] uint uiCmdID);

        [return: MarshalAs(UnmanagedType.BStr)]
        string ToolControlInfo([In] uint uiCmdID, [In] tagUDEToolControlInfo eKindOfInfo);

        bool TranslateKBShortcuts([In] ref tagMSG lpMsg, [In] uint grfModifiers);

        [return: MarshalAs(UnmanagedType.BStr)]
        string LoadPersistanceNode([In, MarshalAs(UnmanagedType.BStr)] string wszNodeName);

        void StorePersistanceNode([In, MarshalAs(UnmanagedType.BStr)] string wszNodeName, [In, MarshalAs(UnmanagedType.BStr)] string wszInnerXML);

        /// <summary>
        /// Read-only; the path string is marshalled from a BSTR.
        /// </summary>
        string HelpFilePath { [return: MarshalAs(UnmanagedType.BStr)] get; }

        int MinTabWidth { get; }

        bool VisibilityGroupsEnabled { get; }

        /// <summary>
        /// Set-only: the workspace-modified flag can be written through this interface but not read
        /// back.
        /// </summary>
        bool WorkspaceModified { set; }

        /// <summary>
        /// A set-only int, so a main window handle held as IntPtr must be converted with ToInt32,
        /// which throws when a 64-bit value does not fit.
        /// </summary>
        int MainWindowHandle { set; }
    }

    public interface IUDESFRView
    {
    }

    public interface IUDEStockProperties
    {
    }

    public interface IUDEWatchAppearance
    {
    }

    public interface IVisibilityGroupsManager
    {
    }

    // Interfaces of the OLE and COM libraries that the type library refers to

    [ComImport, Guid("B722BCCB-4E68-101B-A2BC-00AA00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IOleCommandTarget
    {
        /// <summary>
        /// prgCmds is a single _tagOLECMD passed by reference and pCmdText a single _tagOLECMDTEXT,
        /// so one command's status travels per call. The void return means a failing HRESULT is
        /// thrown as an exception.
        /// </summary>
        void QueryStatus([In] ref Guid pguidCmdGroup, [In] uint cCmds, [In, Out] ref _tagOLECMD prgCmds, [In, Out] ref _tagOLECMDTEXT pCmdText);

        /// <summary>
        /// pvaIn and pvaOut are VARIANTs, since UnmanagedType.Struct on object means VARIANT.
        /// pvaOut is both In and Out, so the value the COM side writes is marshalled back into the
        /// caller's variable.
        /// </summary>
        void Exec([In] ref Guid pguidCmdGroup, [In] uint nCmdID, [In] uint nCmdexecopt, [In, MarshalAs(UnmanagedType.Struct)] ref object pvaIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvaOut);
    }

    /// <summary>
    /// Code inside namespace UDELib that writes IServiceProvider gets this interface, not
    /// System.IServiceProvider, because members of the enclosing namespace are found before names
    /// brought in by using System.
    /// </summary>
    [ComImport, Guid("6D5140C1-7436-11CE-8034-00AA006009FA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServiceProvider
    {
        /// <summary>
        /// The service object comes back in ppvObject, marshalled as IUnknown; a failing HRESULT is
        /// thrown as an exception.
        /// </summary>
        void RemoteQueryService([In] ref Guid guidService, [In] ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object ppvObject);
    }

    /// <summary>
    /// Declares no methods, so a cast to it only tests whether the object answers QueryInterface
    /// for this Guid; nothing can be called through it.
    /// </summary>
    [ComImport, Guid("1CF2B120-547D-101B-8E65-08002B2BD119"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IErrorInfo
    {
    }

    /// <summary>
    /// Also empty; it serves only as a type and an interface id.
    /// </summary>
    [ComImport, Guid("0000000D-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumSTATSTG
    {
    }
}
