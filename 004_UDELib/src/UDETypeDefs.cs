namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    public enum tagUDEDummyMemDev_SimFlashError
    {
        EUDEDummyMemDev_SimFlashError_None,
        EUDEDummyMemDev_SimFlashError_Erase,
        EUDEDummyMemDev_SimFlashError_EraseSilent,
        EUDEDummyMemDev_SimFlashError_Program,
        EUDEDummyMemDev_SimFlashError_ProgramSilent,
        EUDEDummyMemDev_SimFlashError_Verify,
        EUDEDummyMemDev_SimFlashError_EraseTimeout,
        EUDEDummyMemDev_SimFlashError_ProgramTimeout,
        EUDEDummyMemDev_SimFlashError_Init,
        EUDEDummyMemDev_SimFlashError_Last,
    }

    public enum tagUDEDummyMemDev_SpecFeatureCheck
    {
        EUDEDummyMemDev_SpecFeatureCheck_None,
        EUDEDummyMemDev_SpecFeatureCheck_AurixBmiHdr,
        EUDEDummyMemDev_SpecFeatureCheck_AurixHsmVec,
        EUDEDummyMemDev_SpecFeatureCheck_TriCoreAbmHdr,
    }

    public enum tagUDEDummyMemDev_SimFlashTime
    {
        EUDEDummyMemDev_SimFlashTime_ChipEraseTime,
        EUDEDummyMemDev_SimFlashTime_SectorEraseTime,
        EUDEDummyMemDev_SimFlashTime_ProgramTime,
        EUDEDummyMemDev_SimFlashTime_VerifyTime,
        EUDEDummyMemDev_SimFlashTime_InitTime,
    }

    public enum tagUDEDummyCore_Status
    {
        EUDEDummyCore_Status_Unknown,
        EUDEDummyCore_Status_Halted,
        EUDEDummyCore_Status_Paused,
        EUDEDummyCore_Status_Running,
        EUDEDummyCore_Status_Reset,
        EUDEDummyCore_Status_Inactive,
        /// <remarks>
        /// Lowpower mode for Arm Cores
        /// UDE equivalent to  ERROR_CORE_WFE_WFI
        /// </remarks>
        EUDEDummyCore_Status_Idle,
    }

    public enum tagUDELogLevel
    {
        EUDELogLevel_Nothing = 0,
        /// <summary>
        /// Nearly no log entries observable
        /// pathological errors only
        /// </summary>
        EUDELogLevel_Min = 10,
        /// <summary>
        /// Few user relevant log entries observable
        /// </summary>
        EUDELogLevel_Less = 25,
        /// <summary>
        /// Normal log level for user relevant entries observable
        /// </summary>
        EUDELogLevel_Mid = 50,
        /// <summary>
        /// Extended log entries observable
        /// </summary>
        EUDELogLevel_More = 75,
        /// <summary>
        /// Every known log entry observable
        /// </summary>
        EUDELogLevel_Max = 100,
    }
    
    public enum tagUDEExtBusMode
    {
        EUDEExtBusMode_Unknown,
        EUDEExtBusMode_1x8bit,
        EUDEExtBusMode_2x8bit,
        EUDEExtBusMode_1x16bit,
        EUDEExtBusMode_4x8bit,
        EUDEExtBusMode_2x16bit,
        EUDEExtBusMode_LastValid = 5,
    }

    public enum tagUDEStorageType
    {
        /// <remarks>Invalid type</remarks>
        EUDEStorageType_Unknown,
        /// <remarks>Use only ini files</remarks>
        EUDEStorageType_IniFile,
        /// <remarks>Use streamed structured storage</remarks>
        EUDEStorageType_StgFile,
        /// <remarks>Use Windows registry</remarks>
        EUDEStorageType_RegKey,
        /// <remarks>Use streamed structured storage and if possible use the real file.</remarks>
        EUDEStorageType_StgFileNoTempCopy,
        /// <remarks>Use XML file</remarks>
        EUDEStorageType_XmlFile,
        /// <remarks>Use structured storage file from MSVCRT (used in splash screen .bmp). The real file will be used if possible.</remarks>
        EUDEStorageType_DatFile,
        /// <remarks>Use comma separated values (they are IDE-specific).</remarks>
        EUDEStorageType_CSVFile,
        /// <remarks>Use HTML report.</remarks>
        EUDEStorageType_HTMLReport,
        /// <remarks>Use dummy File, which writes into nowhere.</remarks>
        EUDEStorageType_Dummy,
    }
    
    public enum tagVIEWOBJTYPE
    {
        /// <remarks>Unknown object type</remarks>
        VIEWOBJTYPE_NONE = 0,
        /// <remarks>Native control type</remarks>
        VIEWOBJTYPE_NATIVECTRL = 1,
        /// <remarks>Native document object</remarks>
        VIEWOBJTYPE_NATIVEDOCOBJ = 2,
        /// <remarks>.NET type object</remarks>
        VIEWOBJTYPE_NETCTRL = 3,
    }
    
    /// <remarks>May replace some MFC frame. No flags intended to be mixed!</remarks>
    public enum tagViewFrameType
    {
        /// <remarks>Use a valid MFC type. Could be as well used for instances that are not related to views.</remarks>
        VIEWFRAME_MFCFRAMETYPES = 0,
        VIEWFRAME_DOCOBJ = 0,
        /// <remarks>View is inside the project workspace area.</remarks>
        VIEWFRAME_PRJWSP = 1,
        /// <remarks>View is inside a dock frame.</remarks>
        VIEWFRAME_DOCKFRAME = 2,
        /// <remarks>View is on tabbed (in a tabbed document view).</remarks>
        VIEWFRAME_TABFRAME1 = 3,
        /// <remarks>View is on tabbed (in a tabbed document view).</remarks>
        VIEWFRAME_TABFRAME2 = 4,
        /// <remarks>View is on tabbed (in a tabbed document view).</remarks>
        VIEWFRAME_TABFRAME3 = 5,
        /// <remarks>View is on tabbed (in a tabbed document view).</remarks>
        VIEWFRAME_TABFRAME4 = 6,
        /// <remarks>View is in floating window.</remarks>
        VIEWFRAME_FLOATING = 7,
        /// <remarks>Index for the container. This means one of the possible tabbed containers. Use 0xff as BIT-MASK to retrieve this information.</remarks>
        VIEWFRAME_CONTAINER_INDEX_MASK = 0xff,
        /// <remarks>Index for a panel in a container (==0: unknown, 1: first panel, 2: second panel). Don't use this for MFC frame types. Use 0x0f00 as BIT-MASK to retrieve this information.</remarks>
        VIEWFRAME_PANEL_INDEX_MASK = 0x0f00,
        /// <remarks>Use   0xf000 as BIT-MASK and check for VIEWFRAME_MFCFRAMETYPES.</remarks>
        VIEWFRAME_FRAMETYPE_MASK = 0xf000,
        /// <remarks>Use 0xf0000 as BIT-MASK to retrieve this information.</remarks>
        VIEWFRAME_PLATFORMETYPE_MASK = 0xf0000,
        /// <remarks>View is managed from .net forms framework and is NOT MFC. This is set when VIEWFRAME_PLATFORMETYPE_MASK is VIEWFRAME_NETFORMSFRAMETYPES.</remarks>
        VIEWFRAME_NETFORMSFRAMETYPES = 0x10000,
        /// <remarks>View is managed from any eclipse implementation. This is set when VIEWFRAME_PLATFORMETYPE_MASK is VIEWFRAME_ECLIPSEFRAMETYPES.</remarks>
        VIEWFRAME_ECLIPSEFRAMETYPES = 0x20000,
    }
    
    public enum tagUDEViewExportContentFileFmt
    {
        UDEVIEWCONTENTEXPORTFMT_XML = 0,
        UDEVIEWCONTENTEXPORTFMT_CSV = 1,
    }
    
    public enum tagUDEToolControlInfo
    {
        TOOLCTRLINFO_TOOLTIPTEXT = 0,
        TOOLCTRLINFO_NAME = 1,
        TOOLCTRLINFO_MESSAGESTRING = 2,
    }
    
    [StructLayout(LayoutKind.Explicit, Size=48, Pack=8)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1925:DoNotUseReferenceClassesInUnionType", Justification="Suppressed COM+ interface UNSAFE usage-rule error; Adapted from original " +
        "sources.")]
    [ComConversionLossAttribute()]
    public struct tagUNITENTRY
    {
        [FieldOffset(0)]
        public tagMCDSERRTRACE ErrTrace;
        [FieldOffset(0)]
        public tagMCDSPTUTRACE PtuTrace;
        [FieldOffset(0)]
        public tagMCDSDTUTRACE DtuTrace;
        [FieldOffset(0)]
        public tagMCDSTSUTRACE TsuTrace;
        [FieldOffset(0)]
        public tagMCDSCNTTRACE CntTrace;
        [FieldOffset(0)]
        public tagMCDSOTUTRACE OtuTrace;
        [FieldOffset(0)]
        public tagMCDSDCUTRACE DcuTrace;
    }
    
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct tagUTFTRACE
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=42)]
        public byte[] utfPacket;
    }
    
    public enum tagVQUEUE_QUEUE_CLASS
    {
        BASIC_QUEUE = 0,
        IMMEDIATE_EXEC_QUEUE = 1,
        UPDATE_AFTER_GO_QUEUE = 2,
        DOWNLOAD_QUEUE = 3,
        ANIMATE_QUEUE = 4,
        FOREIGN_UPDATE_AFTER_GO_QUEUE = 5,
    }
    
    public enum tagVQUEUE_STD_QUEUES
    {
        IMMEDIATE_EXEC_STD_QUEUE = 0,
        UPDATE_AFTER_GO_STD_QUEUE = 1,
        FOREIGN_UPDATE_AFTER_GO_STD_QUEUE = 2,
        IMMEDIATE_EXEC_BACKGROUND_QUEUE = 3,
        NO_STD_QUEUE = 99,
    }
    
    public enum tagVQUEUE_CHANGE_STATE
    {
        STOP_QUEUE = 0,
        SUSPEND_QUEUE = 1,
        RESUME_QUEUE = 2,
        RESTART_QUEUE = 3,
    }
    
    public enum tagValueAxisFmtMode
    {
        AXIS_FMT_FLOAT = 0,
        AXIS_FMT_INTEGER = 1,
        AXIS_FMT_HEXADECIMAL = 2,
        AXIS_FMT_TIME = 10,
    }
    
    public enum tagUDEWorkspaceChangeStates
    {
        /// <summary>
        /// Wsp state changed to loading.
        /// </summary>
        WORKSPACE_LOAD_START = 0,
        /// <summary>
        /// After initialization of workspace data before Ide layout updated.
        /// </summary>
        WORKSPACE_LOAD_SETTINGS = 1,
        /// <summary>
        /// Within restore process for main frame.
        /// </summary>
        WORKSPACE_LOAD_RESTORE_FRAME = 2,
        /// <summary>
        /// Within restore process for tool bars.
        /// </summary>
        WORKSPACE_LOAD_RESTORE_TOOLBARS = 3,
        /// <summary>
        /// Within restore process for tool panels.
        /// </summary>
        WORKSPACE_LOAD_RESTORE_PANELS = 4,
        /// <summary>
        /// Wsp state after loading completed.
        /// </summary>
        WORKSPACE_LOAD_COMPLETE = 5,
        /// <summary>
        /// Wsp state changed to unloading.
        /// </summary>
        WORKSPACE_CLOSE_START = 6,
        /// <summary>
        /// Workspace data going to be stored in wsp file, registry etc.
        /// </summary>
        WORKSPACE_STORE_SETTINGS = 7,
        /// <summary>
        /// Wsp state after unloading completed.
        /// </summary>
        WORKSPACE_CLOSE_COMPLETE = 8,
        /// <summary>
        /// Workspace close was aborted. Back to active state before closing started.
        /// </summary>
        WORKSPACE_CLOSE_ABORTED = 9,
        /// <summary>
        /// Within target information reload start.
        /// Can be used for final makeup steps.
        /// </summary>
        WORKSPACE_TARGINFO_RELOAD_START = 10,
        /// <summary>
        /// Workspace target information loading process ready.
        /// </summary>
        WORKSPACE_TARGINFO_RELOAD_COMPLETE = 11,
        /// <summary>
        /// Within workspace restore an error occurred. Close process started.
        /// </summary>
        WORKSPACE_LOAD_ABORTED = 12,
        /// <summary>
        /// This will be the first message after WORKSPACE_CLOSE_START. It is
        /// possible that the workspace can't be closed immediately at this
        /// point. Workspaces could be closed with UDEClient::CloseALLWorkspaceAndExit
        /// from outside or the workspace decides that will close itself under certain or
        /// specific circumstances, such as the last visible target control was closed.
        /// If the workspace was not closed at this point this message will be send again and
        /// WORKSPACE_CLOSE_ABORTED will be sent at the end of closing procedure.
        /// Don't do any wsp modifications within this message or the subsequent WORKSPACE_CLOSE_START.
        /// </summary>
        WORKSPACE_CLOSE_STARTED = 13,
    }
}
