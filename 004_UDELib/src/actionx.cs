/*
 * Declares the integer-backed enumerations used across UDELib for MCDS trace objects, messages and
 * trace types, menus, profiling and run states, queue execution, reset and connect modes,
 * breakpoints, call-graph counters and statistics. None carries the [Flags] attribute, yet several
 * pack independent bit fields, masks or offset bands into one value, so code combines and tests
 * them with explicit bitwise or arithmetic steps. Several enums also give two names to the same
 * number. Some of these values are carried as plain integers inside the sequential-layout structs
 * such as tagMCDSTRACEENTRY, so renumbering a member changes what those structs carry.
 */
namespace UDELib
{
    /// <summary>
    /// Members 0 to 35 each name one field, grouped by prefix into contiguous runs: Cnt 0..6, Range
    /// 7..8, MaskedRange 9..14, MaskedRange64 15..20, MaskedRange64bound 21..22,
    /// UnsignedMaskedRange 23..25, LookupTable 26..33, GTMts16ios 34..35.
    /// </summary>
    public enum tagMCDSBASEOBJTYPE
    {
        MCDSBASEOBJTYPE_Cnt_inc = 0,
        MCDSBASEOBJTYPE_Cnt_clear = 1,
        MCDSBASEOBJTYPE_Cnt_limit = 2,
        MCDSBASEOBJTYPE_Cnt_enable = 3,
        MCDSBASEOBJTYPE_Cnt_gating = 4,
        MCDSBASEOBJTYPE_Cnt_modclear = 5,
        MCDSBASEOBJTYPE_Cnt_mod = 6,
        MCDSBASEOBJTYPE_Range_bound = 7,
        MCDSBASEOBJTYPE_Range_range = 8,
        MCDSBASEOBJTYPE_MaskedRange_mask = 9,
        MCDSBASEOBJTYPE_MaskedRange_sign = 10,
        MCDSBASEOBJTYPE_MaskedRange_reload = 11,
        MCDSBASEOBJTYPE_MaskedRange_bound = 12,
        MCDSBASEOBJTYPE_MaskedRange_range = 13,
        MCDSBASEOBJTYPE_MaskedRange_rangemode = 14,
        MCDSBASEOBJTYPE_MaskedRange64_mask = 15,
        MCDSBASEOBJTYPE_MaskedRange64_sign = 16,
        MCDSBASEOBJTYPE_MaskedRange64_reload = 17,
        MCDSBASEOBJTYPE_MaskedRange64_bound = 18,
        MCDSBASEOBJTYPE_MaskedRange64_range = 19,
        MCDSBASEOBJTYPE_MaskedRange64_rangemode = 20,
        MCDSBASEOBJTYPE_MaskedRange64bound_lbound = 21,
        MCDSBASEOBJTYPE_MaskedRange64bound_hbound = 22,
        MCDSBASEOBJTYPE_UnsignedMaskedRange_mask = 23,
        MCDSBASEOBJTYPE_UnsignedMaskedRange_bound = 24,
        MCDSBASEOBJTYPE_UnsignedMaskedRange_range = 25,
        MCDSBASEOBJTYPE_LookupTable_bound = 26,
        MCDSBASEOBJTYPE_LookupTable_range = 27,
        MCDSBASEOBJTYPE_LookupTable_offset = 28,
        MCDSBASEOBJTYPE_LookupTable_grain = 29,
        MCDSBASEOBJTYPE_LookupTable_enable = 30,
        MCDSBASEOBJTYPE_LookupTable_address_offsets = 31,
        MCDSBASEOBJTYPE_LookupTable_ltram_addr = 32,
        MCDSBASEOBJTYPE_LookupTable_ltram_data = 33,
        MCDSBASEOBJTYPE_GTMts16ios_module = 34,
        MCDSBASEOBJTYPE_GTMts16ios_type = 35,
        /// <summary>
        /// None = 36 is one past the last field, GTMts16ios_type = 35, so a check of value &lt;
        /// None covers every field.
        /// </summary>
        MCDSBASEOBJTYPE_None = 36,
        /// <summary>
        /// Each group name reuses the value of its group's first field, e.g. MaskedRange = 9 =
        /// MaskedRange_mask. Because two names share each such value, Enum.ToString may print
        /// either one, and a single switch cannot list both names as case labels.
        /// </summary>
        MCDSBASEOBJTYPE_Cnt = 0,
        MCDSBASEOBJTYPE_Range = 7,
        MCDSBASEOBJTYPE_MaskedRange = 9,
        MCDSBASEOBJTYPE_MaskedRange64 = 15,
        MCDSBASEOBJTYPE_MaskedRange64bound = 21,
        MCDSBASEOBJTYPE_UnsignedMaskedRange = 23,
        MCDSBASEOBJTYPE_LookupTable = 26,
        MCDSBASEOBJTYPE_GTMts16ios = 34,
    }

    public enum tagMCDSFIFO
    {
        MCDSFIFO_Bottom = 0,
        MCDSFIFO_Top = 1,
        MCDSFIFO_Now = 2,
        MCDSFIFO_Pre = 3,
    }

    public enum tagMCDSMSGTYPE
    {
        /// <summary>
        /// Unk = -1 lies below the contiguous 0..18 range, so a bounds check of 0 to 18 rejects it.
        /// </summary>
        MCDSMSGTYPE_Unk = -1,
        MCDSMSGTYPE_Dst = 0,
        MCDSMSGTYPE_Dtr = 1,
        MCDSMSGTYPE_Dtra = 2,
        MCDSMSGTYPE_Dtrd = 3,
        MCDSMSGTYPE_Dtw = 4,
        MCDSMSGTYPE_Dtwa = 5,
        MCDSMSGTYPE_Dtwd = 6,
        MCDSMSGTYPE_Evc = 7,
        MCDSMSGTYPE_Ipa = 8,
        MCDSMSGTYPE_Ipe = 9,
        MCDSMSGTYPE_Ipi = 10,
        MCDSMSGTYPE_Pid = 11,
        MCDSMSGTYPE_Tsa = 12,
        MCDSMSGTYPE_Tsr = 13,
        MCDSMSGTYPE_Wpm = 14,
        MCDSMSGTYPE_Wps = 15,
        MCDSMSGTYPE_Dta = 16,
        MCDSMSGTYPE_Ipc = 17,
        MCDSMSGTYPE_Ipr = 18,
    }
    /// <summary>
    /// Members up to String are single bits from 1 through 262144 (bit 18), then Cnt1 to Cnt3 take
    /// bits 24 to 26, EvtSignal bit 28, LhsToRhs bit 29 and Reload bit 31; the remaining names are
    /// unions of these bits, so tests use (value &amp; member) rather than equality.
    /// </summary>
    public enum tagMCDSOBJTYPE
    {
        MCDSOBJTYPE_None = 1,
        MCDSOBJTYPE_Obj = 2,
        MCDSOBJTYPE_Range = 4,
        MCDSOBJTYPE_MaskedRange = 8,
        MCDSOBJTYPE_UnsignedMaskedRange = 16,
        MCDSOBJTYPE_MaskedRange64 = 32,
        MCDSOBJTYPE_CntEvent = 64,
        MCDSOBJTYPE_Lhs = 128,
        MCDSOBJTYPE_Const = 256,
        MCDSOBJTYPE_Enum = 512,
        /// <summary>
        /// ConstEnum = 768 = Const 256 | Enum 512.
        /// </summary>
        MCDSOBJTYPE_ConstEnum = 768,
        MCDSOBJTYPE_Item = 1024,
        MCDSOBJTYPE_Signal = 2048,
        MCDSOBJTYPE_LookupTable = 4096,
        MCDSOBJTYPE_LT_ValueSet = 8192,
        MCDSOBJTYPE_LT_Grain = 16384,
        MCDSOBJTYPE_LT_Offset = 32768,
        MCDSOBJTYPE_LT_Range = 65536,
        MCDSOBJTYPE_GTMts16ios = 131072,
        MCDSOBJTYPE_String = 262144,
        MCDSOBJTYPE_Cnt1 = 16777216,
        MCDSOBJTYPE_Cnt2 = 33554432,
        MCDSOBJTYPE_Cnt3 = 67108864,
        MCDSOBJTYPE_EvtSignal = 268435456,
        MCDSOBJTYPE_LhsToRhs = 536870912,
        /// <summary>
        /// LhsToObj = 1073741952 = 0x40000000 | Lhs 128; bit 30 has no name of its own, so
        /// (LhsToObj &amp; Lhs) is nonzero.
        /// </summary>
        MCDSOBJTYPE_LhsToObj = 1073741952,
        /// <summary>
        /// Reload is bit 31, which as an int is int.MinValue, so any value carrying it reads as
        /// negative.
        /// </summary>
        MCDSOBJTYPE_Reload = -2147483648,
        /// <summary>
        /// Rhs = 60 = Range 4 | MaskedRange 8 | UnsignedMaskedRange 16 | MaskedRange64 32, so
        /// (value &amp; Rhs) != 0 matches any of those four kinds.
        /// </summary>
        MCDSOBJTYPE_Rhs = 60,
        /// <summary>
        /// Cnt = 117440512 = Cnt1 16777216 | Cnt2 33554432 | Cnt3 67108864.
        /// </summary>
        MCDSOBJTYPE_Cnt = 117440512,
        /// <summary>
        /// RhsEvtSignal = 268435516 = EvtSignal 268435456 | Rhs 60.
        /// </summary>
        MCDSOBJTYPE_RhsEvtSignal = 268435516,
        /// <summary>
        /// LhsSignal = 536871040 = LhsToRhs 536870912 | Lhs 128.
        /// </summary>
        MCDSOBJTYPE_LhsSignal = 536871040,
    }

    public enum tagMCDSYMBCNTSTATUS
    {
        MCDSYMBCNTSTATUS_Valid = 0,
        MCDSYMBCNTSTATUS_Incomplete = 1,
    }

    /// <summary>
    /// The Type field of tagMCDSTRACEENTRY holds this enum beside its Trace payload; Unk = 0, so a
    /// zero-initialized entry reads as Unk.
    /// </summary>
    public enum tagMCDSTRACETYPE
    {
        MCDSTRACETYPE_Unk = 0,
        MCDSTRACETYPE_Err = 1,
        MCDSTRACETYPE_Ptu = 2,
        MCDSTRACETYPE_Dtu = 3,
        MCDSTRACETYPE_Own = 4,
        MCDSTRACETYPE_Status = 5,
        MCDSTRACETYPE_Wp = 6,
        MCDSTRACETYPE_Time = 7,
        MCDSTRACETYPE_Cnt = 8,
        MCDSTRACETYPE_SymbCnt = 9,
        MCDSTRACETYPE_Otgb = 10,
        MCDSTRACETYPE_Utf = 11,
    }

    public enum tagMENUCAT
    {
        MENUCAT_MAIN = 0,
        MENUCAT_FILE = 1,
        MENUCAT_EDIT = 2,
        MENUCAT_DEBUG = 3,
        MENUCAT_SHOW = 4,
        MENUCAT_VIEWS = 5,
        MENUCAT_TOOLS = 6,
        MENUCAT_CONFIG = 7,
        MENUCAT_WINDOW = 8,
        MENUCAT_WORKSPACE = 9,
        MENUCAT_SCRIPT = 10,
        MENUCAT_HELP = 11,
        /// <summary>
        /// INVALID = -1 lies outside the contiguous 0..11 category range.
        /// </summary>
        MENUCAT_INVALID = -1,
    }

    public enum tagPRMode
    {
        PRM_NONE = 0,
        PRM_PROFILING_STEP = 1,
        PRM_PROFILING_CONTINOUSLY = 2,
        PRM_TRACE = 3,
    }

    public enum tagPRunState
    {
        PRS_NONE = 0,
        PRS_ERROR = 1,
        PRS_PROGRAM_LOADED = 2,
        PRS_PROGRAM_STOPPED = 3,
        PRS_PROGRAM_RUNNING = 4,
        PRS_TRACECALLBACK = 5,
        PRS_NEWDATAAVAILABLE = 6,
        PRS_SAVECOMPLETED = 7,
        PRS_SHUTDOWN = 8,
    }

    public enum tagPlatformType
    {
        PLATFORM_STINGRAY_MFC = 0,
        PLATFORM_WINFORMS_NET = 1,
        PLATFORM_ECLIPSE_JAVA = 2,
        PLATFORM_AUTOMATION_SERVER = 3,
        PLATFORM_ECLIPSE_JAVA_E4 = 4,
    }

    /// <summary>
    /// Packs two settings into one value: the storage mode in the low byte (PSM_STG_MODE_MASK 255)
    /// and the sort order in the second byte (PSM_STG_SORT_MASK 65280). Example: PSM_CREATE_NEW |
    /// PSM_SORT_CPU_LOAD = 2 | 512 = 514; 514 &amp; 255 gives 2 and 514 &amp; 65280 gives 512.
    /// </summary>
    public enum tagProfileStgMode
    {
        PSM_USE_DEFAULT = 0,
        PSM_APPEND_EXISTING = 1,
        PSM_CREATE_NEW = 2,
        PSM_STG_MODE_MASK = 255,
        PSM_SORT_LINEAR = 256,
        PSM_SORT_CPU_LOAD = 512,
        /// <summary>
        /// Each sort member, 256, 512 and 32768, is a single bit inside the 65280 sort mask.
        /// </summary>
        PSM_SORT_UNSORTED = 32768,
        PSM_STG_SORT_MASK = 65280,
    }

    public enum tagQUEUE_OBJ_EXEC_MODE
    {
        QUEUE_EXEC_DEFAULT = 0,
        QUEUE_EXEC_WRITE = 1,
        QUEUE_EXEC_WRITE_VERIFY = 2,
        QUEUE_EXEC_READ_PATTERN = 3,
        QUEUE_EXEC_CRC_CHECK_PATTERN = 4,
        QUEUE_EXEC_SPEC_MODE2 = 5,
        /// <summary>
        /// WRITE_VERIFY_PROTECT and SPEC_MODE2 share the value 5, so they are indistinguishable at
        /// run time.
        /// </summary>
        QUEUE_EXEC_WRITE_VERIFY_PROTECT = 5,
        QUEUE_EXEC_SPEC_MODE3 = 6,
        QUEUE_EXEC_SPEC_MODE4 = 7,
        QUEUE_EXEC_SPEC_MODE5 = 8,
        QUEUE_EXEC_SPEC_MODE6 = 9,
        QUEUE_EXEC_DO_NOTHING = 10,
    }

    public enum tagRANGEMODE
    {
        RANGEMODE_None = 0,
        RANGEMODE_HighRange = 1,
        RANGEMODE_LowRange = 2,
        /// <summary>
        /// LowHighRange = 3 equals HighRange 1 | LowRange 2.
        /// </summary>
        RANGEMODE_LowHighRange = 3,
    }

    public enum tagRangeAutoMode
    {
        AXRANGE_FULL = 0,
        AXRANGE_COMPLETE_DATARANGE = 1,
        AXRANGE_PARTIAL_FLOAT = 2,
        AXRANGE_PARTIAL_STEP = 3,
    }

    public enum tagRangeType
    {
        PRT_UNKNOWN = 0,
        PRT_FUNCTION = 1,
        PRT_SECTION = 2,
        PRT_OTHER = 3,
        PRT_LABEL = 4,
        PRT_USERDEFINED = 5,
    }

    public enum tagRESETTYPE
    {
        RESETTYPE_CONNECT = 0,
        RESETTYPE_RESET_ONLY = 1,
        RESETTYPE_DOWNLOAD = 2,
        RESETTYPE_RELOAD = 3,
        RESETTYPE_RECOVER_IP = 4,
        RESETTYPE_NOTHING = 5,
        RESETTYPE_CORRECT_IP_FOLLOW = 6,
        /// <summary>
        /// FIRE_LAST_STORED = 99 stands apart from the contiguous 0..6 reset types.
        /// </summary>
        RESETTYPE_FIRE_LAST_STORED = 99,
    }

    public enum tagRTOSCmdObjState
    {
        ROBJ_EMPTY = 0,
        ROBJ_WAITING = 1,
        ROBJ_INQUEUE = 2,
        ROBJ_PROCESSED = 3,
    }

    public enum tagRTOSRunState
    {
        RTR_NOT_LOADED = 0,
        RTR_STOPPED = 1,
        RTR_RUNNING = 2,
    }

    /// <summary>
    /// Members are powers of two meant to be combined; without [Flags], ToString on a combination
    /// such as 3 prints the number rather than member names.
    /// </summary>
    public enum tagRestartDownloadFlags
    {
        RESTART_DOWNLOAD_NOTING = 0,
        RESTART_CRC_CHECK_FIRST = 1,
        RESTART_EXEC_VIRTUAL_RESET = 2,
        RESTART_RESTART_QUEUE_ONLY = 4,
    }

    public enum tagSTANDARD_QUEUE_GROUPS
    {
        DONWLOAD_QUEUE_GROUP = 0,
        HIGHEST_PRIORITY_QUEUE_GROUP = 1,
        NORMAL_PRIORITY_QUEUE_GROUP = 2,
        BACKGROUND_PRIORITY_QUEUE_GROUP = 3,
    }

    public enum tagSTREAMTYPE
    {
        STREAMTYPE_mcds = 0,
        STREAMTYPE_coresight = 1,
        STREAMTYPE_nexus = 2,
        STREAMTYPE_utf = 3,
        STREAMTYPE_dummy = 4,
        STREAMTYPE_cif = 5,
        STREAMTYPE_tsim = 6,
        STREAMTYPE_armetm = 7,
        STREAMTYPE_invalid = -1,
    }

    /// <summary>
    /// Values fall into bands: label modes 0..1, browser and lister modes 100..103, and ABORT =
    /// 1000.
    /// </summary>
    public enum tagSYMBOLBROWSERMODE
    {
        CODE_LABEL = 0,
        DATA_LABEL = 1,
        WATCH_BROWSER = 100,
        ENUMERATION_LISTER = 101,
        SFR_LISTER = 102,
        WATCH_BROWSER_MULTI_SELECT = 103,
        ABORT = 1000,
    }

    /// <summary>
    /// Valid dimensions occupy 0..7 contiguously; INVALID = 255 lies outside them and still fits in
    /// a byte.
    /// </summary>
    public enum tagStatisticsDimensionsIndex
    {
        EStatisticsDimensionsIndex_SUM = 0,
        EStatisticsDimensionsIndex_NUM = 1,
        EStatisticsDimensionsIndex_MIN = 2,
        EStatisticsDimensionsIndex_MAX = 3,
        EStatisticsDimensionsIndex_AVG = 4,
        EStatisticsDimensionsIndex_QUANT25 = 5,
        EStatisticsDimensionsIndex_QUANT75 = 6,
        EStatisticsDimensionsIndex_MEDIAN = 7,
        EStatisticsDimensionsIndex_INVALID = 255,
    }

    public enum tagSupportedRTOS
    {
        RTOS_NONE = 0,
        RTOS_PXROS = 1,
        RTOS_OSEK = 2,
        RTOS_CMX_RTX = 3,
        RTOS_NUCLEUS = 4,
        RTOS_OSE = 5,
        RTOS_RTX = 6,
        RTOS_LINUX = 7,
        RTOS_LYNXOS = 8,
        RTOS_FREERTOS = 9,
        RTOS_RCX = 10,
        RTOS_PXROSHR = 11,
        RTOS_UCOSII = 12,
    }

    /// <summary>
    /// Values fall into bands 0..5, 10..13 and 100, with gaps between them.
    /// </summary>
    public enum tagSynchronizeFunction
    {
        SYF_PUT_FOREIGN_DEBUG_SERVER = 0,
        SYF_GET_FOREIGN_DEBUG_SERVER = 1,
        SYF_GET_MASTER_DEBUGGER = 2,
        SYF_GET_OWN_STORAGE = 3,
        SYF_PUT_PCP_STANDALONE_DEBUG_SERVER = 4,
        SYF_GET_PCP_STANDALONE_DEBUG_SERVER = 5,
        SYF_SET_GLOBAL_VARED = 10,
        SYF_GET_GLOBAL_VARED = 11,
        SYF_TOGGLE_LOCAL_VARED = 12,
        SYF_GET_VARED = 13,
        SYF_GET_DEMODOWNLOADSIZE = 100,
    }

    public enum tagTARGETSTATE
    {
        TARGET_STATE_UNKNOWN = 0,
        TARGET_NOT_CONNECTED = 1,
        TARGET_HALTED = 2,
        TARGET_RUNNING = 3,
        TARGET_INACTIVE = 4,
    }

    public enum tagTRICOREOCDSL1EVT
    {
        TRICOREOCDSL1EVT_None = 0,
    }

    public enum tagTRICOREOCDSL2TRACETYPE
    {
        TRICOREOCDSL2TRACETYPE_Off = 0,
        TRICOREOCDSL2TRACETYPE_Standard = 1,
        TRICOREOCDSL2TRACETYPE_CodeRange = 2,
        TRICOREOCDSL2TRACETYPE_Time = 3,
        TRICOREOCDSL2TRACETYPE_AdvancedRange = 4,
        TRICOREOCDSL2TRACETYPE_AdvancedSingleTrigger = 5,
    }

    /// <summary>
    /// Base operations 0..4 are repeated with an offset of 100 for master and 200 for slave
    /// variants. Example: RECONNECT_RESET 3 + 100 = 103 = RECONNECT_RESET_MASTER, and 103 % 100
    /// gives back 3.
    /// </summary>
    public enum tagTargetConnectTypes
    {
        TARGET_DISCONNECT = 0,
        TARGET_CONNECT_FIRST = 1,
        TARGET_RECONNECT_ONLY = 2,
        TARGET_RECONNECT_RESET = 3,
        TARGET_RECONNECT_RESTART = 4,
        TARGET_OPERATION_MASTER = 100,
        /// <summary>
        /// DISCONNECT_MASTER shares 100 with OPERATION_MASTER, and DISCONNECT_SLAVE below shares
        /// 200 with OPERATION_SLAVE.
        /// </summary>
        TARGET_DISCONNECT_MASTER = 100,
        TARGET_CONNECT_FIRST_MASTER = 101,
        TARGET_RECONNECT_ONLY_MASTER = 102,
        TARGET_RECONNECT_RESET_MASTER = 103,
        TARGET_RECONNECT_RESTART_MASTER = 104,
        TARGET_OPERATION_SLAVE = 200,
        TARGET_DISCONNECT_SLAVE = 200,
        TARGET_CONNECT_FIRST_SLAVE = 201,
        TARGET_RECONNECT_ONLY_SLAVE = 202,
        TARGET_RECONNECT_RESET_SLAVE = 203,
        TARGET_RECONNECT_RESTART_SLAVE = 204,
        /// <summary>
        /// 1000 % 100 = 0, the same as TARGET_DISCONNECT, so UNKNOWN must be checked before
        /// reducing a value by its band offset.
        /// </summary>
        TARGET_CONNECT_TYPE_UNKNOWN = 1000,
    }

    public enum tagTimeAxisMaxTimeUnit
    {
        TIMEAXISMAXUNIT_SECONDS = 0,
        TIMEAXISMAXUNIT_MINUTES = 1,
        TIMEAXISMAXUNIT_HOURS = 2,
    }

    public enum tagTimeAxisMinResolution
    {
        TIMEAXIS_RES_MILLISECONDS = 0,
        TIMEAXIS_RES_MICROSECONDS = 1,
        TIMEAXIS_RES_NANOSECONDS = 2,
    }

    public enum tagTraceDataStgMode
    {
        TRD_USE_DEFAULT = 0,
        TRD_APPEND_EXISTING = 1,
        TRD_CREATE_NEW = 2,
        TRD_STG_MODE_MASK = 255,
    }

    public enum tagTraceMeasurementProgramState
    {
        INIT_PROGRAM = 0,
        EXIT_PROGRAM = 1,
        INIT_CYCLE = 2,
        IDLE = 3,
        PROCESSING_TRACE_DATA = 4,
        WAITING_FOR_CYCLE_END = 5,
        POSTCYCLE_PROCESSING = 6,
        RECONFIGURE = 7,
        ABORT_MEASUREMENT = 8,
        CLEAR_COUNTER_DATA = 9,
        SAVE_COUNTER_DATA = 10,
        /// <summary>
        /// STATE_UNKNOWN = 99 stands apart from the contiguous 0..10 states.
        /// </summary>
        STATE_UNKNOWN = 99,
    }

    /// <summary>
    /// Values 1, 2, 4 and 8 are single bits, but GraphicalDisplayOfVariables = 9 = 8 | 1, so a bit
    /// test with 8 or with 1 also matches it; compare by equality to tell it apart.
    /// </summary>
    public enum tagTraceUseCaseType
    {
        TRACEUSECASETYPE_Unknown = 0,
        TRACEUSECASETYPE_CodeCoverage = 1,
        TRACEUSECASETYPE_Profiling = 2,
        TRACEUSECASETYPE_GraphicalDisplayOfProgramFlow = 4,
        TRACEUSECASETYPE_CallGraphAnalysis = 8,
        TRACEUSECASETYPE_GraphicalDisplayOfVariables = 9,
    }

    public enum tagTypeOfBranch
    {
        TYPEOFBRANCH_NONE = 0,
        TYPEOFBRANCH_SIMPLE_CONDITIONAL = 1,
        TYPEOFBRANCH_INDIRECT = 2,
        TYPEOFBRANCH_INDIRECT_CONDITIONAL = 3,
        TYPEOFBRANCH_COMPLEX = 4,
        TYPEOFBRANCH_BASIC_BLOCK = 5,
    }
    /// <summary>
    /// Shares names and values 0..2 with tagTypeOfProfCodePos, but the two are distinct types, so
    /// moving a value between them needs an explicit cast.
    /// </summary>
    public enum tagTypeOfCodePos
    {
        TYPECODEPOS_RANGE = 0,
        TYPECODEPOS_SRCLINE = 1,
        TYPECODEPOS_INSTRUCTION = 2,
    }

    public enum tagTypeOfFunctionProfiling
    {
        TYPEOFFUNCPROF_IP_POLLING = 0,
        TYPEOFFUNCPROF_IP_TRACE = 1,
        TYPEOFFUNCPROF_CFT_TRACE = 2,
        /// <summary>
        /// UNKNOWN = 99 stands apart from the contiguous 0..2 profiling kinds.
        /// </summary>
        TYPEOFFUNCPROF_UNKNOWN = 99,
    }
    public enum tagTypeOfProfCodePos
    {
        PROFCODEPOS_RANGE = 0,
        PROFCODEPOS_SRCLINE = 1,
        PROFCODEPOS_INSTRUCTION = 2,
    }

    /// <summary>
    /// The low nibble (Mask_State 15) holds one state from 0..4, and bit 31 carries
    /// Flag_ChangedToHW. Example: SetFailed | Flag_ChangedToHW &amp; 15 gives 3.
    /// </summary>
    public enum tagUDEBrpState
    {
        EUDEBrpState_NotSet = 0,
        EUDEBrpState_Set = 1,
        EUDEBrpState_BadType = 2,
        EUDEBrpState_SetFailed = 3,
        EUDEBrpState_RemoveFailed = 4,
        EUDEBrpState_Mask_State = 15,
        EUDEBrpState_Flag_ChangedToHW = -2147483648,
    }

    /// <summary>
    /// Bits 0..9 hold the type and its qualifiers under Mask_Type 1023; flags from A64 (bit 21) up
    /// to NoConv (bit 31, int.MinValue) sit above that mask.
    /// </summary>
    public enum tagUDEBrpType
    {
        EUDEBrpType_None = 0,
        EUDEBrpType_SWCode = 1,
        EUDEBrpType_HWCode = 2,
        EUDEBrpType_HWCode_Range = 3,
        EUDEBrpType_Flag_Data = 16,
        /// <summary>
        /// Flag_Read 1 and Flag_Write 2 equal SWCode and HWCode, and HWCode_Range 3 equals Read |
        /// Write, so these low bits mean read or write only when Flag_Data 16 is set.
        /// </summary>
        EUDEBrpType_Flag_Read = 1,
        EUDEBrpType_Flag_Write = 2,
        EUDEBrpType_Flag_Range = 4,
        /// <summary>
        /// Data types are composed: Read 17 = 16 | 1, All 19 = 16 | 1 | 2, Read_Range 21 = 16 | 1 |
        /// 4, All_Range 23 = 16 | 1 | 2 | 4.
        /// </summary>
        EUDEBrpType_Data_Read = 17,
        EUDEBrpType_Data_Write = 18,
        EUDEBrpType_Data_All = 19,
        EUDEBrpType_Data_Read_Range = 21,
        EUDEBrpType_Data_Write_Range = 22,
        EUDEBrpType_Data_All_Range = 23,
        EUDEBrpType_Flag_Context_Only = 8,
        EUDEBrpType_Flag_Context_Linked = 32,
        EUDEBrpType_Flag_User_Access = 64,
        EUDEBrpType_Flag_Priv_Access = 128,
        EUDEBrpType_Flag_Secure_State = 256,
        EUDEBrpType_Flag_NonSecure_State = 512,
        /// <summary>
        /// Example: Data_Write_Range 22 | Flag_Disabled 1073741824 masked with 1023 gives 22,
        /// stripping the high flag.
        /// </summary>
        EUDEBrpType_Mask_Type = 1023,
        EUDEBrpType_Flag_NoConv = -2147483648,
        EUDEBrpType_Flag_Disabled = 1073741824,
        EUDEBrpType_Flag_User = 536870912,
        EUDEBrpType_Flag_C16x = 268435456,
        EUDEBrpType_Flag_Exception = 134217728,
        EUDEBrpType_Flag_Thumb = 67108864,
        EUDEBrpType_Flag_Java = 33554432,
        EUDEBrpType_Flag_Thumb2 = 16777216,
        EUDEBrpType_Flag_DataValue = 8388608,
        EUDEBrpType_Flag_Multicore = 4194304,
        EUDEBrpType_Flag_A64 = 2097152,
    }

    public enum tagUDEC16xTrapState
    {
        EUDEC16xTrapState_None = 0,
        EUDEC16xTrapState_StackOverflow = 1,
        EUDEC16xTrapState_StackUnderflow = 2,
        EUDEC16xTrapState_UndefinedOpcode = 3,
        EUDEC16xTrapState_ProtectionFault = 4,
        EUDEC16xTrapState_AccessOddAddr = 5,
        EUDEC16xTrapState_BranchOddAddr = 6,
        EUDEC16xTrapState_IllegalExtAccess = 7,
        EUDEC16xTrapState_NonMaskableInterrupt = 8,
        EUDEC16xTrapState_Pacer = 9,
        EUDEC16xTrapState_SoftBrk = 10,
        EUDEC16xTrapState_MemProtExec = 11,
        EUDEC16xTrapState_MemProtWrite = 12,
        EUDEC16xTrapState_MemProtRead = 13,
        EUDEC16xTrapState_SysReqFlag1 = 14,
        EUDEC16xTrapState_SysReqFlag0 = 15,
        /// <summary>
        /// Last = 16 is one past the final trap state, equal to the count of states 0..15.
        /// </summary>
        EUDEC16xTrapState_Last = 16,
    }

    public enum tagUDECGCounter
    {
        EUDECGCounter_CALL = 0,
        EUDECGCounter_GRAPH = 1,
        EUDECGCounter_DICTIONARY = 2,
        EUDECGCounter_RETURN = 3,
        /// <summary>
        /// The entries from here on set bit 31 and count upward from it, so their low bits run
        /// 0..11. Example: PAPI_TOT_CYC = -2147483637 = 0x8000000B, whose low bits are 11.
        /// </summary>
        EUDECGCounter_PAPI_L1_DCM = -2147483648,
        EUDECGCounter_PAPI_L1_ICM = -2147483647,
        EUDECGCounter_PAPI_L2_DCM = -2147483646,
        EUDECGCounter_PAPI_L2_ICM = -2147483645,
        EUDECGCounter_PAPI_TOT_IIS = -2147483644,
        EUDECGCounter_PAPI_TOT_INS = -2147483643,
        EUDECGCounter_PAPI_INT_INS = -2147483642,
        EUDECGCounter_PAPI_FP_INS = -2147483641,
        EUDECGCounter_PAPI_LD_INS = -2147483640,
        EUDECGCounter_PAPI_SR_INS = -2147483639,
        EUDECGCounter_PAPI_BR_INS = -2147483638,
        EUDECGCounter_PAPI_TOT_CYC = -2147483637,
    }

    /// <summary>
    /// Qualifiers are single bits 1, 2, 4, 8 and 32 (16 is unnamed), and PLAIN = 0 means no bit is
    /// set.
    /// </summary>
    public enum tagUDECGCounterQualifier
    {
        EUDECGCounterQualifier_PLAIN = 0,
        EUDECGCounterQualifier_EXCLUDE_SUBFUNCTIONS = 1,
        EUDECGCounterQualifier_EXCLUDE_INTERRUPTS = 2,
        EUDECGCounterQualifier_PERCENT = 4,
        EUDECGCounterQualifier_STATISTICS = 8,
        EUDECGCounterQualifier_SUM = 32,
    }

    public enum tagUDEComponent_Capability
    {
        EUDEComponent_Cap_First = 0,
        EUDEComponent_Cap_CanUnloadNow = 1,
        /// <summary>
        /// First 0 and Last 255 bracket the capability range; only CanUnloadNow = 1 lies between
        /// them.
        /// </summary>
        EUDEComponent_Cap_Last = 255,
    }

    public enum tagUDEDataObjectType
    {
        DATA_OBJECT_INDEX_ARRAY = 0,
        DATA_OBJECT_TIME_ARRAY = 1,
        /// <summary>
        /// UNKNOWN = 99 stands apart from the two array kinds 0 and 1.
        /// </summary>
        DATA_OBJECT_UNKNOWN = 99,
    }
}
