/*
 * Imports a COM interface that configures an HTML coverage report. It takes a debug server object,
 * source and file-name options, an output path and a list of range masks. Report work is then
 * driven by handing sample counts to ProcessAvailableSamples.
 */
namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, Guid("DCB10B3E-4985-474A-BEA4-E9F7497BC2EF")]
    public interface ICoverageHTMLReport
    {
        /// <summary>
        /// The property is write-only, and the server goes across as a raw IUnknown.
        /// </summary>
        [DispId(0x60010000)]
        object DebugSrv { [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        [DispId(0x60010001)]
        bool IncludeSources { get; [param: In] set; }
        [DispId(0x60010003)]
        bool GenReportAfterEndOfProcessing { get; [param: In] set; }
        [DispId(0x60010005)]
        string ReportFileNameMask
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(0x60010007)]
        string ReportFilePath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Read the masks by index through get_RangeMask, using RangeMaskCount as the count;
        /// AddRangeMask appends to the list and ClearRangeMaskList empties it.
        /// </summary>
        [DispId(0x60010009)]
        uint RangeMaskCount { get; }
        void AddRangeMask([In, MarshalAs(UnmanagedType.BStr)] string wszMask);
        [DispId(0x6001000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_RangeMask([In] uint uiIndex);
        void ClearRangeMaskList();
        /// <summary>
        /// Because the interface is IUnknown-based, calls go through vtable slots in declaration
        /// order, so the members must keep this sequence.
        /// </summary>
        void ProcessAvailableSamples([In] int lNoOfSamples, [In] bool bFurtherDataFollow, [In] bool bflForceReportGeneration);
        [DispId(0x6001000e)]
        bool GenAllReportsIntoOneFile { get; [param: In] set; }
    }
}
