/*
 * Bit flags for what an export includes; All = 15 is 1|2|4|8, every option combined.
 */
namespace UDELib
{
    public enum EUDECGExportOption
    {
        EUDECGExportOption_StaticGraph = 1,
        EUDECGExportOption_DynamicGraph = 2,
        EUDECGExportOption_StaticFunctions = 4,
        EUDECGExportOption_DynamicFunctions = 8,
        EUDECGExportOption_All = 15
    }
}
