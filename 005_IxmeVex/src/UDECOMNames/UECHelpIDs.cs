/*
 * Holds help identifiers as GUID-formatted string constants. Because each is const, its value is
 * copied into any calling assembly at compile time, so changing one requires rebuilding those
 * callers.
 */
namespace UDECOMNames
{
    public static class UECHelpIDs
    {
        public const string strHIDCodeCoveragePropPageHelp = "FDF4AFE0-38D4-43B7-838E-590A6FB4538E";
        public const string strHIDTraceUseCaseImportDialogHelp = "B39B071C-0337-4A9B-B98E-62A3F5BA6AAA";
        public const string strHIDGTQConfigParameterUserDefinedTitleDialogHelp = "8FD03B9A-818A-470B-8C2B-810432297A24";
        public const string strHIDMCUSelectDialogHelp = "C08E4C51-6001-4540-9D16-B10CE56209B0";
        public const string strHIDUECTraceUseCaseParameterView = "ACD91429-C34B-458A-A176-FEDC66B75640";
    }
}
