using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UDELib;
using UDECodeCoverageAutomation;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// HTML reports of the code coverage window: the report settings (kept in the component setup of the coverage
  /// service, shared with the report automation object), reports of chosen ranges written by the service's report
  /// generator, and the report pages open in the window (kept in the window's storage)
  /// </summary>
  [ComVisibleAttribute(false)]
  public class CoverageHTMLReport
  {
    private TraceCoverageCtrl _ViewServer;
    private DIUDECompSetup _CompSetup;
    private IxmeVex.Storage.PathMacroSubstitution _MacroSubstitution;
    private IxmeVex.Storage.UDEInstInfoHelperBase _InstInfo;
    private CoverageRangeMacroCollection _RangeMacroColl;
    private string _LastHTMLReportPath;
    private string _LastErrorMsg;

    private bool _bIncludeSources;
    private bool _bGenAllReportsIntoOneFile;
    private string _strReportFilePath;
    private string _strReportFileNameMask = "Coverage_$(RANGE)";

    private const string _LastHTMLReportPathKey = "LastHTMLReportPath";
    private const string _OpenReportListKeyFmt = "OpenReportPage_{0}";
    private const string _OpenReportListKeyCount = "OpenReportPageCnt";
    private const string _IncludeSourcesKey = "IncludeSourcesInReport";
    private const string _GenAllReportsIntoOneFileKey = "GenAllReportsIntoOneFile";
    private const string _HTMLReportRootPathKey = "HTMLReportRootPath";
    private const string _ReportFileNameMaskKey = "ReportFileNameMask";

    public CoverageHTMLReport(TraceCoverageCtrl ViewServer)
    {
      _ViewServer = ViewServer;
      _ViewServer.CodeCoverageSettingsChanged += new TraceCoverageCtrl.CodeCoverageSettingsChangeHandler(ReadReportSettings);
      _InstInfo = new IxmeVex.Storage.UDEInstInfoHelperBase();
      _MacroSubstitution = new IxmeVex.Storage.PathMacroSubstitution();
      _MacroSubstitution.AddMacroSubCollection(new IxmeVex.Storage.TimeMacroCollection());
      _RangeMacroColl = new CoverageRangeMacroCollection();
      _MacroSubstitution.AddMacroSubCollection(_RangeMacroColl);
      _MacroSubstitution.AddMacroSubCollection(_InstInfo.UDEPathMacroCollection);
      ReportFilePathValue = _InstInfo.UserDataPath;
    }

    #region Settings
    public string LastHTMLReportPath
    {
      get { return _LastHTMLReportPath; }
    }

    public bool IncludeSources
    {
      get { return _bIncludeSources; }
      set { Store(_IncludeSourcesKey, _bIncludeSources = value); }
    }

    public bool GenAllReportsIntoOneFile
    {
      get { return _bGenAllReportsIntoOneFile; }
      set { Store(_GenAllReportsIntoOneFileKey, _bGenAllReportsIntoOneFile = value); }
    }

    public string ReportFileNameMask
    {
      get { return _strReportFileNameMask; }
      set { Store(_ReportFileNameMaskKey, _strReportFileNameMask = value); }
    }

    /// <summary>
    /// Root directory of the reports, in the core's form: backslashes, ending with a backslash
    /// </summary>
    public string ReportFilePath
    {
      get { return _strReportFilePath; }
      set
      {
        ReportFilePathValue = _MacroSubstitution.SubstituteMacrosInString(value);
        Store(_HTMLReportRootPathKey, _strReportFilePath);
      }
    }

    private string ReportFilePathValue
    {
      set
      {
        _strReportFilePath = (value ?? "").Replace("/", "\\");
        if (_strReportFilePath.Length > 0 && !_strReportFilePath.EndsWith("\\"))
          _strReportFilePath += "\\";
      }
    }

    public bool IsSingleReportFile()
    {
      return _bGenAllReportsIntoOneFile;
    }

    /// <summary>
    /// Splits a trailing extension of at most four characters off the mask, defaulting to ".htm" (as the report
    /// automation does)
    /// </summary>
    public string CalculateFileExtension(ref string strReportFileNameMask)
    {
      return CodeCoverageAutomationHTMLReport.CalculateFileExtension(ref strReportFileNameMask);
    }

    /// <summary>
    /// Path of the report of a range (of all ranges for null): root path and file name mask with the macros
    /// substituted, and the mask's extension
    /// </summary>
    public string ReportPath(RangeCoverage range)
    {
      string strFileName = _strReportFileNameMask;
      string strExtension = CalculateFileExtension(ref strFileName);
      _RangeMacroColl.CoverageRange = range;
      return _MacroSubstitution.SubstituteMacrosInString(_strReportFilePath + strFileName) + strExtension;
    }

    private void Store(string strKey, object value)
    {
      if (_CompSetup != null)
      {
        _CompSetup.SetItem(strKey, value);
      }
    }

    /// <summary>
    /// Reads the report settings from the component setup of the coverage service
    /// </summary>
    public void ReadReportSettings()
    {
      if (_CompSetup != null)
      {
        object value;
        if ((value = _CompSetup.GetItem(_IncludeSourcesKey)) != null)
          _bIncludeSources = Convert.ToBoolean(value);
        if ((value = _CompSetup.GetItem(_GenAllReportsIntoOneFileKey)) != null)
          _bGenAllReportsIntoOneFile = Convert.ToBoolean(value);
        if ((value = _CompSetup.GetItem(_HTMLReportRootPathKey)) != null && value.ToString().Length > 0)
          ReportFilePathValue = value.ToString();
        if ((value = _CompSetup.GetItem(_ReportFileNameMaskKey)) != null && value.ToString().Length > 0)
          _strReportFileNameMask = value.ToString();
      }
    }
    #endregion

    /// <summary>
    /// A coverage service was attached: its component setup holds the report settings
    /// </summary>
    public void CoverageServiceAvailable()
    {
      _CompSetup = null;
      try
      {
        UDELib.IServiceProvider provider = _ViewServer.CodeCoverageService as UDELib.IServiceProvider;
        if (provider != null)
        {
          Guid iid = typeof(DIUDECompSetup).GUID;
          object setup;
          provider.RemoteQueryService(ref iid, ref iid, out setup);
          _CompSetup = setup as DIUDECompSetup;
          // the pages show the settings of the new service
          _ViewServer.NotifyCodeCoverageSettingsChanged();
        }
      }
      catch (COMException exc)
      {
        _LastErrorMsg = exc.Message;
      }
    }

    public void RestoreSetting()
    {
      DIUDEStorage stg = _ViewServer.LocalStorage;
      if (stg != null)
      {
        _LastHTMLReportPath = stg.ReadString(_LastHTMLReportPathKey);
        if (_LastHTMLReportPath != null && _LastHTMLReportPath.Length == 0)
          _LastHTMLReportPath = null;

        uint reportCount = stg.ReadLong(_OpenReportListKeyCount, 0);
        for (uint i = 0; i < reportCount; i++)
        {
          string strPath = stg.ReadString(string.Format(_OpenReportListKeyFmt, i));
          if (strPath != null && File.Exists(strPath))
          {
            _ViewServer.AddReportPage(strPath);
          }
        }
      }
    }

    public void StoreSetting()
    {
      DIUDEStorage stg = _ViewServer.LocalStorage;
      if (stg != null)
      {
        uint reportCount = 0;
        foreach (Control ctrl in _ViewServer.TabControl.Controls)
        {
          CodeCoverageReportPage reportPage = ctrl as CodeCoverageReportPage;
          if (reportPage != null && reportPage.CurrentReportPage != null)
          {
            stg.WriteString(string.Format(_OpenReportListKeyFmt, reportCount), reportPage.CurrentReportPage);
            reportCount++;
          }
        }
        stg.WriteLong(_OpenReportListKeyCount, reportCount, 0, 4u);
        stg.WriteString(_LastHTMLReportPathKey, _LastHTMLReportPath ?? "");
      }
    }

    public void CleanupObject()
    {
      _ViewServer.CodeCoverageSettingsChanged -= new TraceCoverageCtrl.CodeCoverageSettingsChangeHandler(ReadReportSettings);
      _MacroSubstitution.RemoveMacroSubCollection(_InstInfo.UDEPathMacroCollection);
      _CompSetup = null;
    }

    /// <summary>
    /// The core wrote a report: show it on a report page
    /// </summary>
    public void NewCodeCoverageHTMLReportAvailable(string wszHTMLReportFilePath)
    {
      if (_ViewServer.AddReportPage(wszHTMLReportFilePath) != null)
      {
        _LastHTMLReportPath = wszHTMLReportFilePath;
      }
    }

    /// <summary>
    /// Asks the report generator of the current results for the reports of the given ranges: one report per
    /// range, or one report of all of them when the settings say so. The core announces each written report.
    /// </summary>
    /// <returns>number of reports asked for</returns>
    public int CreateHTMLReport(CodeCoverageDataSet dataSet, string[] strRangeNames, IntPtr ParentHandle)
    {
      int iReportCount = 0;
      ICodeCoverageService service = _ViewServer.CodeCoverageService;
      if (service != null && strRangeNames.Length > 0)
      {
        object resultObj = service.CodeCoverageResultObj;
        ICodeCoverageResultObj result = resultObj as ICodeCoverageResultObj;
        ICodeCoverageHTMLReportGenerator generator = (result != null) ? result.HTMLReportObj as ICodeCoverageHTMLReportGenerator : null;
        if (generator != null)
        {
          if (IsSingleReportFile())
          {
            generator.AddHTMLReport(string.Join(";", strRangeNames), ReportPath(null), _bIncludeSources ? 1 : 0, 1);
            iReportCount++;
          }
          else
          {
            foreach (string strRangeName in strRangeNames)
            {
              generator.AddHTMLReport(strRangeName, ReportPath(dataSet.FindCoverageRangeFromRangeName(strRangeName)), _bIncludeSources ? 1 : 0, 1);
              iReportCount++;
            }
          }
          generator.StartHTMLReporting(ParentHandle.ToInt32(), 0);
        }
        if (resultObj != null)
        {
          service.FreeResultObject(resultObj);
        }
      }
      return iReportCount;
    }

    public void OpenHTMLExistingHTMLReport(TraceCoverageCtrl ViewServer)
    {
      using (OpenFileDialog fileDlg = new OpenFileDialog())
      {
        fileDlg.Title = "Open HTML Code Coverage Report";
        fileDlg.Filter = "HTML files (*.htm;*.html)|*.htm;*.html|All files (*.*)|*.*";
        if (_LastHTMLReportPath != null)
        {
          fileDlg.InitialDirectory = new FileInfo(_LastHTMLReportPath).DirectoryName;
        }
        else
        {
          fileDlg.InitialDirectory = ViewServer.UserDataPath;
        }
        if (fileDlg.ShowDialog(ViewServer) == DialogResult.OK)
        {
          if (ViewServer.AddReportPage(fileDlg.FileName) != null)
          {
            _LastHTMLReportPath = fileDlg.FileName;
          }
        }
      }
    }
  }
}
