/*
 * Declares managed mirrors of UDELib COM interop types: an event handler delegate, structs laid
 * out to match their native counterparts, and many enums whose numeric values must stay identical
 * to the native ones. Several enums mix plain ordinal values with bit flags and masks, so callers
 * combine or test those with bitwise operators rather than equality. Structs holding doubles use
 * 8-byte packing and the rest use 4-byte packing. Changing field order, field types or packing
 * changes the native layout the marshaler produces.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM sees; it only carries the event's two
    /// int arguments to managed subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _UdeUserStreamEvents_NotifyUserStreamTXBufferEventHandler([In] int lTxBytesWaiting, [In] int lTxBytesWaitingChanges);

    /// <summary>
    /// Explicit layout puts both fields at offset 0 in a 4-byte struct, so they share one storage
    /// slot: writing hRemote overwrites hInproc and the reverse.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=4, Size=4)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0)]
        public int hRemote;
    }

    /// <summary>
    /// Values 0 to 4 are contiguous. A cast from an int in that range maps to a named member; other
    /// ints still cast without error but match no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_ude_0001_0498_0001
    {
        EUDEVmResourceType_VirtualCpu = 0,
        EUDEVmResourceType_MemoryMapping = 1,
        EUDEVmResourceType_Device = 2,
        EUDEVmResourceType_VirtualDevice = 3,
        EUDEVmResourceType_Misc = 4,
    }

    /// <summary>
    /// INTERNAL_ERROR and READ_ERROR sit above every descriptor kind, at 8 and 9. This ordering
    /// lets a range check such as value &lt;= TABLE_DESCRIPTOR separate descriptor results from
    /// error results, but only while the ordering is kept.
    /// </summary>
    public enum __MIDL___MIDL_itf_ude_0003_0107_0001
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
        READ_ERROR = 9,
    }

    /// <summary>
    /// Two uints at 4-byte packing give an 8-byte struct with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _tagOLECMD
    {
        public uint cmdID;
        public uint cmdf;
    }

    /// <summary>
    /// rgwz stays a raw IntPtr because ComConversionLoss marks a native pointer type that could not
    /// be expressed in managed form. Reading data behind it therefore needs explicit Marshal calls
    /// by the caller.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), ComConversionLoss]
    public struct _tagOLECMDTEXT
    {
        public uint cmdtextf;
        public uint cwActual;
        public uint cwBuf;
        [ComConversionLoss]
        public IntPtr rgwz;
    }

    /// <summary>
    /// ACCESSTYPE_ReadOrWrite equals Read | Write (1 | 2 = 3), so a value can be tested for either
    /// bit. ACCESSTYPE_end (4) lies past the last real member and can serve as an exclusive upper
    /// bound.
    /// </summary>
    public enum tagACCESSTYPE
    {
        ACCESSTYPE_None = 0,
        ACCESSTYPE_Read = 1,
        ACCESSTYPE_Write = 2,
        ACCESSTYPE_ReadOrWrite = 3,
        ACCESSTYPE_end = 4,
    }

    public enum tagACTIONEVENTTYPE
    {
        ACTIONEVENTTYPE_Action = 0,
        ACTIONEVENTTYPE_Event = 1,
    }

    public enum tagARMETMTRACETYPE
    {
        ARMETMTRACETYPE_Off = 0,
        ARMETMTRACETYPE_Standard = 1,
        ARMETMTRACETYPE_Range = 2,
    }

    public enum tagAccumulationMode
    {
        PRAC_AUTO_MAX = 0,
        PRAC_AUTO_MIN = 1,
        PRAC_PREDEF = 2,
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagActualLoadedRages
    {
        public uint ulGeneratedRanges;
        public uint ulLoadedBytes;
        public uint ulCopiedToRanges;
        public uint ulCopiedToBytes;
    }

    public enum tagAxisKind
    {
        APxAxis = 0,
        APyAxis = 1,
    }

    public enum tagAxisPlacement
    {
        APlLeft = 0,
        APlRight = 1,
        APlAutomatic = 2,
    }

    public enum tagBITFIELDAPPEARANCE
    {
        DESCRIPTION_VALUE = 0,
        VALUE_DESCRIPTION = 1,
        VALUE_ONLY = 2,
        DESCRIPTION_ONLY = 3,
    }

    public enum tagBREAKPOINTSTATE
    {
        BREAKPOINTSTATE_disable = 0,
        BREAKPOINTSTATE_noTarget = 1,
        BREAKPOINTSTATE_noSymbol = 2,
        BREAKPOINTSTATE_noResource = 3,
        BREAKPOINTSTATE_set = 4,
    }

    /// <summary>
    /// BREAKPOINTTYPE_All (2) is a separate ordinal, not Code | Data (0 | 1 = 1), so it can neither
    /// be built nor tested bitwise. BREAKPOINTTYPE_end (3) equals the count of members before it.
    /// </summary>
    public enum tagBREAKPOINTTYPE
    {
        BREAKPOINTTYPE_Code = 0,
        BREAKPOINTTYPE_Data = 1,
        BREAKPOINTTYPE_All = 2,
        BREAKPOINTTYPE_end = 3,
    }

    /// <summary>
    /// CODEBREAKPOINTTYPE_end (2) likewise equals the number of real members, which makes it usable
    /// as an exclusive upper bound.
    /// </summary>
    public enum tagCODEBREAKPOINTTYPE
    {
        CODEBREAKPOINTTYPE_Software = 0,
        CODEBREAKPOINTTYPE_Hardware = 1,
        CODEBREAKPOINTTYPE_end = 2,
    }

    public enum tagCONTROL_FLOW_INFO_TYPE
    {
        CFIT_DRANERO1 = 0,
    }

    public enum tagCleanupOption
    {
        EUDECleanupOption_Default = 0,
        EUDECleanupOption_Last = 1,
    }

    public enum tagCodeCoverageMode
    {
        CODECOVERAGEMODE_NONE = 0,
        CODECOVERAGEMODE_STATEMENT = 1,
        CODECOVERAGEMODE_BRANCH_NATIVE = 2,
        CODECOVERAGEMODE_BRANCH_GCOV = 3,
    }

    public enum tagCodeCoverageStorageMode
    {
        CODECOVERAGESTGMODE_APPEND_EXISTING = 0,
        CODECOVERAGESTGMODE_CREATE_NEW = 1,
    }

    /// <summary>
    /// Three uints followed by an int-sized enum give a 16-byte struct at 4-byte packing. eState
    /// can carry a flag bit as well as a state; see tagCommDevChannelState.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagCommDevChannelInfo
    {
        public uint ulChannelID;
        public uint ulType;
        public uint ulVersion;
        public tagCommDevChannelState eState;
    }

    /// <summary>
    /// The low byte holds the state and is isolated with Mask_State (255). Flag_HeartBeatTimeout is
    /// bit 15 (32768) and can be OR-ed onto a state. For example, 32769 &amp; 255 = 1 gives Open,
    /// and 32769 &amp; 32768 is nonzero, so the flag is set. Such values must therefore be masked
    /// before they are compared with Free, Open, Busy or Unknown.
    /// </summary>
    public enum tagCommDevChannelState
    {
        EUDECommDevChannelState_Free = 0,
        EUDECommDevChannelState_Open = 1,
        EUDECommDevChannelState_Busy = 2,
        EUDECommDevChannelState_Unknown = 3,
        EUDECommDevChannelState_Mask_State = 255,
        EUDECommDevChannelState_Flag_HeartBeatTimeout = 32768,
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagCommDevInfo
    {
        public uint ulNumOfCmds;
        public uint ulSendBufferSize;
        public uint ulRcveBufferSize;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagCommDevState
    {
        public int flIsOpen;
        public uint ulNumOfFreeCmds;
        public uint ulNumOfPendingCmds;
    }

    public enum tagCoreNameOption
    {
        ECoreNameOption_Unique = 0,
        ECoreNameOption_Short = 1,
        ECoreNameOption_Long = 2,
        ECoreNameOption_CmpUniqueShortLong = 3,
        ECoreNameOption_Unknown = 4,
    }

    /// <summary>
    /// Each field is marshaled as a BSTR, so the native struct holds four string pointers. The
    /// marshaler converts each one between a managed string and a BSTR when the struct crosses the
    /// boundary.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagCounterInfo
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string wszFunction;
        [MarshalAs(UnmanagedType.BStr)]
        public string wszLocalId;
        [MarshalAs(UnmanagedType.BStr)]
        public string wszAddress;
        [MarshalAs(UnmanagedType.BStr)]
        public string wszValue;
    }

    /// <summary>
    /// Member values match tagDOWNLOADSECTION one for one, from CODE (0) through CODE_A64 (5), so a
    /// cast between the two enums keeps the matching kind. Adding a member to one enum but not the
    /// other breaks that correspondence.
    /// </summary>
    public enum tagDOWNLOADPATTERN
    {
        CODE_PATTERN = 0,
        CONST_PATTERN = 1,
        DATA_PATTERN = 2,
        RELOAD_CODE_PATTERN = 3,
        CODE16_PATTERN = 4,
        CODE_A64_PATTERN = 5,
    }

    public enum tagDOWNLOADSECTION
    {
        CODE_SECTION = 0,
        CONST_SECTION = 1,
        DATA_SECTION = 2,
        RELOAD_CODE_SECTION = 3,
        CODE16_SECTION = 4,
        CODE_A64_SECTION = 5,
    }

    public enum tagDecodingLevel
    {
        DECODINGLVL_Raw = 0,
        DECODINGLVL_Default = 1,
        DECODINGLVL_DataCorrelation = 2,
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagDeviceInfo
    {
        public uint ulSerNum;
        public int flConnected;
    }

    /// <summary>
    /// Members mix flags with a mask. DLD_PATTERN_MASK (15) covers bits 0 to 3, and
    /// DLD_DONOTTOUCH_EXISTING_PATTERN is bit 4 (16). DLD_LOAD_SYMBOLS_ONLY = 20 is 16 | 4, so it
    /// also carries the DONOTTOUCH and USE_PATTERN_ONLY bits, and a test like (v &amp; 16) != 0 is
    /// true for it as well. Compare whole values when that case must be told apart.
    /// </summary>
    public enum tagDownLoadDetails
    {
        DLD_USE_DEFAULTS = 0,
        DLD_LOAD_TO_TARGET = 1,
        DLD_EXECUTE_CRC_CHECK = 2,
        DLD_USE_PATTERN_ONLY = 4,
        DLD_PATTERN_MASK = 15,
        DLD_DONOTTOUCH_EXISTING_PATTERN = 16,
        DLD_LOAD_SYMBOLS_ONLY = 20,
    }

    public enum tagEA2LVariableType
    {
        NumericType = 0,
        EnumType = 1,
    }

    public enum tagExecutionSequenceAnalysisState
    {
        StateCreated = 0,
        StateInitialized = 1,
        StateStarting = 2,
        StateRunning = 3,
        StateCanceled = 4,
        StateFinished = 5,
        StateFailed = 6,
    }

    public enum tagExecutionSequenceExportFormat
    {
        ExportFormatUnknown = 0,
        ExportFormatBtf = 1,
        ExportFormatInchron = 2,
    }

    public enum tagExecutionSequenceSummaryType
    {
        SummaryTypeUnknown = 0,
        SummaryTypeProcesses = 1,
        SummaryTypeFunctions = 2,
        SummaryTypeCallDepths = 3,
    }

    /// <summary>
    /// FindInvalid is -1, outside the 1 to 38 range of the real cases. No member has the value 0,
    /// so default(tagFindAllCmdUseCase) is an unnamed value rather than FindInvalid.
    /// </summary>
    public enum tagFindAllCmdUseCase
    {
        FindInvalid = -1,
        FindInstrAddress = 1,
        FindInstrAddressRange = 2,
        FindInstrAddressSequence = 3,
        FindDataValue = 4,
        FindDataValueRange = 5,
        FindDataAccAddress = 6,
        FindDataAccAddressRange = 7,
        FindDataValueAccAddress = 8,
        FindDataValueRangeAccAddress = 9,
        FindDataValueAccAddressRange = 10,
        FindDataValueRangeAccAddressRange = 11,
        FindReadValue = 12,
        FindReadValueRange = 13,
        FindReadAccAddress = 14,
        FindReadAccAddressRange = 15,
        FindReadValueAccAddress = 16,
        FindReadValueRangeAccAddress = 17,
        FindReadValueAccAddressRange = 18,
        FindReadValueRangeAccAddressRange = 19,
        FindWriteValue = 20,
        FindWriteValueRange = 21,
        FindWriteAccAddress = 22,
        FindWriteAccAddressRange = 23,
        FindWriteValueAccAddress = 24,
        FindWriteValueRangeAccAddress = 25,
        FindWriteValueAccAddressRange = 26,
        FindWriteValueRangeAccAddressRange = 27,
        FindFunctionRange = 28,
        FindFunctionEntry = 29,
        FindVar = 30,
        FindVarValue = 31,
        FindVarValueRange = 32,
        FindVarRead = 33,
        FindVarReadValue = 34,
        FindVarReadValueRange = 35,
        FindVarWrite = 36,
        FindVarWriteValue = 37,
        FindVarWriteValueRange = 38,
    }

    /// <summary>
    /// Under sequential layout with Pack=8, the 16-byte point sits at offset 0 and lArrayIndex at
    /// 16. The struct is padded to 24 bytes to keep 8-byte alignment, so each marshaled array
    /// element takes 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagGraphDataArrayMember
    {
        public UDELib.tagGraphDataPoint point;
        public int lArrayIndex;
    }

    /// <summary>
    /// The embedded point holds two VARIANT-marshaled objects, so the native size follows the
    /// platform VARIANT size rather than the size of managed object references.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagGraphDataArrayMemberByVar
    {
        public UDELib.tagGraphDataVariantPoint point;
        public int lArrayIndex;
    }

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagGraphDataArrayMemberRangeByVar
    {
        public UDELib.tagGraphDataArrayMemberByVar startpt;
        public UDELib.tagGraphDataArrayMemberByVar endpt;
    }

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagGraphDataHorizontalRange
    {
        public double fXStartVal;
        public double fXEndVal;
        public double fYVal;
    }

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagGraphDataPoint
    {
        public double fXVal;
        public double fYVal;
    }

    /// <summary>
    /// MarshalAs(UnmanagedType.Struct) on an object field marshals it as a VARIANT. Each coordinate
    /// can therefore hold any VARIANT-compatible value, and the marshaler picks the VARIANT type
    /// from the managed value, for example a double or an int.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagGraphDataVariantPoint
    {
        [MarshalAs(UnmanagedType.Struct)]
        public object vXVal;
        [MarshalAs(UnmanagedType.Struct)]
        public object vYVal;
    }

    public enum tagGraphType
    {
        APgtLine = 0,
        APgtScatter = 1,
        APgtSteps = 2,
        APgtLimit = 3,
        APgtBand = 4,
    }

    public enum tagIP_BASED_INFO_TYPE
    {
        IBIT_SOURCE_LINES = 0,
        IBIT_FUNCTION_PROFILING = 1,
        IBIT_DISASSEMBLER_DATA = 2,
        IBIT_DISASSEMBLER_LABELS = 3,
        IBIT_SOURCE_LINES_WW = 4,
        IBIT_FUNCTION_PROFILING_WW = 5,
        IBIT_DISASSEMBLER_DATA_WW = 6,
        IBIT_DISASSEMBLER_LABELS_WW = 7,
    }

    public enum tagKindOfAdvancedPaintFeature
    {
        PAINT_FEATURE_NORMAL = 0,
        PAINT_FEATURE_CONNECT_BANDS = 1,
    }

    /// <summary>
    /// Bit 8 (256) is the whole-word modifier and bit 9 (512) is the match-case modifier. Each
    /// named combination is base | flags; for example, 787 = 19 (FUNCRANGE) | 256 | 512. The base
    /// kind is recovered with v &amp; 255, which gives 19 here. KOARRAYSEARCH_SECONDDATAVALUE
    /// (4096) is bit 12, separate from both modifiers.
    /// </summary>
    public enum tagKindOfArraySearch
    {
        KOARRAYSEARCH_DATAVALUE = 0,
        KOARRAYSEARCH_ADDRVALUE = 1,
        KOARRAYSEARCH_FUNCNAME = 16,
        KOARRAYSEARCH_SRCLINE = 17,
        KOARRAYSEARCH_ASSEMBLYLINE = 18,
        KOARRAYSEARCH_FUNCRANGE = 19,
        KOARRAYSEARCH_WHOLE_WORD = 256,
        KOARRAYSEARCH_ADDRVALUE_WHOLE_WORD = 257,
        KOARRAYSEARCH_FUNCNAME_WHOLE_WORD = 272,
        KOARRAYSEARCH_SRCLINE_WHOLE_WORD = 273,
        KOARRAYSEARCH_ASSEMBLYLINE_WHOLE_WORD = 274,
        KOARRAYSEARCH_FUNCRANGE_WHOLE_WORD = 275,
        KOARRAYSEARCH_MATCH_CASE = 512,
        KOARRAYSEARCH_ADDRVALUE_MATCH_CASE = 513,
        KOARRAYSEARCH_FUNCNAME_MATCH_CASE = 528,
        KOARRAYSEARCH_SRCLINE_MATCH_CASE = 529,
        KOARRAYSEARCH_ASSEMBLYLINE_MATCH_CASE = 530,
        KOARRAYSEARCH_FUNCRANGE_MATCH_CASE = 531,
        KOARRAYSEARCH_WHOLE_WORD_MATCH_CASE = 768,
        KOARRAYSEARCH_ADDRVALUE_WHOLE_WORD_MATCH_CASE = 769,
        KOARRAYSEARCH_FUNCNAME_WHOLE_WORD_MATCH_CASE = 784,
        KOARRAYSEARCH_SRCLINE_WHOLE_WORD_MATCH_CASE = 785,
        KOARRAYSEARCH_ASSEMBLYLINE_WHOLE_WORD_MATCH_CASE = 786,
        KOARRAYSEARCH_FUNCRANGE_WHOLE_WORD_MATCH_CASE = 787,
        KOARRAYSEARCH_SECONDDATAVALUE = 4096,
    }

    /// <summary>
    /// The by-index variants are the plain directions plus 100 (100 and 101), so subtracting 100
    /// gives the matching UPWARD or DOWNWARD value.
    /// </summary>
    public enum tagKindOfArraySearchDirection
    {
        KOARRAYSEARCHDIR_UPWARD = 0,
        KOARRAYSEARCHDIR_DOWNWARD = 1,
        KOARRAYSEARCHDIR_UPWARD_BY_INDEX = 100,
        KOARRAYSEARCHDIR_DOWNWARD_BY_INDEX = 101,
    }

    public enum tagLegendAlignment
    {
        ApLaleft = 0,
        ApLaright = 1,
        ApLatop = 2,
        ApLabottom = 3,
    }

    /// <summary>
    /// Each source is a distinct power of two from 1 to 32, so several can be OR-ed into one value.
    /// LIC_FROM_UNKNOWN (0) is the empty set and cannot be detected with a bitwise &amp; test.
    /// </summary>
    public enum tagLicenseCheckMode
    {
        LIC_FROM_UNKNOWN = 0,
        LIC_FROM_TARGET = 1,
        LIC_FROM_EXTERNAL_COMMDEV = 2,
        LIC_FROM_KEY = 4,
        LIC_FROM_STARTERKITKEY = 8,
        LIC_FROM_EVENTSINK = 16,
        LIC_FROM_RLMNLLICENSE = 32,
    }

    public enum tagLicenseKeyAddMode
    {
        LIC_ADD_ALWAYS = 0,
        LIC_ADD_REJECT_INVALID = 1,
        LIC_ADD_UPDATE_VERSION = 2,
    }

    /// <summary>
    /// LICV_TIMEOUT is bit 15 (32768), clear of the validation kinds 0 to 4, so it can be OR-ed
    /// onto one of them. For example, 32771 &amp; ~32768 = 3 recovers LICV_STDKEY.
    /// </summary>
    public enum tagLicenseValidation
    {
        LICV_INVALID = 0,
        LICV_STARTERKIT = 1,
        LICV_SPECIAL = 2,
        LICV_STDKEY = 3,
        LICV_MEMTOOL = 4,
        LICV_TIMEOUT = 32768,
    }

    /// <summary>
    /// UDELOCALSTGFMTENUM_TRACE_USE_CAUSE_FMTS and UDELOCALSTGFMTENUM_TRACE_CODE_COVERAGE both
    /// equal 10, so the two names are one value. A switch cannot have a separate case label for
    /// each, and Enum.ToString or Enum.GetName for 10 may return either name.
    /// </summary>
    public enum tagLocalStorageFormat
    {
        UDELOCALSTGFMTENUM_UNKNOWN = 0,
        UDELOCALSTGFMTENUM_TRACE_USE_CAUSE_FMTS = 10,
        UDELOCALSTGFMTENUM_TRACE_CODE_COVERAGE = 10,
        UDELOCALSTGFMTENUM_TRACE_PROFILING = 11,
        UDELOCALSTGFMTENUM_TRACE_PROFILING_PCPOCDSL2 = 12,
        UDELOCALSTGFMTENUM_TRACE_PROFILING_SoCDesigner = 13,
        UDELOCALSTGFMTENUM_TRACE_PROFILING_TCOCDSL2 = 14,
        UDELOCALSTGFMTENUM_TRACE_PROFILING_UdeTrace = 15,
        UDELOCALSTGFMTENUM_TRACE_CODE_COVERAGE_REPORT = 16,
        UDELOCALSTGFMTENUM_TRACE_PROFILING_REPORT = 17,
        UDELOCALSTGFMTENUM_TRACE_USECASE_TEMPLATE = 40,
        UDELOCALSTGFMTENUM_TRACE_USECASE_TEMPLATE_LIBRARY = 41,
        UDELOCALSTGFMTENUM_IP_PROFILING = 50,
        UDELOCALSTGFMTENUM_IP_PROFILING_REPORT = 51,
        UDELOCALSTGFMTENUM_DATASTG_GRAPHWIN = 60,
        UDELOCALSTGFMTENUM_BACKGROUNDDATASTG_GRAPHWIN = 61,
        UDELOCALSTGFMTENUM_EXTSAVE_GRAPHWIN = 62,
        UDELOCALSTGFMTENUM_SETTINGS_SFRWIN = 70,
        UDELOCALSTGFMTENUM_EXPORT_SFRWIN = 71,
        UDELOCALSTGFMTENUM_SETTINGS_WATCHWIN = 80,
        UDELOCALSTGFMTENUM_EXPORT_WATCHWIN = 81,
        UDELOCALSTGFMTENUM_EXPORT_STACKWIN = 90,
        UDELOCALSTGFMTENUM_EXPORT_PROGRESSWIN = 100,
        UDELOCALSTGFMTENUM_EXPORT_TCCPUWIN = 110,
        UDELOCALSTGFMTENUM_EXPORT_PPCCPUWIN = 111,
        UDELOCALSTGFMTENUM_EXPORT_C16XCPUWIN = 112,
        UDELOCALSTGFMTENUM_EXPORT_ARMCPUWIN = 113,
        UDELOCALSTGFMTENUM_EXPORT_PCPCPUWIN = 114,
        UDELOCALSTGFMTENUM_EXPORT_CPUWIN = 115,
        UDELOCALSTGFMTENUM_DATASTG_Trace_Doc = 150,
        UDELOCALSTGFMTENUM_EXPORT_TRACECONTENT = 151,
        UDELOCALSTGFMTENUM_SETTING_VSG = 200,
    }

    /// <summary>
    /// The architectures are single bits from 1 to 32 that can be OR-ed together. MCRFL_ALL = -1
    /// has every bit set in two's complement, so (MCRFL_ALL &amp; flag) != 0 holds for any
    /// architecture bit.
    /// </summary>
    public enum tagMACROARCHITECTUREFLAG
    {
        MCRFL_NONE = 0,
        MCRFL_C16X = 1,
        MCRFL_C166SV2 = 2,
        MCRFL_TRICORE = 4,
        MCRFL_PCP = 8,
        MCRFL_ARM = 16,
        MCRFL_PPC = 32,
        MCRFL_ALL = -1,
    }

    public enum tagMACROSTORAGETYPE
    {
        MSTGT_XML = 0,
        MSTGT_CMPSTG = 1,
        MSTGT_UNKNOWN = 99,
    }

    /// <summary>
    /// Bits 0 to 3 are access flags (Read 1, Write 2, NoAdr 4, NoData 8), and bits 4 to 6 hold a
    /// size code isolated by SizeMask (112 = 16 | 32 | 64). Size codes are not single bits: Int32
    /// is 48 = 16 | 32, so v &amp; Int32 is also nonzero for Int8 and Int16, and the size must be
    /// checked as (v &amp; SizeMask) == Int32. The _NoAdr and _NoData members are prebuilt
    /// combinations; for example, Read_NoData = 1 | 8 = 9.
    /// </summary>
    public enum tagMCDSACCESSMODE
    {
        MCDSACCESSMODE_Unk = 0,
        MCDSACCESSMODE_Read = 1,
        MCDSACCESSMODE_Write = 2,
        MCDSACCESSMODE_NoAdr = 4,
        MCDSACCESSMODE_NoData = 8,
        MCDSACCESSMODE_Int8 = 16,
        MCDSACCESSMODE_Int16 = 32,
        MCDSACCESSMODE_Int32 = 48,
        MCDSACCESSMODE_Int64 = 64,
        MCDSACCESSMODE_SizeMask = 112,
        MCDSACCESSMODE_Read_NoAdr = 5,
        MCDSACCESSMODE_Write_NoAdr = 6,
        MCDSACCESSMODE_Read_NoData = 9,
        MCDSACCESSMODE_Write_NoData = 10,
    }

    public enum tagMCDSADRTYPE
    {
        MCDSADRTYPE_TraceOn = 0,
        MCDSADRTYPE_TraceOff = 1,
        MCDSADRTYPE_JmpFrom = 2,
        MCDSADRTYPE_NowAt = 3,
        MCDSADRTYPE_ExceptionAt = 4,
        MCDSADRTYPE_Disasm = 5,
        MCDSADRTYPE_Prefetch = 6,
        MCDSADRTYPE_Invalid = 7,
    }
}
