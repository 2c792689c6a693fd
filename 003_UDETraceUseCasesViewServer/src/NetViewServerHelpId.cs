/*
 * Maps the page and dialog keys of HelpIdEnum to numeric topic ids of the help file named by
 * HelpFileName. HelpId resolves the coverage entries and the use-case dialog. HelpIdProfiling
 * resolves the profiling entries and chooses the trace or non-trace topic by bTraceMode. Both
 * return 0 for any entry they do not handle, and the string variants format the same number as
 * decimal text.
 */
using System;
using System.Runtime.InteropServices;


namespace UDETraceUseCasesViewServer
{
    [ComVisibleAttribute(false)]
    static public class NetViewServerHelpId
    {
        /// <summary>
        /// Numeric topic ids in the help file; HelpId and HelpIdProfiling translate HelpIdEnum
        /// entries to these.
        /// </summary>
        const int IDH_MAIN = 2900;
        const int IDH_CODE_COVERAGE_WINDOW = 2910;
        const int IDH_CODE_COVERAGE_SUMMARY_PAGE = 2915;
        const int IDH_CODE_COVERAGE_RANGE_PAGE = 2916;
        const int IDH_CODE_COVERAGE_REPORT_PAGE = 2917;
        const int IDH_CODE_COVERAGE_RANGE_SELECT_DLG = 2920;
        const int IDH_CODE_COVERAGE_UNCOVERED_RANGE_DLG = 2921;
        const int IDH_CODE_COVERAGE_RANGE_FIND_DLG = 2922;
        const int IDH_CODE_COVERAGE_CREATE_REPORT_DLG = 2923;
        const int IDH_CODE_COVERAGE_PROPPAGE = 2925;
        const int IDH_CODE_COVERAGE_STORAGE = 2930;
        const int IDH_CODE_COVERAGE_SETUP_PAGE = 2935;
        const int IDH_CODE_COVERAGE_SETUP_PATH_ROOT_DLG = 2936;
        const int IDH_CODE_COVERAGE_SETUP_PATH_PART_DLG = 2937;
		const int IDH_IP_PROFILING_SUMMARY_PAGE = 2950;
		const int IDH_IP_PROFILING_CHART_PAGE = 2951;
		const int IDH_IP_PROFILING_TABLE_PAGE = 2952;
		const int IDH_IP_PROFILING_VIEW_PAGE = 2953;
		const int IDH_IP_PROFILING_SETUP_PAGE = 2954;
		const int IDH_TRACE_PROFILING_SUMMARY_PAGE = 2960;
		const int IDH_TRACE_PROFILING_CHART_PAGE = 2961;
		const int IDH_TRACE_FUNCEXECTIME_CHART_PAGE = 2962;
		const int IDH_TRACE_PROFILING_TABLE_PAGE = 2963;
		const int IDH_TRACE_PROFILING_VIEW_PAGE = 2964;
		const int IDH_TRACE_PROFILING_SETUP_PAGE = 2965;
		const int IDH_TRACE_PROFILING_CREATE_REPORT_DLG = 2966;
        const int IDH_TRACE_USE_CASE_MANAGE_DIALOG = 2970;

        /// <summary>
        /// Returned unchanged by HelpFileName.
        /// </summary>
        const string _NameOfHelpFile = "NetViewServer1.chm";

        /// <summary>
        /// Coverage entries count up from Main = 0 to CoverageSetupPathRootDlg = 13, and profiling
        /// entries start at 25, so ProfilingChartPage is 26 and UECTraceUseCaseManagementDlg is 32.
        /// These enum values are keys only, not the help ids themselves.
        /// </summary>
        public enum HelpIdEnum
        {
            Main					,
            Window					,
            SummaryPage				,
            RangePage				,
            RangeSelectDlg			,
            UncoveredRangeDlg		,
            SettingspropPage		,
            Storage					,
            RangeFindDlg			,
            CreateReportDlg			,
            ReportPage				,
            CoverageSetupPage		,
            CoverageSetupPathPartDlg,
            CoverageSetupPathRootDlg,

            ProfilingSummary		= 25,
            ProfilingChartPage		,
            ProfilingFuncExecChartPage,
            ProfilingTablePage		,
            ProfilingViewPage		,
            ProfilingSetupPage		,
            ProfilingCreateReportDlg,
            UECTraceUseCaseManagementDlg,
        }
        /// <summary>
        /// Returns the help id as decimal text: RangePage gives "2916", and a profiling entry such
        /// as ProfilingSummary gives "0".
        /// </summary>
        public static string HelpIdString(HelpIdEnum id)
        {
            return String.Format("{0}", HelpId(id));
        }
        /// <summary>
        /// Same as HelpIdString but goes through HelpIdProfiling, so ProfilingChartPage in trace
        /// mode gives "2961".
        /// </summary>
        public static string HelpIdProfilingString(HelpIdEnum id, bool bTraceMode)
        {
            return String.Format("{0}", HelpIdProfiling(id, bTraceMode));
        }
        public static int HelpId(HelpIdEnum id)
        {
            // Handles the coverage entries and UECTraceUseCaseManagementDlg; every other entry
            // falls to default and returns 0.
            switch (id)
            {

                case HelpIdEnum.Main			:
                    return IDH_MAIN;
                case HelpIdEnum.Window			:
                    return IDH_CODE_COVERAGE_WINDOW;
                case HelpIdEnum.SummaryPage		:
                    return IDH_CODE_COVERAGE_SUMMARY_PAGE;
                case HelpIdEnum.RangePage			:
                    return IDH_CODE_COVERAGE_RANGE_PAGE;
                case HelpIdEnum.ReportPage			:
                    return IDH_CODE_COVERAGE_REPORT_PAGE;
                // Dialogs
                case HelpIdEnum.RangeSelectDlg		:
                    return IDH_CODE_COVERAGE_RANGE_SELECT_DLG;
                case HelpIdEnum.UncoveredRangeDlg	:
                    return IDH_CODE_COVERAGE_UNCOVERED_RANGE_DLG;
                case HelpIdEnum.RangeFindDlg		:
                    return IDH_CODE_COVERAGE_RANGE_FIND_DLG;
                case HelpIdEnum.CreateReportDlg	:
                    return IDH_CODE_COVERAGE_CREATE_REPORT_DLG;
                case HelpIdEnum.SettingspropPage	:
                    return IDH_CODE_COVERAGE_PROPPAGE;
                case HelpIdEnum.Storage			:
                    return IDH_CODE_COVERAGE_STORAGE;
                case HelpIdEnum.CoverageSetupPage:
                    return IDH_CODE_COVERAGE_SETUP_PAGE;
                case HelpIdEnum.CoverageSetupPathPartDlg:
                    return IDH_CODE_COVERAGE_SETUP_PATH_PART_DLG;
                case HelpIdEnum.CoverageSetupPathRootDlg:
                    return IDH_CODE_COVERAGE_SETUP_PATH_ROOT_DLG;
                case HelpIdEnum.UECTraceUseCaseManagementDlg:
                    return IDH_TRACE_USE_CASE_MANAGE_DIALOG;
                default:
                    return 0;
            }
        }
        public static int HelpIdProfiling(HelpIdEnum id, bool bTraceMode)
        {
            // bTraceMode selects the trace topic, otherwise the non-trace one: ProfilingSummary
            // gives 2960 in trace mode and 2950 outside it.
            switch (id)
            {

                case HelpIdEnum.ProfilingSummary:
                	if (!bTraceMode)
                    return IDH_IP_PROFILING_SUMMARY_PAGE;
					else
					return IDH_TRACE_PROFILING_SUMMARY_PAGE;
                case HelpIdEnum.ProfilingChartPage:
                	if (!bTraceMode)
                    return IDH_IP_PROFILING_CHART_PAGE;
					else
					return IDH_TRACE_PROFILING_CHART_PAGE;
                case HelpIdEnum.ProfilingFuncExecChartPage:
                	// Outside trace mode this page has no topic and 0 is returned.
                	if (!bTraceMode)
                    return 0;
					else
					return IDH_TRACE_FUNCEXECTIME_CHART_PAGE;
                case HelpIdEnum.ProfilingTablePage:
                	if (!bTraceMode)
                    return IDH_IP_PROFILING_TABLE_PAGE;
					else
					return IDH_TRACE_PROFILING_TABLE_PAGE;
                case HelpIdEnum.ProfilingViewPage:
                	if (!bTraceMode)
                    return IDH_IP_PROFILING_VIEW_PAGE;
					else
					return IDH_TRACE_PROFILING_VIEW_PAGE;
                case HelpIdEnum.ProfilingSetupPage:
                   	if (!bTraceMode)
                    return IDH_IP_PROFILING_SETUP_PAGE;
					else
					return IDH_TRACE_PROFILING_SETUP_PAGE;
                case HelpIdEnum.ProfilingCreateReportDlg:
                   // Returned whatever the value of bTraceMode.
                   return IDH_TRACE_PROFILING_CREATE_REPORT_DLG;
                // Coverage entries and UECTraceUseCaseManagementDlg are not handled here and
                // return 0.
                default:
                    return 0;
            }
        }
        public static string HelpFileName
        {
            get
            {
                return _NameOfHelpFile;
            }
        }

    }
}
