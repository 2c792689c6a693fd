// Stand-in for the debugger core's code-coverage service (the trace code-coverage add-on), its result object, its
// component setup and its HTML report generator. The coverage comes from a coverage input file that the user gives:
//     range <name>, <start address>, <length>, <coverage %>
//     line <line number>, <address>, <length>, <coverage %>      (a source line of the range before it)
// (addresses and lengths decimal or 0x-hex; lines starting with '#' are comments) and the optional setting line
//     refresh=manual      (the trace hardware needs a manual refresh of the results)
// Reset clears the results; a refresh reads the file again. The component setup keeps the report settings for the
// session. HTML reports, written by the core in the product, are written here as a plain HTML table of the ranges
// (and their source lines) a report asks for. Events reach the clients through the sinks the core advises (Advise).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

using UDELib;

namespace UDEStubs
{
    /// <summary>One source line of a range of the coverage input file.</summary>
    public class CoverageSrcLine : ISrcLinesRange
    {
        public int Line;
        public ulong Address;
        public uint Length;
        public double Percent;

        public double Coverage { get { return Percent; } }
        public int LineNumber { get { return Line; } }
        public int AddressRanges { get { return 1; } }
        public ulong AddressRange(int lIndex, out uint pInstrLength)
        {
            if (lIndex != 0)
                throw new ArgumentOutOfRangeException("lIndex");
            pInstrLength = Length;
            return Address;
        }
        int ISrcLinesRange.UncoveredInstructions { get { throw new NotImplementedException(); } }
        ulong ISrcLinesRange.UncoveredInstruction(int lRangeIndex, out uint pInstrLength) { throw new NotImplementedException(); }
        object ISrcLinesRange.UncoveredInstructionDetails(int lRangeIndex) { throw new NotImplementedException(); }
        int ISrcLinesRange.PartlycoveredInstructions { get { throw new NotImplementedException(); } }
        ulong ISrcLinesRange.PartlycoveredInstruction(int lRangeIndex, out uint pInstrLength, out uint puiCoverage, out uint puiBranchCoverage) { throw new NotImplementedException(); }
        object ISrcLinesRange.PartlycoveredInstructionDetails(int lRangeIndex) { throw new NotImplementedException(); }
        double ISrcLinesRange.BranchCoverage { get { throw new NotImplementedException(); } }
    }

    /// <summary>One range of the coverage input file.</summary>
    public class CoverageRange : ICodeCoverageRange
    {
        public string Name;
        public ulong Address;
        public uint Length;
        public double Percent;
        public List<CoverageSrcLine> Lines = new List<CoverageSrcLine>();

        public double Coverage { get { return Percent; } }
        public string RangeName { get { return Name; } }
        public ulong AddressRange(out uint pInstrLength)
        {
            pInstrLength = Length;
            return Address;
        }
        public int AvailableSrcLines { get { return Lines.Count; } }
        object ICodeCoverageRange.this[int lRangeIndex] { get { return Lines[lRangeIndex]; } }
        string ICodeCoverageRange.ModuleName { get { throw new NotImplementedException(); } }
        string ICodeCoverageRange.RangeLocation { get { throw new NotImplementedException(); } }
        int ICodeCoverageRange.UncoveredInstructions { get { throw new NotImplementedException(); } }
        ulong ICodeCoverageRange.UncoveredInstruction(int lRangeIndex, out uint pInstrLength) { throw new NotImplementedException(); }
        object ICodeCoverageRange.UncoveredInstructionDetails(int lRangeIndex) { throw new NotImplementedException(); }
        int ICodeCoverageRange.PartlycoveredInstructions { get { throw new NotImplementedException(); } }
        ulong ICodeCoverageRange.PartlycoveredInstruction(int lRangeIndex, out uint pInstrLength, out uint puiCoverage, out uint puiBranchCoverage) { throw new NotImplementedException(); }
        object ICodeCoverageRange.PartlycoveredInstructionDetails(int lRangeIndex) { throw new NotImplementedException(); }
        double ICodeCoverageRange.BranchCoverage { get { throw new NotImplementedException(); } }
    }

    /// <summary>The coverage input file: ranges with their source lines.</summary>
    public class CoverageInput
    {
        public List<CoverageRange> Ranges = new List<CoverageRange>();
        public bool ManualRefresh;

        public static CoverageInput Read(string strPath)
        {
            CoverageInput input = new CoverageInput();
            foreach (var (lineNo, line) in ProfilingInput.ContentLines(strPath))
            {
                if (line.Replace(" ", "").Equals("refresh=manual", StringComparison.OrdinalIgnoreCase))
                {
                    input.ManualRefresh = true;
                    continue;
                }
                int space = line.IndexOf(' ');
                string[] fields = (space > 0) ? line.Substring(space + 1).Split(',') : new string[0];
                string kind = (space > 0) ? line.Substring(0, space) : line;
                if (fields.Length != 4 || (kind != "range" && kind != "line") || (kind == "line" && input.Ranges.Count == 0))
                    throw new FormatException(String.Format("{0}({1}): expected 'range <name>, <address>, <length>, <coverage %>' or 'line <number>, <address>, <length>, <coverage %>' after a range", strPath, lineNo));
                ulong address = ProfilingInput.ParseNumber(fields[1]);
                uint length = (uint)ProfilingInput.ParseNumber(fields[2]);
                double percent = double.Parse(fields[3].Trim(), CultureInfo.InvariantCulture);
                if (kind == "range")
                    input.Ranges.Add(new CoverageRange { Name = fields[0].Trim(), Address = address, Length = length, Percent = percent });
                else
                    input.Ranges[input.Ranges.Count - 1].Lines.Add(new CoverageSrcLine { Line = (int)ProfilingInput.ParseNumber(fields[0]), Address = address, Length = length, Percent = percent });
            }
            return input;
        }
    }

    /// <summary>Result object of the coverage service: the ranges at the time it was taken.</summary>
    public class CoverageResult : ICodeCoverageResultObj
    {
        private CodeCoverageService _Service;
        private CoverageRange[] _Ranges;

        public CoverageResult(CodeCoverageService service, CoverageRange[] ranges)
        {
            _Service = service;
            _Ranges = ranges;
        }

        public int AvailableRanges { get { return _Ranges.Length; } }
        object ICodeCoverageResultObj.this[int lRangeIndex] { get { return _Ranges[lRangeIndex]; } }
        public object HTMLReportObj { get { return new CoverageReportGenerator(_Service, _Ranges); } }
    }

    /// <summary>
    /// HTML report generator of a result object: the reports asked for (AddHTMLReport) are written at
    /// StartHTMLReporting, each a table of the ranges its filter names ("r1;r2"); a propagated report is announced
    /// to the clients as available.
    /// </summary>
    public class CoverageReportGenerator : ICodeCoverageHTMLReportGenerator
    {
        private class Request
        {
            public string RangeFilter;
            public string Path;
            public bool IncludeSources;
            public bool Propagate;
        }

        private CodeCoverageService _Service;
        private CoverageRange[] _Ranges;
        private List<Request> _Requests = new List<Request>();

        public CoverageReportGenerator(CodeCoverageService service, CoverageRange[] ranges)
        {
            _Service = service;
            _Ranges = ranges;
        }

        public void AddHTMLReport(string wszRangeFilter, string wszReportPath, int bIncludeSources, int bPropagateReport)
        {
            _Requests.Add(new Request { RangeFilter = wszRangeFilter ?? "", Path = wszReportPath, IncludeSources = bIncludeSources != 0, Propagate = bPropagateReport != 0 });
        }

        public void StartHTMLReporting(int WindowHandle, int bDoNotAskUser)
        {
            foreach (Request request in _Requests)
            {
                string strPath = HtmlReportFile.Write(request.Path, Html(request));
                if (request.Propagate)
                    _Service.FireHTMLReportAvailable(strPath);
            }
            _Requests.Clear();
        }

        private string Html(Request request)
        {
            List<string> names = new List<string>(request.RangeFilter.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            StringBuilder html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"><title>Code coverage report</title></head><body>\n");
            html.AppendFormat("<h1>Code coverage report</h1>\n<p>{0}</p>\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            html.Append("<table border=\"1\">\n<tr><th>Range</th><th>Start address</th><th>Length</th><th>Coverage %</th></tr>\n");
            foreach (CoverageRange range in _Ranges)
            {
                if (!names.Contains(range.Name))
                    continue;
                html.AppendFormat(CultureInfo.InvariantCulture, "<tr><td>{0}</td><td>0x{1:X8}</td><td>{2}</td><td>{3}</td></tr>\n", HtmlReportFile.Encode(range.Name), range.Address, range.Length, range.Percent);
                if (request.IncludeSources)
                {
                    foreach (CoverageSrcLine line in range.Lines)
                        html.AppendFormat(CultureInfo.InvariantCulture, "<tr><td>&nbsp;&nbsp;line {0}</td><td>0x{1:X8}</td><td>{2}</td><td>{3}</td></tr>\n", line.Line, line.Address, line.Length, line.Percent);
                }
            }
            html.Append("</table>\n</body></html>\n");
            return html.ToString();
        }
    }

    /// <summary>Component setup of the coverage service: its settings items by name, kept for the session.</summary>
    public class CoverageComponentSetup : DIUDECompSetup
    {
        private Dictionary<string, object> _Items = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>An item was set.</summary>
        public event Action ItemChanged;

        public object GetItem(string bstrName)
        {
            object value;
            return _Items.TryGetValue(bstrName, out value) ? value : null;
        }

        public void SetItem(string bstrName, object varValue)
        {
            _Items[bstrName] = varValue;
            if (ItemChanged != null)
                ItemChanged();
        }
    }

    /// <summary>
    /// Code-coverage service over a coverage input file. Clients get its events through the sinks the core advises
    /// (Advise), as through the connection point of _UDECodeCoverageEvents.
    /// </summary>
    public class CodeCoverageService : ICodeCoverageService, IAdrTraceCoverageConfig, IAdrTraceProxyClientRefresh, UDELib.IServiceProvider
    {
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        private string _strInputFile;
        private CoverageInput _Input;
        private int _iClientRefs;
        private List<_UDECodeCoverageEvents> _Sinks = new List<_UDECodeCoverageEvents>();
        private CoverageComponentSetup _Setup = new CoverageComponentSetup();

        public CodeCoverageService(string strInputFile)
        {
            _strInputFile = strInputFile;
            _Input = CoverageInput.Read(strInputFile);
            _Setup.ItemChanged += delegate
            {
                foreach (_UDECodeCoverageEvents sink in _Sinks.ToArray())
                    sink.NotifyCodeCoverageSettingsChanged();
            };
        }

        public CoverageComponentSetup Setup { get { return _Setup; } }

        public void Advise(_UDECodeCoverageEvents sink) { _Sinks.Add(sink); }
        public void Unadvise(_UDECodeCoverageEvents sink) { _Sinks.Remove(sink); }

        /// <summary>Tells the clients that new samples (the ranges) are available.</summary>
        public void FireSamplesAvailable()
        {
            foreach (_UDECodeCoverageEvents sink in _Sinks.ToArray())
                sink.NotifyCodeCoverageSamplesAvailable(_Input.Ranges.Count, false);
        }

        public void FireHTMLReportAvailable(string strPath)
        {
            foreach (_UDECodeCoverageEvents sink in _Sinks.ToArray())
                sink.NotifyCodeCoverageHTMLReportAvailable(strPath);
        }

        // ICodeCoverageService
        public object CodeCoverageResultObj
        {
            get { return new CoverageResult(this, _Input.Ranges.ToArray()); }
        }
        public void FreeResultObject(object pUnkCodeCoverageObj)
        {
        }
        public void ShowCodePosition(ulong dwCodeLocation, tagTypeOfCodePos ePos)
        {
            GUIDesktopObjClass.ShowCode(dwCodeLocation);
        }
        public void ResetResult()
        {
            _Input.Ranges.Clear();
            FireSamplesAvailable();
        }
        void ICodeCoverageService.Start() { throw new NotImplementedException(); }
        void ICodeCoverageService.Refresh() { throw new NotImplementedException(); }
        void ICodeCoverageService.CreateSnapshot(uint uiTimeOut) { throw new NotImplementedException(); }
        void ICodeCoverageService.CreateReports(uint uiTimeOut) { throw new NotImplementedException(); }

        // IAdrTraceCoverageConfig
        public int IncrementCoverageClientRef() { return ++_iClientRefs; }
        public int DecrementCoverageClientRef() { return --_iClientRefs; }
        string IAdrTraceCoverageConfig.StoragePath { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        tagProfileStgMode IAdrTraceCoverageConfig.StorageMode { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        int IAdrTraceCoverageConfig.AutoRangeLimit { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
        void IAdrTraceCoverageConfig.ShowStorageFileDialog(int hParent) { throw new NotImplementedException(); }
        int IAdrTraceCoverageConfig.SnapShotPeriod { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        // IAdrTraceProxyClientRefresh: a refresh reads the input file again
        public int ManualRefreshRequiredByHW { get { return _Input.ManualRefresh ? 1 : 0; } }
        public int AllowAutomaticTraceResultProcessing { get { return _Input.ManualRefresh ? 0 : 1; } }
        public void StartClientRefresh()
        {
            _Input = CoverageInput.Read(_strInputFile);
            FireSamplesAvailable();
        }
        uint IAdrTraceProxyClientRefresh.IncrementClientCnt(uint ulClientCnt) { throw new NotImplementedException(); }
        uint IAdrTraceProxyClientRefresh.DecrementClientCnt(uint ulClientCnt) { throw new NotImplementedException(); }
        void IAdrTraceProxyClientRefresh.InitialRefreshAllRersistStreamClients() { throw new NotImplementedException(); }

        // IServiceProvider: the component setup
        public void RemoteQueryService(ref Guid guidService, ref Guid riid, out object ppvObject)
        {
            if (guidService != typeof(DIUDECompSetup).GUID)
                throw new COMException("No such service", E_NOINTERFACE);
            ppvObject = _Setup;
        }
    }
}
