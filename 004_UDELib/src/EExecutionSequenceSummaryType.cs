/*
 * Summary kinds valued 0 to 3, where 0 means unknown.
 */
namespace UDELib
{
    public enum EExecutionSequenceSummaryType
    {
        SummaryTypeUnknown,
        SummaryTypeProcesses,
        SummaryTypeFunctions,
        SummaryTypeCallDepths
    }
}
