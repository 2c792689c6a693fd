/*
 * Packs two fields into one value: the low byte is the file format and bits 8 to 11 are the tick
 * format. For example, Csv|TickHex = 0x101, and masking with 0xFF gives 1 (Csv) while masking with
 * 0xF00 gives 0x100 (TickHex).
 */
namespace UDELib
{
    public enum EUDECGExportFormat
    {
        EUDECGExportFormat_Txt,
        EUDECGExportFormat_Csv,
        EUDECGExportFormat_FileFormatMask = 0xff,
        EUDECGExportFormat_TickDec = 0,
        EUDECGExportFormat_TickHex = 0x100,
        EUDECGExportFormat_TickSeconds = 0x200,
        EUDECGExportFormat_TickMilliSeconds = 0x300,
        EUDECGExportFormat_TickMicroSeconds = 0x400,
        EUDECGExportFormat_TickNanoSeconds = 0x500,
        EUDECGExportFormat_TickFormatMask = 0xf00
    }
}
