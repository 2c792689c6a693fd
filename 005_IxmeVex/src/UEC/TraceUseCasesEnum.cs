/*
 * Maps each of the five trace use-case values to its display text, and any other value to Unknown.
 */
using UDELib;

namespace IxmeVex.UEC
{
    /// <summary>
    /// Descriptions of the trace use-cases, as written into a GTQ template.
    /// </summary>
    public static class TraceUseCasesEnum
    {
        public static string GetTraceUseCasesEnumDescr(tagTraceUseCaseType eTraceUseCaseType)
        {
            switch (eTraceUseCaseType)
            {
                case tagTraceUseCaseType.TRACEUSECASETYPE_CodeCoverage: return "Code Coverage";
                case tagTraceUseCaseType.TRACEUSECASETYPE_Profiling: return "Profiling";
                case tagTraceUseCaseType.TRACEUSECASETYPE_GraphicalDisplayOfProgramFlow: return "Graphical Display of Program Flow";
                case tagTraceUseCaseType.TRACEUSECASETYPE_CallGraphAnalysis: return "Call Graph Analysis";
                case tagTraceUseCaseType.TRACEUSECASETYPE_GraphicalDisplayOfVariables: return "Graphical Display of Variables";
                // Any value not listed above, such as a numeric cast to an undefined value, yields
                // Unknown rather than an exception.
                default: return "Unknown";
            }
        }
    }
}
