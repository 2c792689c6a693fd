/*
 * Export formats with implicit values: Unknown is 0, Btf is 1 and Inchron is 2.
 */
namespace UDELib
{
    public enum EExecutionSequenceExportFormat
    {
        ExportFormatUnknown,
        ExportFormatBtf,
        ExportFormatInchron
    }
}
