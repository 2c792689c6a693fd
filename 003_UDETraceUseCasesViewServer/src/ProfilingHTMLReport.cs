/*
 * Manages HTML profiling reports for a profiling window. It keeps the latest data set delivered by
 * the window's ProfilingEvent and builds reports from it on demand through menu items, or
 * automatically once a save completes. It opens report files as report pages. RestoreSetting and
 * StoreSetting keep report settings, range masks and the list of open report pages in the window's
 * local storage under counted, indexed keys. Output paths come from expanding time, profiling and
 * installation path macros over the root path plus a file-name mask. RestoreSetting must run
 * before RestoreHTMLReportsFromStg, which opens the pages it collected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

using UDELib;

namespace UDETraceUseCasesViewServer
{
  [ComVisibleAttribute(false)]
  public class ProfilingHTMLReport
  {
    private ProfilingWindow                       _ViewServer;
    private ProfilingDataSet                      _lastProfilingDataSet;
    private string                                _LastErrorMsg;
    private string                                _LastHTMLReportPath;
    private string                                _LastAutomatedGeneratedHTMLReportPath;
    /// <summary>
    /// Expands macros in report paths. The constructor registers the time and profiling macros, and
    /// RestoreSetting adds the installation macros, which CleanupObject removes again.
    /// </summary>
    private IxmeVex.Storage.PathMacroSubstitution _MacroSubstitiution;
    private IxmeVex.Storage.UDEInstInfoHelperBase _InstInfo;

    private bool                                  _bGenReportAfterEndOfProcessing;
    private bool                                  _bShowAutomatedGeneratedReportInBrowser;
    /// <summary>
    /// Holds the root path with macros expanded, ending in a backslash once CheckReportFileRootPath
    /// accepts it. _strOriReportFilePath keeps the raw entry for storage.
    /// </summary>
    private string                                _strReportFilePath;
    private string                                _strOriReportFilePath;
    private string                                _strReportFileNameMask;
    private ProfilingReportRangeMaskCollection    _ReportRangeCollection;
    private ProfilingPathMacroCollection          _PathMacroCollection;
    /// <summary>
    /// Holds report files from storage that still existed at restore time, until
    /// RestoreHTMLReportsFromStg opens them.
    /// </summary>
    private List<string>                          _ListOfHTMLReportsFromStg;

    /// <summary>
    /// The Fmt keys take a zero-based index and the Cnt keys hold how many indexed entries exist,
    /// e.g. OpenReportPage_0 and OpenReportPage_1 with OpenReportPageCnt = 2.
    /// </summary>
    private const string                          _LastHTMLReportPathKey = "LastHTMLReportPath";
    private const string                          _OpenReportListKeyFmt = "OpenReportPage_{0}";
    private const string                          _OpenReportListKeyCount = "OpenReportPageCnt";
    private const string                          _IncludeSourcesKey = "IncludeSourcesInReport";
    private const string                          _HTMLReportRootPathKey = "HTMLReportRootPath";
    private const string                          _GenReportAfterEndOfProcessingKey = "GenReportAutomatic";
    private const string                          _ShowAutomatedGeneratedReportInBrowserKey = "ShowAutoReportInBrowser";
    private const string                          _ReportFileNameMaskKey = "ReportFileNameMask";
    private const string                          _ReportRangeListKeyFmt = "ReportRange_{0}";
    private const string                          _ReportRangeShowKeyFmt = "ReportShowRange_{0}";
    private const string                          _ReportRangeListKeyCount = "ReportRangeCnt";


    public ProfilingHTMLReport(ProfilingWindow ViewServer)
    {
      _ViewServer = ViewServer;
      // The handler is attached before any data arrives, so each state change that carries a data
      // set replaces _lastProfilingDataSet.
      _ViewServer.ProfilingEvent += new ProfilingEventHandler(_ViewServer_ProfilingEvent);
      _ReportRangeCollection = new ProfilingReportRangeMaskCollection();
      _MacroSubstitiution = new IxmeVex.Storage.PathMacroSubstitution();
      _MacroSubstitiution.AddMacroSubCollection(new IxmeVex.Storage.TimeMacroCollection());
      _PathMacroCollection = new ProfilingPathMacroCollection();
      // Registering this collection lets report paths use the application-name macro, which is set
      // from each new data set.
      _MacroSubstitiution.AddMacroSubCollection(_PathMacroCollection);
      _ListOfHTMLReportsFromStg = new List<string>();
    }

    public ProfilingWindow ViewServer
    {
      get { return _ViewServer; }
    }
    public bool GenReportAfterEndOfProcessing
    {
      get { return _bGenReportAfterEndOfProcessing; }
      set { _bGenReportAfterEndOfProcessing = value; }
    }
    public bool ShowAutomatedGeneratedReportInBrowser
    {
      get { return _bShowAutomatedGeneratedReportInBrowser; }
      set { _bShowAutomatedGeneratedReportInBrowser = value; }
    }
    public string ReportFilePath
    {
      get { return _strOriReportFilePath; }
      set 
      { 
        _strOriReportFilePath = value;
        // The expanded copy is used to build report paths. The raw value is what StoreSetting
        // writes, so the macros survive a restart.
        _strReportFilePath = _MacroSubstitiution.SubstituteMacrosInString(value);
        // Its result is not used, so a root that fails the check is kept unchanged and without a
        // trailing backslash.
        CheckReportFileRootPath();
      }
    }
    public string ReportFileNameMask
    {
      get { return _strReportFileNameMask; }
      set { _strReportFileNameMask = value; }
    }
    public ProfilingReportRangeMaskCollection RangeMaskCollection
    {
      get { return _ReportRangeCollection; }
    }
    public bool IsDataSetAvailable
    {
      get 
      {
        // A data set with a RangeCount of 0 counts as no data.
        return (_lastProfilingDataSet != null && _lastProfilingDataSet.RangeCount > 0);
      }
    }
    public ProfilingDataSet LastDataSet
    {
      get { return _lastProfilingDataSet; }
    }

    public ProfilingPathMacroCollection PathMacroCollection
    {
      get { return _PathMacroCollection; }
    }

    public void RestoreSetting()
    {
      if (_ViewServer != null)
      {
        try
        {
          DIUDEStorage  stg = _ViewServer.LocalStorage;
          if (stg != null)
          {
            // substitute all macros

            _InstInfo = new IxmeVex.Storage.UDEInstInfoHelperBase();
            // The installation macros are added here rather than in the constructor, and
            // CleanupObject removes them again.
            _MacroSubstitiution.AddMacroSubCollection(_InstInfo.UDEPathMacroCollection);
            _LastHTMLReportPath = stg.ReadString(_LastHTMLReportPathKey);

            // open report file(s)
            uint    reportCount;

            // Only entries that are non-empty and still exist on disk are queued, and missing
            // files are skipped without notice.
            reportCount = stg.ReadLong(_OpenReportListKeyCount, 0);
            if (reportCount > 0)
            {
              string strPath;
              string strKey;
              for (uint i = 0; i < reportCount; i++)
              {
                strKey = string.Format(_OpenReportListKeyFmt, i);
                strPath = stg.ReadString(strKey);
                if (strPath != null && strPath.Length > 0)
                {
                  FileInfo file = new FileInfo(strPath);
                  if (file.Exists)
                  {
                    _ListOfHTMLReportsFromStg.Add(strPath);
                  }
                }
              }
            }

            uint rangeCount;

            // Flags are stored as numbers with 0 as the default for a missing key, and any value
            // above zero means enabled.
            _bGenReportAfterEndOfProcessing = stg.ReadFlag(_GenReportAfterEndOfProcessingKey, 0) > 0;
            _bShowAutomatedGeneratedReportInBrowser = stg.ReadFlag(_ShowAutomatedGeneratedReportInBrowserKey, 0) > 0;
            // Assigning through the property expands the stored root path and normalizes it the
            // same way as a user entry.
            ReportFilePath = stg.ReadString(_HTMLReportRootPathKey);
            _strReportFileNameMask = stg.ReadString(_ReportFileNameMaskKey);
            _LastHTMLReportPath = stg.ReadString(_LastHTMLReportPathKey);
            // StoreSetting writes "" for a null path, so an empty string is turned back into null
            // here.
            if (_LastHTMLReportPath != null && _LastHTMLReportPath.Length == 0)
              _LastHTMLReportPath = null;

            // Masks are appended to the existing collection, e.g. ReportRangeCnt 2 reads
            // ReportRange_0 and ReportRange_1. Empty entries are dropped.
            rangeCount = stg.ReadLong(_ReportRangeListKeyCount, 0);
            if (rangeCount > 0)
            {
              string item;
              string strKey;
              for (uint i = 0; i < rangeCount; i++)
              {
                strKey = string.Format(_ReportRangeListKeyFmt, i);
                item = stg.ReadString(strKey);
                if (item != null && item.Length > 0)
                  _ReportRangeCollection.Add(item);
              }
            }
          }
        }
        catch(Exception ex)
        {
          // Any storage failure stops the restore at that point, keeps the settings already read,
          // and records only the message.
          _LastErrorMsg = ex.Message;
        }
      }
    }

    public void StoreSetting()
    {
      if (_ViewServer != null)
      {
        uint    reportCount = 0;
        DIUDEStorage  stg = _ViewServer.LocalStorage;
        if (stg != null)
        {
          // Only ProfilingReportPage tabs advance the index, e.g. two report tabs among other tabs
          // give keys _0 and _1 and a count of 2.
          foreach (Control ctrl in _ViewServer.TabControl.Controls)
          {
            ProfilingReportPage   reportPage = ctrl as ProfilingReportPage;
            if (reportPage != null)
            {
              stg.WriteString(string.Format(_OpenReportListKeyFmt, reportCount), reportPage.CurrentReportPage);
              reportCount++;
            }
          }
          // A restore reads exactly this many keys, so entries with higher indexes left from an
          // earlier save are ignored.
          stg.WriteLong(_OpenReportListKeyCount, reportCount, 0, 4u);

          // write last file information
          stg.WriteString(_LastHTMLReportPathKey, _LastHTMLReportPath != null ? _LastHTMLReportPath : "");

          stg.WriteFlag(_GenReportAfterEndOfProcessingKey, _bGenReportAfterEndOfProcessing ? 1 : 0, 0u);
          stg.WriteFlag(_ShowAutomatedGeneratedReportInBrowserKey, _bShowAutomatedGeneratedReportInBrowser ? 1 : 0, 0u);
          // The raw root path with its macros is stored, not the expanded one.
          stg.WriteString(_HTMLReportRootPathKey, _strOriReportFilePath != null ? _strOriReportFilePath : "");
          stg.WriteString(_ReportFileNameMaskKey, _strReportFileNameMask != null ? _strReportFileNameMask : "");

          uint rangecnt = 0;
          foreach (string item in _ReportRangeCollection)
          {
            stg.WriteString(string.Format(_ReportRangeListKeyFmt, rangecnt), item);
            rangecnt++;
          }
          stg.WriteLong(_ReportRangeListKeyCount, rangecnt, 0, 4u);
        }
      }
    }

    /// <summary>
    /// Drops the installation macros and the held data set. With _InstInfo null, the open dialog no
    /// longer falls back to the user data folder.
    /// </summary>
    public void CleanupObject()
    {
      if (_InstInfo != null)
        _MacroSubstitiution.RemoveMacroSubCollection(_InstInfo.UDEPathMacroCollection);
      _InstInfo = null;
      _lastProfilingDataSet = null;
    }

    // this can only be called once after Storage support was provided
    public void RestoreHTMLReportsFromStg()
    {
      if (_ViewServer != null)
      {
        foreach (string item in _ListOfHTMLReportsFromStg)
        {
          _ViewServer.AddReportPage(item);
        }
        _ListOfHTMLReportsFromStg.Clear();
      }
    }

    /// <summary>
    /// The report items, with a separator in front, are added only while a data set is held.
    /// </summary>
    public void FillContextMenu(ContextMenuStrip tabContextMenu)
    {
      if (_lastProfilingDataSet != null)
      {
        tabContextMenu.Items.Add( new ToolStripSeparator());
        // Add new menu item(s) to the control's context menu.
        ToolStripMenuItem FItem  = new ToolStripMenuItem("Create full profiling report");
        FItem.Click += new EventHandler(this.menuItemF_Click);
        tabContextMenu.Items.Add(FItem);

        ToolStripMenuItem DItem  = new ToolStripMenuItem("Create profiling report of specific ranges");
        DItem.Click += new EventHandler(this.menuItemD_Click);
        tabContextMenu.Items.Add(DItem);
      }
    }

    public void FillTabContextMenu(ContextMenuStrip tabContextMenu)
    {
      ToolStripMenuItem OItem  = new ToolStripMenuItem( string.Format("Open existing report page"));
      OItem.Click += new EventHandler(this.menuItemOpenExistingReportPage_Click);
      tabContextMenu.Items.Add(OItem);
    }

    /// <summary>
    /// A report equal to the last automatically generated one is skipped unless showing automatic
    /// reports is enabled. Any other report is opened as a page and becomes the last report path.
    /// </summary>
    public void NotifyProfilingNewHTMLReport(string wszHTMLReportFile)
    {
      bool    bHandled = false;
      if (_LastAutomatedGeneratedHTMLReportPath != null)
      {
        if (_LastAutomatedGeneratedHTMLReportPath == wszHTMLReportFile)
        {
          if (!_bShowAutomatedGeneratedReportInBrowser)
            bHandled = true;
        }
      }

      if (!bHandled)
      {
        _ViewServer.AddReportPage(wszHTMLReportFile);
        _LastHTMLReportPath = wszHTMLReportFile;
      }
    }

    /// <summary>
    /// Joins the range names with semicolons, e.g. {"A","B","C"} gives "A;B;C". A null or empty
    /// array requests all ranges. Exceptions derived from SystemException are swallowed.
    /// </summary>
    public void CreateHTMLReport(string[] strFilterArray, IntPtr ParentHandle)
    {
      IUDEProfilingSupport2 profSupport = _ViewServer.ProfilingSource2;
      if (profSupport != null && _lastProfilingDataSet != null)
      {
        try
        {
          IUDEProfilingResultObj profResult = _lastProfilingDataSet.ProfilingResultObj;
          if (profResult != null)
          {
            if (strFilterArray != null && strFilterArray.Length >= 1)
            {
              string wszReportRangeList;
              wszReportRangeList = strFilterArray[0];
              for (int i = 1; i < strFilterArray.Length; i++)
              {
                wszReportRangeList += ";";
                wszReportRangeList += strFilterArray[i];
              }

              profResult.CreateHTMLReport(wszReportRangeList, _LastHTMLReportPath, ParentHandle.ToInt32(), false);
            }
            else
              profResult.CreateHTMLReport(null, _LastHTMLReportPath, ParentHandle.ToInt32(), false);
          }
        }
        catch(SystemException){}
      }
    }

    public void GenerateHTMLAutomaticReport()
    {
      // Clearing first means the field names a report only when the creation call in this run
      // returned without an exception.
      _LastAutomatedGeneratedHTMLReportPath = null;
      // Nothing is generated when no valid report path can be built.
      string strReportPath = GenerateHTMLActualReportPath();
      if (strReportPath != null)
      {
        string  strIncludeRanges = "";
        // add all ranges matching one of our profiling masks
        if (_lastProfilingDataSet != null)
        {
          if (_ReportRangeCollection.Count > 0)
          {
            foreach (string curItem in _ReportRangeCollection)
            {
              // Each mask is matched case-insensitively against every range name. A range matching
              // several masks is listed once per mask, e.g. masks Init* and *Loop both add
              // InitLoop.
              Wildcard    wildcard = new Wildcard(curItem, RegexOptions.IgnoreCase);
              string[]    arrAllRangeNames; 
              arrAllRangeNames = _lastProfilingDataSet.ProfilingRangeNames();
              for (int i = 0; i < arrAllRangeNames.Length; i++)
              {
                if (wildcard.IsMatch(arrAllRangeNames[i]))
                {
                  if (strIncludeRanges != "")
                    strIncludeRanges += ";";
                  strIncludeRanges += arrAllRangeNames[i];
                }
              }
            }
          }
        }

        // No report is created when no mask matches a range.
        if (strIncludeRanges.Length > 0)
        {
          IUDEProfilingSupport2 profSupport = _ViewServer.ProfilingSource2;
          if (profSupport != null && _lastProfilingDataSet != null)
          {
            try
            {
              IUDEProfilingResultObj profResult = _lastProfilingDataSet.ProfilingResultObj;
              if (profResult != null)
              {
                // This call passes no parent window handle and true as the last argument, unlike
                // the interactive calls, which pass a window handle and false.
                profResult.CreateHTMLReport(strIncludeRanges, strReportPath, 0, true);
                _LastAutomatedGeneratedHTMLReportPath = strReportPath;
              }
            }
            catch(SystemException){}
          }
        }
      }
    }

    /// <summary>
    /// Lists one row per range a mask matches, using the same matching as the automatic report, so
    /// the rows show which ranges it would include. Each row's Tag refers to this object.
    /// </summary>
    public void GenerateHTMLReportsPreview(ListView listView)
    {
      listView.Items.Clear();

      if (_ViewServer != null)
      {
        if (_lastProfilingDataSet != null)
        {
          if (_ReportRangeCollection.Count > 0)
          {
            foreach (string curItem in _ReportRangeCollection)
            {
              Wildcard    wildcard = new Wildcard(curItem, RegexOptions.IgnoreCase);
              string[]    arrAllRangeNames;
              arrAllRangeNames = _lastProfilingDataSet.ProfilingRangeNames();
              for (int i = 0; i < arrAllRangeNames.Length; i++)
              {
                if (wildcard.IsMatch(arrAllRangeNames[i]))
                {
                  // The position in ProfilingRangeNames is used as the entry index, so both must
                  // list the ranges in the same order.
                  ProfilingDataSetEntry  dataEntry = _lastProfilingDataSet.Entry(i);
                  if (dataEntry != null)
                  {
                    ListViewItem lit = new ListViewItem(new string[]
                    { dataEntry.RangeName, dataEntry.RangeType, dataEntry.RangeStartAddressString, dataEntry.RangeLengthString, dataEntry.ExecLabel});
                    lit.Tag = this;
                    listView.Items.Add(lit);
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Expands macros over root path plus name mask and returns null when the result fails the
    /// syntax check.
    /// </summary>
    public string GenerateHTMLActualReportPath()
    {
      if (_ViewServer != null && _MacroSubstitiution != null)
      {
        string reportPath = _MacroSubstitiution.SubstituteMacrosInString(_strReportFilePath + _strReportFileNameMask);

        string wszExt = Path.GetExtension(reportPath);
        // Appends .htm when there is no extension or one longer than four characters including the
        // dot, e.g. report_12.30 keeps .30 while run.final becomes run.final.htm.
        if (wszExt.Length == 0 || wszExt.Length > 4) // no or unexpected Ext
          reportPath += ".htm";

        // Only the path syntax is checked, so a file that already has this name is accepted as
        // well.
        if (VerifyNonExistingPath(reportPath))
        {
          return reportPath;
        }
      }

      return null;
    }

    #region MenuItem event handlers
    /// <summary>
    /// Requests a report over all ranges, with this window as parent.
    /// </summary>
    private void menuItemF_Click(object sender, System.EventArgs e)
    {
      IUDEProfilingSupport2 profSupport = _ViewServer.ProfilingSource2;
      if (profSupport != null && _lastProfilingDataSet != null)
      {
        try
        {
          IUDEProfilingResultObj profResult = _lastProfilingDataSet.ProfilingResultObj;
          if (profResult != null)
          {
            profResult.CreateHTMLReport(null, _LastHTMLReportPath, _ViewServer.Handle.ToInt32(), false);
          }
        }
        catch(SystemException){}
      }
    }

    /// <summary>
    /// Lets the user choose ranges in a modal dialog, which receives this object.
    /// </summary>
    private void menuItemD_Click(object sender, System.EventArgs e)
    {
      if (_lastProfilingDataSet != null)
      {
        ProfilingReportDialog HTMLdlg = new ProfilingReportDialog(_lastProfilingDataSet, this);
        HTMLdlg.ShowDialog(_ViewServer);
      }
    }

    private void menuItemOpenExistingReportPage_Click(object sender, System.EventArgs e)
    {
      OpenFileDialog fileDlg = new OpenFileDialog();
      fileDlg.Title = "Open HTML Profiling Report";
      fileDlg.Filter = "HTML files (*.htm)|*.htm|All files (*.*)|*.*";
      // Starts in the folder of the last report, otherwise in the user data folder once
      // RestoreSetting has created _InstInfo.
      if ( null != _LastHTMLReportPath )
      {
        FileInfo  lastFileInfo = new FileInfo(_LastHTMLReportPath);
        fileDlg.InitialDirectory = lastFileInfo.DirectoryName;
      }
      else if (_InstInfo != null)
        fileDlg.InitialDirectory = _InstInfo.UserDataPath;
      if (fileDlg.ShowDialog(_ViewServer) == DialogResult.OK)
      {
        string wszReportFileName = fileDlg.FileName;
        // The path is remembered only when a page was actually created.
        if (_ViewServer.AddReportPage(wszReportFileName) != null)
          _LastHTMLReportPath = wszReportFileName;
      }
    }
    #endregion MenuItem event handlers

    /// <summary>
    /// Keeps the newest data set from state changes and points the application macro at its
    /// program. When automatic reports are on and the new state is save-completed, it generates
    /// one. A data set without ranges never triggers a report.
    /// </summary>
    private void _ViewServer_ProfilingEvent(object sender, ProfilingStateEventsArgs e)
    {
      if (e.IsStateChange() && e.ProfilingDataSet != null)
      {
        _lastProfilingDataSet = e.ProfilingDataSet;
        _PathMacroCollection.ApplicationPath = _lastProfilingDataSet.ApplicationPath;
      }
      if (_lastProfilingDataSet != null && _lastProfilingDataSet.RangeCount > 0)
      {
        if (e.NewState == tagPRunState.PRS_SAVECOMPLETED)
        {
          if (_bGenReportAfterEndOfProcessing)
            GenerateHTMLAutomaticReport();
        }
      }
    }

    /// <summary>
    /// Accepts the expanded root when it exists as a folder or at least has valid syntax. It
    /// appends a backslash so the name mask can follow directly, e.g. C:\Reports becomes
    /// C:\Reports\.
    /// </summary>
    private bool CheckReportFileRootPath()
    {
      if (_strReportFilePath != null && _strReportFilePath.Length > 0)
      {
        DirectoryInfo info = new DirectoryInfo(_strReportFilePath);
        if (info.Exists)
        {
          if (_strReportFilePath[_strReportFilePath.Length - 1] != '\\')
            _strReportFilePath += "\\";
          return true;
        }
        // maybe we have not the directory right now
        // so check the syntax
        if (VerifyNonExistingPath(_strReportFilePath))
        {
          if (_strReportFilePath[_strReportFilePath.Length - 1] != '\\')
            _strReportFilePath += "\\";
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Rejects invalid path characters, then requires an optional drive letter followed by
    /// backslash-separated segments, e.g. C:\a\b and \a pass while a\b and C:\a\ fail. Any
    /// exception counts as invalid.
    /// </summary>
    private bool VerifyNonExistingPath(string strPath)
    {
      try
      {
        if (strPath.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
          return false;

        string regex_pattern = @"^([a-zA-Z]:)?(\\[^\\]+)+$";
        return Regex.IsMatch(strPath, regex_pattern);
      }
      catch(Exception){}

      return false;
    }
  }
}
