// Stand-in for the debugger core's profiling source (the IP-polling / trace profiling support add-on) and its result
// object. The ranges come from a profiling input file that the user gives: one range per line
//     name, address, length, hits, time[, calls[, min, max]][, type]
// (address and length decimal or 0x-hex; min and max: shortest and longest execution of one call, else the average;
// type: function (default), section, other, label, userdefined; lines starting with '#' are comments) and optional
// settings lines
//     source=<name>  type=ip|trace|cft  unit=<time unit>  application=<program path>  refresh=manual
// The profiling type is trace when a range has calls, else IP polling, unless type= says otherwise.
// The source watches its input file: a new version is a new profiling result (unless refresh=manual, where the user
// asks for it); the clients get the new-data state, the end of processing (PRS_SAVECOMPLETED), then program stopped.
// HTML reports, written by the core in the product, are written here as a plain HTML table of the ranges
// (HtmlReportFile writes the code-coverage service's reports too).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

using UDELib;

namespace UDEStubs
{
    /// <summary>One range of the profiling input file.</summary>
    public class ProfilingRange
    {
        public string Name;
        public ulong Address;
        public int Length;
        public int Hits;
        public double Time;
        public int Calls = -1;
        public double? Min, Max;
        public tagRangeType Type = tagRangeType.PRT_FUNCTION;
    }

    /// <summary>The profiling input file: settings and ranges.</summary>
    public class ProfilingInput
    {
        public string SourceName;
        public string ApplicationPath;
        public string TimeUnit = "ms";
        public bool ManualRefresh;
        public tagTypeOfFunctionProfiling Type = tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_IP_POLLING;
        public List<ProfilingRange> Ranges = new List<ProfilingRange>();
        public DateTime FileTime;

        public static ProfilingInput Read(string strPath)
        {
            ProfilingInput input = new ProfilingInput();
            input.SourceName = Path.GetFileNameWithoutExtension(strPath);
            input.ApplicationPath = strPath;
            input.FileTime = File.GetLastWriteTime(strPath);
            string strType = null;
            foreach (var (lineNo, line) in ContentLines(strPath))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && line.IndexOf(',') < 0)
                {
                    string key = line.Substring(0, eq).Trim().ToLowerInvariant(), value = line.Substring(eq + 1).Trim();
                    switch (key)
                    {
                        case "source": input.SourceName = value; break;
                        case "type": strType = value.ToLowerInvariant(); break;
                        case "unit": input.TimeUnit = value; break;
                        case "application": input.ApplicationPath = value; break;
                        case "refresh": input.ManualRefresh = value.Equals("manual", StringComparison.OrdinalIgnoreCase); break;
                        default: throw new FormatException(String.Format("{0}({1}): unknown setting '{2}'", strPath, lineNo, key));
                    }
                    continue;
                }
                string[] fields = line.Split(',');
                ProfilingRange range = new ProfilingRange();
                int n = fields.Length;
                tagRangeType eType;
                if (n > 5 && Enum.TryParse("PRT_" + fields[n - 1].Trim().ToUpperInvariant(), out eType))
                {
                    range.Type = eType;
                    n--;
                }
                if (n < 5 || n == 7 || n > 8)
                    throw new FormatException(String.Format("{0}({1}): expected name, address, length, hits, time[, calls[, min, max]][, type]", strPath, lineNo));
                range.Name = fields[0].Trim();
                range.Address = ParseNumber(fields[1]);
                range.Length = (int)ParseNumber(fields[2]);
                range.Hits = (int)ParseNumber(fields[3]);
                range.Time = double.Parse(fields[4].Trim(), CultureInfo.InvariantCulture);
                if (n >= 6)
                    range.Calls = (int)ParseNumber(fields[5]);
                if (n == 8)
                {
                    range.Min = double.Parse(fields[6].Trim(), CultureInfo.InvariantCulture);
                    range.Max = double.Parse(fields[7].Trim(), CultureInfo.InvariantCulture);
                }
                input.Ranges.Add(range);
            }
            if (strType == "cft")
                input.Type = tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_CFT_TRACE;
            else if (strType == "trace" || (strType == null && input.Ranges.Exists(r => r.Calls >= 0)))
                input.Type = tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_IP_TRACE;
            else if (strType != null && strType != "ip")
                throw new FormatException(String.Format("{0}: unknown profiling type '{1}'", strPath, strType));
            return input;
        }

        /// <summary>The lines of an input file with their numbers, trimmed, without empty lines and '#' comments.</summary>
        internal static IEnumerable<(int, string)> ContentLines(string strPath)
        {
            int lineNo = 0;
            foreach (string rawLine in File.ReadAllLines(strPath))
            {
                lineNo++;
                string line = rawLine.Trim();
                if (line.Length > 0 && !line.StartsWith("#"))
                    yield return (lineNo, line);
            }
        }

        /// <summary>A number of an input file: decimal or 0x-hex.</summary>
        internal static ulong ParseNumber(string strValue)
        {
            strValue = strValue.Trim();
            if (strValue.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                return ulong.Parse(strValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return ulong.Parse(strValue, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Result object of one profiling run: the ranges of the input file, the last line at index 0
    /// (the core hands out the newest range first).
    /// </summary>
    public class ProfilingResult : IUDEProfilingResultObj
    {
        private ProfilingSupport _Source;
        private ProfilingInput _Input;
        private List<ProfilingRange> _Ranges;
        private int _iUseCnt;

        public ProfilingResult(ProfilingSupport source, ProfilingInput input)
        {
            _Source = source;
            _Input = input;
            _Ranges = new List<ProfilingRange>(input.Ranges);
            _Ranges.Reverse();
        }

        private int Calls(int i) { return Math.Max(_Ranges[i].Calls, 0); }

        public int NoOfRanges { get { return _Ranges.Count; } }
        public string this[int lIndex] { get { return _Ranges[lIndex].Name; } }
        public object get_RangeAddress(int lIndex) { return _Ranges[lIndex].Address; }
        public int get_RangeLength(int lIndex) { return _Ranges[lIndex].Length; }
        public int get_RangeHits(int lIndex) { return _Ranges[lIndex].Hits; }
        public double get_RangeExecutionTime(int lIndex) { return _Ranges[lIndex].Time; }
        public tagRangeType get_RangeType(int lIndex) { return _Ranges[lIndex].Type; }
        public void set_RangeType(int lIndex, tagRangeType peRangeType) { throw new NotImplementedException(); }
        public int get_RangeCalled(int lIndex) { return Calls(lIndex); }
        public int get_NoOfRangeReturns(int lIndex) { return Calls(lIndex); }
        public double get_ApproximatedRangeExecutionTime(int lIndex) { return Calls(lIndex) > 0 ? _Ranges[lIndex].Time / Calls(lIndex) : _Ranges[lIndex].Time; }
        public double get_MinRangeExecutionTime(int lIndex) { return _Ranges[lIndex].Min ?? get_ApproximatedRangeExecutionTime(lIndex); }
        public double get_MaxRangeExecutionTime(int lIndex) { return _Ranges[lIndex].Max ?? get_ApproximatedRangeExecutionTime(lIndex); }

        public int AllHits
        {
            get { int hits = 0; foreach (ProfilingRange r in _Ranges) hits += r.Hits; return hits; }
        }

        public double ExecutionTime
        {
            get { double time = 0; foreach (ProfilingRange r in _Ranges) time += r.Time; return time; }
        }

        public DateTime TraceStartTime { get { return _Input.FileTime; } }
        public DateTime TraceStopTime { get { return _Input.FileTime; } }
        public DateTime StgGenerationTime { get { return _Input.FileTime; } }
        public double PercentOfAssumedTimeStamps { get { return 0.0; } }
        public void IncrementUseCnt() { _iUseCnt++; }
        public void DecrementUseCnt() { _iUseCnt--; }
        public int UseCnt { get { return _iUseCnt; } }

        /// <summary>
        /// Writes the ranges named in wszRangeFilter (';'-separated; all if null or empty) as an HTML table to
        /// wszReportPath (beside the input file if none is given; unless bDoNotAskUser, the user picks the file with
        /// that as proposal) and tells the clients about the new report.
        /// </summary>
        public void CreateHTMLReport(string wszRangeFilter, string wszReportPath, int WindowHandle, bool bDoNotAskUser)
        {
            if (String.IsNullOrEmpty(wszReportPath))
                wszReportPath = Path.ChangeExtension(_Source.InputFile, ".htm");
            if (!bDoNotAskUser)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "Save profiling report";
                    dialog.Filter = "HTML files (*.htm)|*.htm|All files (*.*)|*.*";
                    dialog.FileName = HtmlReportFile.LocalPath(wszReportPath);
                    if (dialog.ShowDialog(Control.FromHandle(new IntPtr(WindowHandle))) != DialogResult.OK)
                        return;
                    wszReportPath = dialog.FileName;
                }
            }
            List<string> filter = String.IsNullOrEmpty(wszRangeFilter) ? null : new List<string>(wszRangeFilter.Split(';'));
            StringBuilder html = new StringBuilder();
            html.AppendLine("<html><head><title>Profiling report " + HtmlReportFile.Encode(_Source.ProfilingSourceName) + "</title></head><body>");
            html.AppendLine("<h1>Profiling report " + HtmlReportFile.Encode(_Source.ProfilingSourceName) + "</h1>");
            html.AppendLine("<table border=\"1\"><tr><th>Range</th><th>Address</th><th>Length</th><th>Hits</th><th>Time (" + HtmlReportFile.Encode(_Input.TimeUnit) + ")</th><th>Calls</th></tr>");
            for (int i = _Ranges.Count - 1; i >= 0; i--)
            {
                ProfilingRange r = _Ranges[i];
                if (filter != null && !filter.Contains(r.Name))
                    continue;
                html.AppendFormat(CultureInfo.InvariantCulture, "<tr><td>{0}</td><td>0x{1:X8}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>\n",
                                  HtmlReportFile.Encode(r.Name), r.Address, r.Length, r.Hits, r.Time, r.Calls >= 0 ? r.Calls.ToString() : "");
            }
            html.AppendLine("</table></body></html>");
            HtmlReportFile.Write(wszReportPath, html.ToString());
            _Source.FireNewHTMLReport(wszReportPath);
        }
    }

    /// <summary>The HTML report files the stand-ins write (profiling and code coverage).</summary>
    internal static class HtmlReportFile
    {
        /// <summary>
        /// Writes a report (its folder made if need be) and gives its path; the core takes Windows paths, here they
        /// are turned into paths of this system.
        /// </summary>
        public static string Write(string strReportPath, string strHtml)
        {
            string strFile = LocalPath(strReportPath);
            string strDir = Path.GetDirectoryName(strFile);
            if (!String.IsNullOrEmpty(strDir))
                Directory.CreateDirectory(strDir);
            File.WriteAllText(strFile, strHtml);
            return strFile;
        }

        public static string LocalPath(string strPath)
        {
            return (Path.DirectorySeparatorChar == '\\') ? strPath : strPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        public static string Encode(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? "");
        }
    }

    /// <summary>
    /// Profiling source over an input file. Clients get its events through the sinks the core advises (Advise),
    /// as the core's connection points would deliver them.
    /// </summary>
    public class ProfilingSupport : IUDEProfilingSupport, IUDEProfilingSupport2, IAdrTraceProxyClientRefresh
    {
        private string _strInputFile;
        private ProfilingInput _Input;
        private List<_UDEProfilingStateEvents> _Sinks = new List<_UDEProfilingStateEvents>();
        private DIUDEStorage _Storage;
        private int _iClientRefs;
        private FileSystemWatcher _Watcher;

        public ProfilingSupport(string strInputFile)
        {
            _strInputFile = strInputFile;
            _Input = ProfilingInput.Read(strInputFile);
        }

        public string InputFile { get { return _strInputFile; } }

        /// <summary>Advises a client; the input file is watched while the source has clients.</summary>
        public void Advise(_UDEProfilingStateEvents sink)
        {
            _Sinks.Add(sink);
            if (_Watcher != null)
                return;
            _Watcher = new FileSystemWatcher(Path.GetDirectoryName(Path.GetFullPath(_strInputFile)), Path.GetFileName(_strInputFile));
            _Watcher.Changed += (sender, e) => InputFileChanged();
            _Watcher.Created += (sender, e) => InputFileChanged();
            _Watcher.Renamed += (sender, e) => InputFileChanged();
            _Watcher.EnableRaisingEvents = true;
        }

        public void Unadvise(_UDEProfilingStateEvents sink)
        {
            _Sinks.Remove(sink);
            if (_Sinks.Count == 0 && _Watcher != null)
            {
                _Watcher.Dispose();
                _Watcher = null;
            }
        }

        /// <summary>
        /// A new version of the input file is processed at once, unless the user refreshes by hand; a file still
        /// being written is read at its next change.
        /// </summary>
        private void InputFileChanged()
        {
            if (_Input.ManualRefresh)
                return;
            try
            {
                _Input = ProfilingInput.Read(_strInputFile);
            }
            catch (Exception e) when (e is IOException || e is FormatException)
            {
                return;
            }
            FireNewResults();
        }

        /// <summary>
        /// New results are there, then their processing has ended (the automatic report is made then), then the
        /// program is stopped again with these results.
        /// </summary>
        private void FireNewResults()
        {
            FireStateChange(tagPRunState.PRS_PROGRAM_STOPPED, tagPRunState.PRS_NEWDATAAVAILABLE);
            FireStateChange(tagPRunState.PRS_NEWDATAAVAILABLE, tagPRunState.PRS_SAVECOMPLETED);
            FireStateChange(tagPRunState.PRS_SAVECOMPLETED, tagPRunState.PRS_PROGRAM_STOPPED);
        }

        /// <summary>The profiling state changed (tagPRunState values).</summary>
        private void FireStateChange(tagPRunState eOldState, tagPRunState eNewState)
        {
            foreach (_UDEProfilingStateEvents sink in _Sinks.ToArray())
                sink.NotifyProfilingStateChange((uint)eOldState, (uint)eNewState);
        }

        public void FireNewHTMLReport(string strPath)
        {
            foreach (_UDEProfilingStateEvents sink in _Sinks.ToArray())
                sink.NotifyProfilingNewHTMLReport(strPath);
        }

        // IUDEProfilingSupport
        public string ProfilingSourceName { get { return _Input.SourceName; } }
        public object ResultObject { get { return new ProfilingResult(this, _Input); } }
        public string ApplicationPath { get { return _Input.ApplicationPath; } }
        public string ExecTimeMeasurementUnit { get { return _Input.TimeUnit; } }
        public void ReleaseResultObject(object pUnkResultObj) { }
        void IUDEProfilingSupport.DefineRange(string bsName, object lStart, object lEnd, tagRangeType eRangeType) { throw new NotImplementedException(); }
        void IUDEProfilingSupport.ClearRanges() { throw new NotImplementedException(); }
        void IUDEProfilingSupport.SnapShot() { throw new NotImplementedException(); }
        void IUDEProfilingSupport.RemoveRange(int lIndex) { throw new NotImplementedException(); }
        void IUDEProfilingSupport.AddRangeFilter(string wszRangeFilter, out int plIndex) { throw new NotImplementedException(); }
        void IUDEProfilingSupport.RemoveRangeFilter(string wszRangeFilter) { throw new NotImplementedException(); }
        string IUDEProfilingSupport.UserDefinedRange(int lIndex, out object plStart, out object plEnd, out tagRangeType peRangeType) { throw new NotImplementedException(); }
        void IUDEProfilingSupport.ShowStorageFileDialog(int hParent) { throw new NotImplementedException(); }

        // IUDEProfilingSupport2
        public tagTypeOfFunctionProfiling TypeOfProfiling { get { return _Input.Type; } }
        public int IncrementClientRef() { return ++_iClientRefs; }
        public int DecrementClientRef() { return --_iClientRefs; }
        public void RestoreSettings(object pStgObj) { _Storage = pStgObj as DIUDEStorage; }
        public void StoreSetting()
        {
            if (_Storage != null)
                _Storage.WriteString("ProfilingInputFile", _strInputFile);
        }
        public void ShowCodePosition(ulong CodeLocation, tagTypeOfProfCodePos ePos)
        {
            GUIDesktopObjClass.ShowCode(CodeLocation);
        }
        void IUDEProfilingSupport2.CallbackProfilingStateChange(string CallbackFunc, int lNewState, object pDispSupp) { throw new NotImplementedException(); }
        void IUDEProfilingSupport2.Cleanup() { throw new NotImplementedException(); }
        void IUDEProfilingSupport2.FilterRange(ref string pwszRangeName, ref ulong pStartAddr, ref ulong pEndAddr, ref tagRangeType peRangeType) { throw new NotImplementedException(); }
        void IUDEProfilingSupport2.ApplySettingsCompleted() { throw new NotImplementedException(); }
        void IUDEProfilingSupport2.NotifyCreateHTMLReportCreated(string wszReportPath) { throw new NotImplementedException(); }

        // IAdrTraceProxyClientRefresh
        public int ManualRefreshRequiredByHW { get { return _Input.ManualRefresh ? 1 : 0; } }
        public int AllowAutomaticTraceResultProcessing { get { return _Input.ManualRefresh ? 0 : 1; } }

        /// <summary>Reads the input file again and tells the clients about the new results.</summary>
        public void StartClientRefresh()
        {
            _Input = ProfilingInput.Read(_strInputFile);
            foreach (_UDEProfilingStateEvents sink in _Sinks.ToArray())
                sink.NotifyProfilingRefreshChange();
            FireNewResults();
        }
        uint IAdrTraceProxyClientRefresh.IncrementClientCnt(uint ulClientCnt) { throw new NotImplementedException(); }
        uint IAdrTraceProxyClientRefresh.DecrementClientCnt(uint ulClientCnt) { throw new NotImplementedException(); }
        void IAdrTraceProxyClientRefresh.InitialRefreshAllRersistStreamClients() { throw new NotImplementedException(); }
    }
}
