/*
 * Implements a COM-visible HTML coverage report client: it keeps report settings, picks coverage
 * ranges by name masks and asks the coverage result's HTML generator to write the reports.
 * Assigning DebugSrv attaches it to the coverage service, fetches the settings store and restores
 * the settings from it; assigning null detaches it and releases the COM references. Property
 * setters update a field, write through to the store when one is attached and always raise
 * NotifySettingsChanged. Report generation, started from ProcessAvailableSamples or called
 * directly, builds each output path from the root path and the file name mask, resolving macros
 * through a substitution object whose range macros follow the range being reported.
 */
using System;
using System.Linq;
using UDELib;
using UDETraceUseCasesViewServer;

namespace UDECodeCoverageAutomation
{
    /// <summary>
    /// With ClassInterfaceType.None and a default interface, COM clients reach this class only
    /// through ICoverageHTMLReport, not through a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ProgId("UDESTK.HTMLCoverageReport.5.2")]
    [System.Runtime.InteropServices.Guid("fc58c739-faa6-4ffc-a63b-fb861bddbf22")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComDefaultInterface(typeof(UDELib.ICoverageHTMLReport))]
    public class CodeCoverageAutomationHTMLReport : UDELib.ICoverageHTMLReport, IDisposable
    {
        public delegate void StartEventHandler(object sender, EventArgs e);
        public event StartEventHandler NotifySettingsChanged;
        /// <summary>
        /// Raised by every Store overload, so listeners hear about a change even when no settings
        /// store is attached and nothing was persisted.
        /// </summary>
        protected virtual void OnSettingsChanged()
        {
            if (NotifySettingsChanged != null)
            {
                NotifySettingsChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Resolves macros in the report root path and file names; the constructor registers time
        /// macros and _RangeMacroColl, and DebugSrv adds or removes the install path macros.
        /// </summary>
        private IxmeVex.Storage.PathMacroSubstitution _MacroSubstitution;
        private IxmeVex.Storage.UDEInstInfoHelperBase _InstInfo;
        /// <summary>
        /// Shared with _MacroSubstitution: setting its CoverageRange before a substitution decides
        /// which range the range macros resolve to.
        /// </summary>
        private CoverageRangeMacroCollection _RangeMacroColl;
        private object _ParentObj;
        /// <summary>
        /// The attached service, taken from DebugSrv; the same object is also read as
        /// IAdrTraceCoverageConfig through CodeCoverageConfig.
        /// </summary>
        protected UDELib.ICodeCoverageService pCoverageObject = null;
        private bool flIsDisposed;

        public CodeCoverageAutomationHTMLReport()
        {
            _ReportRangeCollection = new ReportRangeCollection();
            _MacroSubstitution = new IxmeVex.Storage.PathMacroSubstitution();
            _MacroSubstitution.AddMacroSubCollection(new IxmeVex.Storage.TimeMacroCollection());
            _RangeMacroColl = new CoverageRangeMacroCollection();
            _MacroSubstitution.AddMacroSubCollection(_RangeMacroColl);
            _InstInfo = new IxmeVex.Storage.UDEInstInfoHelperBase();
        }

        ~CodeCoverageAutomationHTMLReport()
        {
            Dispose(false);
        }

        public Object DebugSrv
        {
            set 
            {
                // Attach path: the install path macros are registered first, then the service is
                // taken and counted as a client, and only then is the store fetched and settings
                // restored. Any exception in this is swallowed, leaving the object with its
                // current settings.
                _ParentObj = value;
                if (_ParentObj != null)
                {
                    _MacroSubstitution.AddMacroSubCollection(_InstInfo.UDEPathMacroCollection);
                    try
                    {
                        pCoverageObject = _ParentObj as UDELib.ICodeCoverageService;
                        if (CodeCoverageConfig != null)
                        {
                            CodeCoverageConfig.IncrementCoverageClientRef();
                        }
                        InitializeComponentSetup();
                    }
                    catch (System.Exception)
                    {
                    }
                }
                else
                {
                    // Detach path mirrors the attach path: the client count taken on attach is
                    // given back before the service reference is released, and the store is
                    // released so a later attach fetches it again.
                    _MacroSubstitution.RemoveMacroSubCollection(_InstInfo.UDEPathMacroCollection);
                    if (pCoverageObject != null)
                    {
                        if (CodeCoverageConfig != null)
                        {
                            CodeCoverageConfig.DecrementCoverageClientRef();
                        }
                        if (System.Runtime.InteropServices.Marshal.IsComObject(pCoverageObject)) System.Runtime.InteropServices.Marshal.ReleaseComObject(pCoverageObject);
                        pCoverageObject = null;
                    }
                    if (_Storage != null)
                    {
                        if (System.Runtime.InteropServices.Marshal.IsComObject(_Storage)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_Storage);
                        _Storage = null;
                    }
                }
            }
        }


        public void ProcessAvailableSamples(int lNoOfSamples, bool bFurtherDataFollow, bool bForceReportGeneration)
        {
            try
            {
                //This is where we can execute after processing done stuff (trace ending completly)
                if (bForceReportGeneration || (lNoOfSamples > 0 && !bFurtherDataFollow && _bGenReportAfterEndOfProcessing))
                {
                    GenerateHTMLReports();
                }
            }
            catch (System.Exception)
            {
            }
        }
        public UDELib.ICodeCoverageService CodeCoverageService
        {
            get
            {
                if (pCoverageObject != null)
                {
                    return pCoverageObject;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Nothing is produced unless a service is attached, its result object has at least one
        /// range and at least one mask is set. Reports are only queued with AddHTMLReport;
        /// StartHTMLReporting is called once at the end if anything was queued.
        /// </summary>
        public void GenerateHTMLReports()
        {
            UDELib.ICodeCoverageService Code = CodeCoverageService;
            if (Code != null)
            {
                UDELib.ICodeCoverageResultObj CodeRes = Code.CodeCoverageResultObj as UDELib.ICodeCoverageResultObj;
                if (CodeRes != null)
                {
                    if (CodeRes.AvailableRanges > 0)
                    {
                        UDELib.ICodeCoverageHTMLReportGenerator GenHTML = CodeRes.HTMLReportObj as UDELib.ICodeCoverageHTMLReportGenerator;
                        if (GenHTML != null)
                        {
                            string wszLocalPath;
                            CodeCoverageDataSet LastDataSet = new CodeCoverageDataSet(CodeRes);
                            if (LastDataSet != null && _ReportRangeCollection.Count > 0)
                            {
                                int iReportCount = 0;
                                // One report per range: masks form the outer loop, so a range name
                                // matched by two masks is reported once for each of them.
                                if (_bGenAllReportsIntoOneFile == false)
                                {
                                    foreach (ReportRangeMask i in _ReportRangeCollection)
                                    {
                                        // Each mask becomes a Wildcard built with
                                        // RegexOptions.IgnoreCase, and range names are tested
                                        // against it.
                                        UDETraceUseCasesViewServer.Wildcard rx1 = new UDETraceUseCasesViewServer.Wildcard(i.Mask, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                        foreach (String strRangeName in LastDataSet.CoverageRangeNames())
                                        {
                                            // The report is queued only when the path could be
                                            // built and has a valid form; a range whose path fails
                                            // is skipped without stopping the others.
                                            if (rx1.IsMatch(strRangeName) && GenerateHTMLReportOfRange(LastDataSet, strRangeName, out wszLocalPath))
                                            {
                                                GenHTML.AddHTMLReport(strRangeName, wszLocalPath, _bIncludeSources ? 1 : 0, 0);
                                                iReportCount += 1;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // One report for all ranges: the label lists every range
                                    // matched by any mask, separated by semicolons, and the break
                                    // keeps each range listed once. Example: ranges Init, Main and
                                    // Idle with masks matching Init and Idle give the label
                                    // "Init;Idle".
                                    string strRangeNames = "";
                                    foreach (String strRangeName in LastDataSet.CoverageRangeNames())
                                    {
                                        foreach (ReportRangeMask i in _ReportRangeCollection)
                                        {
                                            UDETraceUseCasesViewServer.Wildcard rx1 = new UDETraceUseCasesViewServer.Wildcard(i.Mask, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                                            if (rx1.IsMatch(strRangeName))
                                            {
                                                if (strRangeNames.Length > 0)
                                                {
                                                    strRangeNames += ";";
                                                }
                                                strRangeNames += strRangeName;
                                                break;
                                            }
                                        }
                                    }
                                    // The combined report is requested even when no range matched,
                                    // in which case its label is empty.
                                    if (GenerateHTMLReportForAllRanges(out wszLocalPath))
                                    {
                                        GenHTML.AddHTMLReport(strRangeNames, wszLocalPath, _bIncludeSources ? 1 : 0, 0);
                                        iReportCount += 1;
                                    }
                                }

                                if (iReportCount>0)
                                {
                                    GenHTML.StartHTMLReporting(0, 1);
                                }
                            }
                            if (System.Runtime.InteropServices.Marshal.IsComObject(GenHTML)) System.Runtime.InteropServices.Marshal.ReleaseComObject(GenHTML);
                        }
                    }
                    // CodeRes is released whether or not it had ranges, while GenHTML is released
                    // only in the branch that obtained it.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(CodeRes)) System.Runtime.InteropServices.Marshal.ReleaseComObject(CodeRes);
                }
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Standard dispose pattern: managed references are dropped only when called from Dispose,
        /// while the parent COM object is released on both the Dispose and finalizer paths.
        /// flIsDisposed makes repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool flIsDisposing)
        {
            if (!flIsDisposed)
            {
                if (flIsDisposing)
                {
                    _ReportRangeCollection = null;
                    _MacroSubstitution = null;
                    _RangeMacroColl = null;
                    _InstInfo = null;
                }
                pCoverageObject = null;
                if (_ParentObj != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(_ParentObj)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_ParentObj);
                }

                flIsDisposed = true;
            }
        }

        #endregion
        /// <summary>
        /// Key names in the settings store; a mask at index n is kept under ReportRange_n with its
        /// show flag under ReportShowRange_n, and ReportRangeCnt holds how many indices are valid.
        /// </summary>
        const string _GenAllReportsIntoOneFile = "GenAllReportsIntoOneFile";

        const string _IncludeSourcesKey = "IncludeSourcesInReport";
        const string _GenReportAfterEndOfProcessingKey = "GenReportAutomatic";
        const string _ReportFileNameMaskKey = "ReportFileNameMask";
        const string _HTMLReportRootPathKey = "HTMLReportRootPath";
        const string _ReportRangeListKeyFmt = "ReportRange_{0}";
        const string _ReportRangeShowKeyFmt = "ReportShowRange_{0}";
        const string _ReportRangeListKeyCount = "ReportRangeCnt";
        private UDELib.DIUDECompSetup _Storage;
        bool _bGenAllReportsIntoOneFile = false;
        bool _bGenReportAfterEndOfProcessing;
        bool _bIncludeSources;
        string _strReportFileNameMask;
        string _strReportFilePath = null;
        ReportRangeCollection _ReportRangeCollection;

        /// <summary>
        /// A value that Convert cannot turn into a bool falls back to flDefault; a null value
        /// converts to false rather than to the default, as Convert treats null as false.
        /// </summary>
        private static bool ToBool(object objVal, bool flDefault)
        {
            bool flRet = flDefault;
            try
            {
                flRet = System.Convert.ToBoolean(objVal);
            }
            catch
            {
            }
            return flRet;
        }

        /// <summary>
        /// Unconvertible values fall back to uiDefault, and a null value converts to 0, which
        /// RestoreReportSettings reads as an empty mask list.
        /// </summary>
        private static UInt32 ToUInt(object objVal, UInt32 uiDefault)
        {
            UInt32 uiRet = uiDefault;
            try
            {
                uiRet = System.Convert.ToUInt32(objVal);
            }
            catch
            {
            }
            return uiRet;
        }

        private static String ToString(object objVal, String szDefault)
        {
            String szRet = szDefault;
            try
            {
                szRet = System.Convert.ToString(objVal);
            }
            catch
            {
            }
            return szRet;
        }

        private UDELib.DIUDECompSetup Storage
        {
            get
            {
                return _Storage;
            }
        }

        private void Store(String szKey, bool flValue)
        {
            if (Storage != null)
            {
                Storage.SetItem(szKey, flValue);
            }
            OnSettingsChanged();
        }

        private void Store(String szKey, UInt32 uiValue)
        {
            if (Storage != null)
            {
                Storage.SetItem(szKey, uiValue);
            }
            OnSettingsChanged();
        }

        private void Store(String szKey, String szValue)
        {
            if (Storage != null)
            {
                Storage.SetItem(szKey, szValue);
            }
            OnSettingsChanged();
        }

        /// <summary>
        /// Writes the mask count on every call and the mask entry only when one is given. Clearing
        /// writes a count of 0 and leaves old ReportRange_n entries in place; RestoreReportSettings
        /// reads only indices below the count, so those are ignored.
        /// </summary>
        private void Store(UInt32 iNewCount, ReportRangeMask rrMask, UInt32 iNewIndex)
        {
            if (Storage != null)
            {
                Storage.SetItem(_ReportRangeListKeyCount, iNewCount);
                if (rrMask != null)
                {
                    string strListKey = string.Format(_ReportRangeListKeyFmt, iNewIndex);
                    string strShowkey = string.Format(_ReportRangeShowKeyFmt, iNewIndex);
                    Storage.SetItem(strListKey, rrMask.Mask);
                    Storage.SetItem(strShowkey, rrMask.ShowInBrowser);
                }
            }
            OnSettingsChanged();
        }


        public bool GenReportAfterEndOfProcessing
        {
            get
            {
                return _bGenReportAfterEndOfProcessing;
            }
            set
            {
                // The assignment inside the call sets the field and passes the same value on to
                // Store.
                Store(_GenReportAfterEndOfProcessingKey, _bGenReportAfterEndOfProcessing = value);
            }
        }

        public bool IncludeSources
        {
            get
            {
                return _bIncludeSources;
            }
            set
            {
                Store(_IncludeSourcesKey, _bIncludeSources = value);
            }
        }
        public bool GenAllReportsIntoOneFile
        {
            get
            {
                return _bGenAllReportsIntoOneFile;
            }
            set
            {
                Store(_GenAllReportsIntoOneFile, _bGenAllReportsIntoOneFile = value);
            }
        }
        public string ReportFileNameMask
        {
            get
            {
                return _strReportFileNameMask;
            }
            set
            {
                Store(_ReportFileNameMaskKey, _strReportFileNameMask = value);
            }
        }
        public string ReportFilePath
        {
            get
            {
                return _strReportFilePath;
            }
            set
            {
                // Macros are resolved once, when the path is set, so the stored and returned value
                // is the expanded path, normalized by CheckReportFileRootPath before storing.
                _strReportFilePath = _MacroSubstitution.SubstituteMacrosInString(value);
                CheckReportFileRootPath();
                Store(_HTMLReportRootPathKey, _strReportFilePath);
            }
        }

        public uint RangeMaskCount
        {
            get
            {
                return (uint)_ReportRangeCollection.Count;
            }
        }

        public void AddRangeMask(ReportRangeMask rrMask)
        {
            // The new mask goes at the old count. Example: with two masks it gets index 2, and the
            // store receives count 3 plus ReportRange_2 and ReportShowRange_2.
            UInt32 iNewIndex = (UInt32)_ReportRangeCollection.Count;
            _ReportRangeCollection.Add(rrMask);
            Store(iNewIndex + 1, _ReportRangeCollection[(int)iNewIndex], iNewIndex);
        }

        public void AddRangeMask(String wszMask)
        {
            AddRangeMask(new ReportRangeMask(wszMask, true));
        }

        public void ClearRangeMaskList()
        {
            _ReportRangeCollection.Clear();
            // Only the count is reset in the store; the cast null picks the mask overload of
            // Store.
            Store((UInt32)0, (ReportRangeMask)null, 0);
        }

        public ReportRangeMask GetRangeMask(UInt32 uiIndex)
        {
            if (uiIndex >= 0 && uiIndex < _ReportRangeCollection.Count)
            {
                return _ReportRangeCollection[(int)uiIndex];
            }
            else
            {
                return null;
            }
        }

        // Additioinal variant of the above to provide more automation compatibility (property with parameter)
        public string get_RangeMask(uint uiIndex)
        {
            if (uiIndex >= 0 && uiIndex < _ReportRangeCollection.Count)
            {
                return _ReportRangeCollection[(int)uiIndex].Mask;
            }
            else
            {
                return null;
            }
        }


        private void InitializeComponentSetup()
        {
            try
            {
                // The store is obtained from the service provider using the interface GUID of
                // DIUDECompSetup for both arguments. Only a COMException is caught here; any other
                // exception reaches the catch in the DebugSrv setter.
                UDELib.IServiceProvider iProvider = CodeCoverageConfig as UDELib.IServiceProvider;
                if (iProvider != null)
                {
                    Guid IUNKNOWN = typeof(UDELib.DIUDECompSetup).GUID;
                    object optionsPage = null;
                    iProvider.RemoteQueryService(ref IUNKNOWN, ref IUNKNOWN, out optionsPage);
                    if (optionsPage != null)
                    {
                        _Storage = optionsPage as UDELib.DIUDECompSetup;
                        if (_Storage != null)
                        {
                            RestoreReportSettings();
                        }
                    }
                }
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return;
            }
        }

        /// <summary>
        /// Each setting keeps its current value when the stored one can't be converted. The mask
        /// list is rebuilt from the stored count, and entries whose mask is empty are skipped, so
        /// the list can end up shorter than the count.
        /// </summary>
        public void RestoreReportSettings()
        {
            if (Storage != null)
            {
                _bIncludeSources = ToBool(Storage.GetItem(_IncludeSourcesKey), _bIncludeSources);
                _bGenReportAfterEndOfProcessing = ToBool(Storage.GetItem(_GenReportAfterEndOfProcessingKey), _bGenReportAfterEndOfProcessing);
                _bGenAllReportsIntoOneFile = ToBool(Storage.GetItem(_GenAllReportsIntoOneFile), _bGenAllReportsIntoOneFile);
                // The path is taken as stored, without CheckReportFileRootPath; the ReportFilePath
                // setter already normalized it before saving.
                _strReportFilePath = ToString(Storage.GetItem(_HTMLReportRootPathKey), _strReportFilePath);
                _strReportFileNameMask = ToString(Storage.GetItem(_ReportFileNameMaskKey), _strReportFileNameMask);

                _ReportRangeCollection.Clear();
                UInt32 uiCnt = ToUInt(Storage.GetItem(_ReportRangeListKeyCount), 0);
                if (uiCnt > 0)
                {
                    for (UInt32 i = 0; i < uiCnt; i++)
                    {
                        String szVal = ToString(Storage.GetItem(string.Format(_ReportRangeListKeyFmt, i)), "");
                        bool flShow = ToBool(Storage.GetItem(string.Format(_ReportRangeShowKeyFmt, i)), false);
                        if (szVal != null && szVal.Length > 0)
                        {
                            _ReportRangeCollection.Add(new ReportRangeMask(szVal, flShow));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Splits a trailing extension of at most four characters off the mask, defaulting to
        /// ".htm"; trailing dots are trimmed first, and the mask must not be null. Examples:
        /// "cov.html" gives mask "cov" and ".html"; "cov.report" keeps the whole mask and gives
        /// ".htm"; "cov." becomes "cov" with ".htm".
        /// </summary>
        internal static string CalculateFileExtension(ref string strReportFileNameMask)
        {
            string strExtension = ".htm";
            strReportFileNameMask = strReportFileNameMask.TrimEnd(new char[] { '.' });
            int iLastDot = strReportFileNameMask.LastIndexOf('.');
            if (-1 != iLastDot)
            {
                string strLastPart = strReportFileNameMask.Substring(iLastDot + 1);
                if (strLastPart.Length <= 4)
                {
                    if (0 < strLastPart.Length)
                    {
                        strExtension = strReportFileNameMask.Substring(iLastDot);
                    }
                    strReportFileNameMask = strReportFileNameMask.Substring(0, iLastDot);
                }
            }
            return strExtension;
        }
        private bool GenerateHTMLReportOfRange(CodeCoverageDataSet LastDataSet, string strRangeName, out string strCompletePath)
        {
            strCompletePath = "";
            if (_ParentObj != null && _MacroSubstitution != null)
            {
                RangeCoverage rngCoverage = LastDataSet.FindCoverageRangeFromRangeName(strRangeName);
                if (rngCoverage != null)
                {
                    // A local copy is split so the field keeps the full mask for the next range.
                    string strFileName = _strReportFileNameMask;
                    string strExtension = CalculateFileExtension(ref strFileName);
                    // The range must be set before substitution so its range macros resolve to
                    // this range; the extension is appended after substitution, so it is never
                    // macro-expanded.
                    _RangeMacroColl.CoverageRange = rngCoverage;
                    // The file name is appended directly to the root path, which relies on
                    // CheckReportFileRootPath having left a trailing backslash. Example: root
                    // "C:\out\" with mask "cov.html" gives "C:\out\cov.html".
                    strCompletePath = _MacroSubstitution.SubstituteMacrosInString(_strReportFilePath + strFileName);
                    strCompletePath = strCompletePath + strExtension;
                    return VerifyNonExistingPath(strCompletePath);
                }
            }
            return false;
        }
        private bool GenerateHTMLReportForAllRanges(out string strCompletePath)
        {
            strCompletePath = "";
            if (_ParentObj != null && _MacroSubstitution != null)
            {
                string strFileName = _strReportFileNameMask;
                string strExtension = CalculateFileExtension(ref strFileName);
                // Clearing the range makes the range macros resolve with no range for the combined
                // report.
                _RangeMacroColl.CoverageRange = null;
                strCompletePath = _MacroSubstitution.SubstituteMacrosInString(_strReportFilePath + strFileName);
                strCompletePath = strCompletePath + strExtension;
                return VerifyNonExistingPath(strCompletePath);
            }
            return false;
        }

        private UDELib.IAdrTraceCoverageConfig CodeCoverageConfig
        {
            get
            {
                if (pCoverageObject != null)
                {
                    return pCoverageObject as UDELib.IAdrTraceCoverageConfig;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Turns forward slashes into backslashes and appends a trailing backslash when the
        /// directory exists or the path has a valid form. Example: "C:/out" becomes "C:\out\". A
        /// missing directory given as "C:\out\" fails the form check and is kept unchanged. The
        /// setter ignores the result.
        /// </summary>
        private bool CheckReportFileRootPath()
        {
            if (_strReportFilePath != null && _strReportFilePath.Length > 0)
            {
                _strReportFilePath = _strReportFilePath.Replace("/", "\\");
                System.IO.DirectoryInfo DirInf = new System.IO.DirectoryInfo(_strReportFilePath);
                if (DirInf.Exists)
                {
                    if (_strReportFilePath[_strReportFilePath.Length - 1] != '\\')
                    {
                        _strReportFilePath += @"\";
                    }
                    return true;
                }
                else
                {
                    if (VerifyNonExistingPath(_strReportFilePath))
                    {
                        if (_strReportFilePath[_strReportFilePath.Length - 1] != '\\')
                        {
                            _strReportFilePath += @"\";
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        private bool VerifyNonExistingPath(string strPath)
        {
            try
            {
                // Checks form only, not existence: an optional drive letter and colon, followed by
                // one or more backslash-led, non-empty segments. "C:\out\cov.htm" and "\out"
                // match; "out\cov.htm" and anything ending in a backslash do not, and neither does
                // a path starting with two backslashes.
                return strPath.IndexOfAny(System.IO.Path.GetInvalidPathChars()) < 0 && System.Text.RegularExpressions.Regex.IsMatch(strPath, @"^([a-zA-Z]:)?(\\[^\\]+)+$");
            }
            catch (System.Exception)
            {
            }
            return false;
        }
    }
}
