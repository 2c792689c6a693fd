/*
 * Hosts a tabbed code-coverage window as a COM-visible view server. A coverage service and an
 * optional use-case template collection arrive through a parent view-management command, and their
 * connection-point events feed new data back in. Notifications from those sinks are marshalled to
 * the UI thread with BeginInvoke, kept as the last sample arguments and re-raised to the tab
 * pages, which read results back through the properties here. Range, report and UEC template pages
 * are created, found and removed at run time. The names of open range pages are saved in local
 * storage and reopened once matching data arrives, while print, copy and a report-path query
 * command go to the selected page or the HTML report helper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using static UDETraceUseCasesViewServer.NetViewServerHelpId;
using UDELib;
using IxmeVex.NetViewSrv;
using IxmeVex.NetGUI;
using System.IO;

namespace UDETraceUseCasesViewServer
{
	[ComVisible(true)]
	[Guid("af7d56fc-0918-44f1-b608-0eaa498063b9")]
	[ProgId("UDESTK.TraceCoverageWin.5.2")]
  [ClassInterface(ClassInterfaceType.None)]
  [ViewSrvComponentAttribute("UDETraceCoverageWin")]
	[ViewSrvTitle("UDE Trace Coverage Window")]
  [ViewServerParent("26f96e6b-7392-4e60-87ef-b4296eadd216")]
  [ViewSrvMultiInstance(true)]
	public partial class TraceCoverageCtrl : ViewSrvImpl
	{
		// Interface to udestk.dll --> access to instrument information
		UDEInstInfoHelper InstInfo;

		/// <summary>
		/// Builds and tracks HTML coverage reports. It is created in the constructor with a back
		/// reference to this control, stores and restores its own settings alongside the window,
		/// and answers the report-path queries in _ViewServerCmd_ExecEvent.
		/// </summary>
		CoverageHTMLReport _HTMLReport;

    // string for displaying error information
    string _LastErrorMsg = null;

    // int to get new index for added browse page
    public int _iTabIndex = 0;

    /// <summary>
    /// Report pages keyed by full report path. This map is the only index of report pages, so every
    /// add and remove of a report page must update it together with tabControl1.Controls. Its count
    /// is what the report page limit is checked against.
    /// </summary>
    Dictionary<string, CodeCoverageReportPage> _mapPathToHTMLPage;
    /// <summary>
    /// Upper bound on open report pages: once the map holds this many, AddReportPage opens nothing
    /// and returns null.
    /// </summary>
    const int _iMaxReportPages = 50;

    /// <summary>
    /// Coverage provider received as the first element of the parent view-management command. It is
    /// null until that command runs and null again after ReleaseSupporrtAddOn; the config and
    /// refresh properties query it for further interfaces.
    /// </summary>
    protected ICodeCoverageService pCoverageObject;
    protected IUECUseCaseTraceTemplateCollection pUECUseCaseCollection;
    /// <summary>
    /// Connection to the provider's _UDECodeCoverageEvents source, made only when the provider is a
    /// COM object. It is disconnected before the provider is released or replaced.
    /// </summary>
    protected AxHost.ConnectionPointCookie _Cookie;
    protected CodeCoverageEvents _CodeCoverageEvents;
    /// <summary>
    /// Same pairing for the event source of the use-case template collection, set up only when the
    /// parent command passes a third element.
    /// </summary>
    protected AxHost.ConnectionPointCookie _UECCookie;
    protected CoverageUseCaseTemplateCollectionEvents _UECTemplateCollectionEvents;
    /// <summary>
    /// Result snapshot from the most recent samples notification. It decides whether print and copy
    /// are enabled and answers range lookups, and its references are released before each
    /// replacement and on cleanup.
    /// </summary>
    private CodeCoverageSamplesAvailableArgs _LastCodeCoverageSampleArgs;

    /// <summary>
    /// Command group answering the parent's command 1, which hands over the provider, a window
    /// title suffix and the template collection.
    /// </summary>
    private OLECommandTarHndlGroup _ParentViewManagementGroup;
    private OLECommandTarHndlBasicCmd _ParentViewManagementCmd;
    /// <summary>
    /// Command group answering command 10, a string-keyed query for HTML report file information.
    /// </summary>
    private OLECommandTarHndlGroup _ViewServerGroup;
    private OLECommandTarHndlBasicCmd _ViewServerCmd;

    private const string _TraceCoverageWindowName = "Code Coverage";
    private const string _GraphWinTraceUtilsHelpFile = "GraphWinTraceUtilsAddOn";
    /// <summary>
    /// Storage key pattern for the n-th open range page name; index 2 gives OpenRangePage_2. It
    /// must match the literal keys used in the store and restore methods.
    /// </summary>
    private const string _OpenPageListKeyFmt = "OpenRangePage_{0}";
    private const string _OpenPageListKeyCount = "OpenRangePageCnt";
    private const string c_MaxDisplayRangesKey = "MaxDisplayRanges";

    /// <summary>
    /// Range page names read from storage. They are kept until the first non-empty samples
    /// notification reopens them, then the field is set to null so the restore happens once.
    /// </summary>
    private string[] _OpenRangePageArray;

    /// <summary>
    /// Current tab context menu; the previous one is disposed before a new one is built on each
    /// right click.
    /// </summary>
    private ContextMenuStrip _TabPopupMenu;

    /// <summary>
    /// Events for subscribers interested in the use-case template collection. Each is raised
    /// directly or through a BeginInvoke wrapper below.
    /// </summary>
    public event CoverageTraceUseCaseCollectionSettingsChangedEventHandler TraceUseCaseCollectionSettingsChangedEvent;
    public event CoverageTraceUseCaseSetupDisconnectEventHandler TraceUseCaseSetupDisconnectEvent;
    public event CoverageTraceUseCaseCloseParameterViewEventHandler TraceUseCaseCloseParameterViewEvent;
    public event CoverageTraceUseCaseConfigBlockRefreshEventHandler TraceUseCaseConfigBlockRefreshEvent;

    /// <summary>
    /// Registers the two command groups with the base class collection and hooks the default copy
    /// and print commands before any UI exists. The tab pages themselves are created later, by
    /// InitializeComponent in _InitFuncServerIntf.
    /// </summary>
    public TraceCoverageCtrl()
		{
			InstInfo = new UDEInstInfoHelper();

      _ParentViewManagementGroup = new OLECommandTarHndlGroup(this, "9d3f5556-566b-40f6-8017-87bca31b2b02");
      _ParentViewManagementCmd = new OLECommandTarHndlBasicCmd(1u);
      _ParentViewManagementCmd.ExecEvent += new OLECommandTarHndlBasicCmd.ExecEventHandler(_ParentViewManagementCmd_ExecEvent);
      _ParentViewManagementGroup.AddCommand(_ParentViewManagementCmd);
      _CmdGroupCol.Add(_ParentViewManagementGroup);

      _ViewServerGroup = new OLECommandTarHndlGroup(this, "69610ffb-e69a-4601-80f8-fef67f4bbbd3");
      _ViewServerCmd = new OLECommandTarHndlBasicCmd(10u);
      _ViewServerCmd.ExecEvent += new OLECommandTarHndlBasicCmd.ExecEventHandler(_ViewServerCmd_ExecEvent);
      _ViewServerGroup.AddCommand(_ViewServerCmd);
      _CmdGroupCol.Add(_ViewServerGroup);

      _HTMLReport = new CoverageHTMLReport(this);
      _mapPathToHTMLPage = new Dictionary<string, CodeCoverageReportPage>();

			// Copy and print each get an update handler that enables or disables the command and
			// an exec handler that forwards to the selected tab page.
			DefCmds.CmdCopy.UpdateEvent += new OLECommandTarHndlBasicCmd.UpdateEventHandler(CmdCopy_UpdateEvent);
			DefCmds.CmdCopy.ExecCmd += new DefOLECommandTarHndlBasicCmd.ExecCmdHandler(CmdCopy_ExecCmd);
			DefCmds.CmdPrint.ExecCmd += new DefOLECommandTarHndlBasicCmd.ExecCmdHandler(CmdPrint_ExecCmd);
			DefCmds.CmdPrint.UpdateEvent += new OLECommandTarHndlBasicCmd.UpdateEventHandler(CmdPrint_UpdateEvent);

		}

		#region  overrides OF VIEWSRV

		protected override bool _InitViewSrv()
		{
      return true;
		}

		/// <summary>
		/// Builds the tab control with the summary chart and setup pages. An exception here is
		/// swallowed, so the methods below that walk tabControl1.Controls depend on this having
		/// completed.
		/// </summary>
		protected override void _InitFuncServerIntf()
		{
      try
      {
        InitializeComponent();
      }
      catch (Exception)
      {
        // fail silently --> no client available at this time
      }
		}

		/// <summary>
		/// Tear-down order: drop the cached sample arguments, let each tab page release its own
		/// resources, clean up the HTML report, then disconnect and release the COM provider and
		/// template collection. Only the last two steps are guarded, and their exception message is
		/// kept in _LastErrorMsg.
		/// </summary>
		protected override void _CleanupViewSrv()
		{
      if (_LastCodeCoverageSampleArgs != null)
      {
        _LastCodeCoverageSampleArgs.ReleaseReferences();
        _LastCodeCoverageSampleArgs = null;
      }

      foreach (Control c in tabControl1.Controls)
      {
        CoverageCtrlBaseTabPage baseTab = c as CoverageCtrlBaseTabPage;
        if (baseTab != null)
        {
          baseTab.CleanupPage();
        }
      }

      _HTMLReport.CleanupObject();

      try
      {
        // Discarding the pending list stops a later notification from reopening range pages.
        _OpenRangePageArray = null;

        ReleaseSupporrtAddOn();
      }
      catch (Exception exc)
      {
        _LastErrorMsg = exc.Message;
      }
		}

		/// <summary>
		/// Reads back what _StoreSettingsViewSrv wrote: a count, then one range name per index, so
		/// a stored count of 2 fills the array from OpenRangePage_0 and OpenRangePage_1. The pages
		/// are not opened here; PostNewCodeCoverageSamplesAvailable opens them once data containing
		/// those ranges exists.
		/// </summary>
		protected override void _RestoreSettingsViewSrv()
		{
			try
			{
        const string c_OpenPageListKeyFmt = "OpenRangePage_{0}";
        const string c_OpenPageListKeyCount = "OpenRangePageCnt";
        const string c_MaxDisplayRangesKey = "MaxDisplayRanges";

        DIUDEStorage lclStore = LocalStorage;
        if (lclStore != null)
        {
          // A missing count reads as 0, which leaves _OpenRangePageArray unchanged.
          uint uiOpenRangeCount = lclStore.ReadLong(c_OpenPageListKeyCount, 0);
          if (uiOpenRangeCount > 0)
          {
            _OpenRangePageArray = new string[(int)uiOpenRangeCount];
            for (uint uiIndex = 0; uiIndex < uiOpenRangeCount; uiIndex++)
            {
              string strStoreKey = string.Format(c_OpenPageListKeyFmt, uiIndex);
              _OpenRangePageArray[(int)uiIndex] = lclStore.ReadString(strStoreKey);
            }
          }

          // The current value, 500 unless it was changed, is the default when the key is absent.
          _iMaxChartRanges = (int)lclStore.ReadLong(c_MaxDisplayRangesKey, (uint)_iMaxChartRanges);
        }

				_HTMLReport.RestoreSetting();

        // Each page restores its own settings after the window-level values are in place.
        foreach (Control c in tabControl1.Controls)
				{
          CoverageCtrlBaseTabPage baseTab = c as CoverageCtrlBaseTabPage;
          if (baseTab != null)
					{
            baseTab.RestoreSetting();
					}
				}

				// This is the title without a suffix; the parent command appends one when it
				// passes a second element.
				CurrentTitle = _TraceCoverageWindowName;
      }
			catch (Exception exc)
			{
				_LastErrorMsg = exc.Message;
			}
		}

		/// <summary>
		/// Writes each page's own settings, plus the name of every range page in tab order under a
		/// consecutive index. With range pages A and B open, this writes OpenRangePage_0 = A,
		/// OpenRangePage_1 = B and a count of 2. Report and UEC pages are not recorded, so only
		/// range pages come back after a restore. The HTML report settings are stored even when no
		/// local storage is available.
		/// </summary>
		protected override void _StoreSettingsViewSrv()
		{
			uint uiOpenRangeCount = 0;

      DIUDEStorage lclStore = LocalStorage;
      if (lclStore != null)
      {
        const string c_OpenPageListKeyFmt = "OpenRangePage_{0}";
        const string c_OpenPageListKeyCount = "OpenRangePageCnt";
        const string c_MaxDisplayRangesKey = "MaxDisplayRanges";

				foreach (Control c in tabControl1.Controls)
				{
          CoverageCtrlBaseTabPage baseTab = c as CoverageCtrlBaseTabPage;
					if (baseTab != null)
					{
            baseTab.StoreSetting();
					}

          CodeCoverageChartRangePage rangePage = c as CodeCoverageChartRangePage;
          if (rangePage != null)
          {
            string strStoreKey = string.Format(c_OpenPageListKeyFmt, uiOpenRangeCount);
            lclStore.WriteString(strStoreKey, rangePage.RangeName);
            uiOpenRangeCount++;
          }
				}
        lclStore.WriteLong(c_OpenPageListKeyCount, uiOpenRangeCount, 0, 4u);

        lclStore.WriteLong(c_MaxDisplayRangesKey, (uint)_iMaxChartRanges, 0, 4u);
      }

			_HTMLReport.StoreSetting();
		}

		protected override void _HelpFuncViewSrv(uint uiHelpContext)
		{
			InstInfo.ShowHelpTopic(this, HelpIdEnum.Window);
    }

		public void ShowHelpMainTopic()
		{
			InstInfo.ShowHelpTopic(this, HelpIdEnum.Main);
		}

    /// <summary>
    /// Shared HelpRequested handler for the tab pages. Each page supplies its own topic id, and a
    /// sender that is not a base tab page gets no help.
    /// </summary>
    public void TraceCoverageCtrl_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
    {
      CoverageCtrlBaseTabPage baseTab = sender as CoverageCtrlBaseTabPage;
      if (baseTab != null)
      {
        InstInfo.ShowHelpTopic(this, baseTab.GetHelpTopicId());
      }
    }
		#endregion

    #region Command Handling

    /// <summary>
    /// Printing is delegated to whichever page is selected; the enable state comes from
    /// CmdPrint_UpdateEvent.
    /// </summary>
    private void CmdPrint_ExecCmd(DefOLECommandTarHndlBasicCmd obj)
    {
      CoverageCtrlBaseTabPage baseTab = tabControl1.SelectedTab as CoverageCtrlBaseTabPage;
      if (baseTab != null)
      {
        baseTab.Print();
      }
    }

    /// <summary>
    /// Print is enabled for a selected report page whatever the data. For any other tab it is
    /// enabled only when the last samples notification carried at least one range; with the summary
    /// tab selected and _iNoOfRanges = 0, it stays disabled.
    /// </summary>
    private void CmdPrint_UpdateEvent(OLECommandTarHndlBasicCmd obj, UpdateCmd updCmd)
    {
      updCmd.Enable = false;

      CodeCoverageReportPage reportPage = tabControl1.SelectedTab as CodeCoverageReportPage;
      if (reportPage != null)
      {
        updCmd.Enable = true;
      }
      else if (_LastCodeCoverageSampleArgs != null)
      {
        updCmd.Enable = (_LastCodeCoverageSampleArgs._iNoOfRanges > 0);
      }
    }

		private void CmdCopy_ExecCmd(DefOLECommandTarHndlBasicCmd obj)
		{
      CoverageCtrlBaseTabPage baseTab = tabControl1.SelectedTab as CoverageCtrlBaseTabPage;
      if (baseTab != null)
      {
        baseTab.Copy();
      }
		}

    /// <summary>
    /// Unlike print, copy ignores which tab is selected and depends only on whether the last result
    /// holds any ranges.
    /// </summary>
    private void CmdCopy_UpdateEvent(OLECommandTarHndlBasicCmd obj, UpdateCmd updCmd)
    {
      updCmd.Enable = false;

      if (_LastCodeCoverageSampleArgs != null)
      {
        updCmd.Enable = (_LastCodeCoverageSampleArgs._iNoOfRanges > 0);
      }
    }
    #endregion

    #region Interface to Coverage Object
    public ICodeCoverageService CodeCoverageService
    {
      get
      {
        if (pCoverageObject != null)
        {
          return pCoverageObject;
        }
        return null;
      }
    }

    /// <summary>
    /// The 'as' cast on a COM object queries for the interface. The result is null when the
    /// provider does not implement the config interface or when no provider is set.
    /// </summary>
    public IAdrTraceCoverageConfig CodeCoverageConfig
    {
      get
      {
        if (pCoverageObject != null)
        {
          return pCoverageObject as IAdrTraceCoverageConfig;
        }
        return null;
      }
    }

    /// <summary>
    /// Null in the same cases; callers below check it before use.
    /// </summary>
    public IAdrTraceProxyClientRefresh CodeCoverageClientRefresh
    {
      get
      {
        if (pCoverageObject != null)
        {
          return pCoverageObject as IAdrTraceProxyClientRefresh;
        }
        return null;
      }
    }

    public IUECUseCaseTraceTemplateCollection UECUseCaseCollection
    {
      get
      {
        return pUECUseCaseCollection;
      }
    }

    public CoverageHTMLReport HTMLReport
    {
      get
      {
        return _HTMLReport;
      }
    }

    int _iMaxChartRanges = 500;
    /// <summary>
    /// Maximum number of ranges shown in the summary chart. It is persisted under MaxDisplayRanges
    /// and read back in _RestoreSettingsViewSrv.
    /// </summary>
    public int MaxSummaryChartDisplayRanges
    {
      get
      {
        return _iMaxChartRanges;
      }
      set
      {
        _iMaxChartRanges = value;
      }
    }

    /// <summary>
    /// While true, NotifyTraceUseCaseTemplateSetupDisconnectInvoke posts nothing, so subscribers
    /// see no disconnect.
    /// </summary>
    public bool SupressTraceUseCaseSetupDisconnectEvent
    {
      get
      {
        return _bSupressTraceUseCaseSetupDisconnectEvent;
      }
      set
      {
        _bSupressTraceUseCaseSetupDisconnectEvent = value;
      }
    }

    /// <summary>
    /// Both this and ResetResult do nothing when no provider is connected.
    /// </summary>
    public void ShowCodePosition(uint uiStartAddr, UDELib.tagTypeOfCodePos ePos)
    {
      ICodeCoverageService lclPointer = CodeCoverageService;
      if (lclPointer != null)
      {
        lclPointer.ShowCodePosition(uiStartAddr, ePos);
      }
    }

    public void ResetResult()
    {
      ICodeCoverageService lclPointer = CodeCoverageService;
      if (lclPointer != null)
      {
        lclPointer.ResetResult();
      }
    }

    /// <summary>
    /// True when the hardware requires manual refresh, or else when automatic processing is
    /// disallowed; both flags are integers where nonzero means true. ManualRefreshRequiredByHW = 0
    /// with AllowAutomaticTraceResultProcessing = 0 gives true, while 0 with 1 gives false. Without
    /// a refresh interface the result is false.
    /// </summary>
    public bool ManualTraceDataRefreshEnabled
    {
      get
      {
        bool bEnabled = false;
        IAdrTraceProxyClientRefresh refreshPointer = CodeCoverageClientRefresh;
        if (refreshPointer != null)
        {
          bEnabled = (refreshPointer.ManualRefreshRequiredByHW != 0);
          if (bEnabled == false)
          {
            bEnabled = (refreshPointer.AllowAutomaticTraceResultProcessing == 0);
          }
        }
        return bEnabled;
      }
    }

    /// <summary>
    /// Does nothing when the provider offers no refresh interface.
    /// </summary>
    public void RefreshCoverageData()
    {
      IAdrTraceProxyClientRefresh refreshPointer = CodeCoverageClientRefresh;
      if (refreshPointer != null)
      {
        refreshPointer.StartClientRefresh();
      }
    }

    #endregion //Interface to Coverage Object

    #region Interface to TabChartPage
    /// <summary>
    /// Gives tab pages access to the hosting tab control.
    /// </summary>
    public TabControl TabControl
    {
      get
      {
        return tabControl1;
      }
    }

    public String UserDataPath
    {
      get
      {
        return InstInfo.UserDataPath;
      }

    }

    public delegate void InvokeDelegateNotifyCodeCoverageSamplesAvailable(int lNoOfSamples, bool bFurtherDataFollow);

    /// <summary>
    /// Posts the notification to the control's UI thread with BeginInvoke and returns at once, so
    /// callers on other threads never touch the tabs directly. Control.BeginInvoke needs the window
    /// handle to exist. The argument array must match the delegate's two parameters in order.
    /// </summary>
    public void InvokeNewCodeCoverageSamplesAvailable(int lNoOfSamples, bool bFurtherDataFollow)
    {
      Object[] parameters = new Object[] { lNoOfSamples, bFurtherDataFollow };
      BeginInvoke(new InvokeDelegateNotifyCodeCoverageSamplesAvailable(PostNewCodeCoverageSamplesAvailable), parameters);
    }

    /// <summary>
    /// Runs on the UI thread. The previous arguments are released first, so only one snapshot holds
    /// references at a time. Zero samples build an empty argument object and close every range
    /// page; otherwise the arguments are built from the current service. Subscribers are notified
    /// next, and pending stored range pages are reopened only after that.
    /// </summary>
    public void PostNewCodeCoverageSamplesAvailable(int lNoOfSamples, bool bFurtherDataFollow)
    {
      if (_LastCodeCoverageSampleArgs != null)
      {
        _LastCodeCoverageSampleArgs.ReleaseReferences();
        _LastCodeCoverageSampleArgs = null;
      }

      CodeCoverageSamplesAvailableArgs arg = null;
      if (lNoOfSamples == 0)
      {
        arg = new CodeCoverageSamplesAvailableArgs(0, bFurtherDataFollow, this);
      }
      else
      {
        arg = new CodeCoverageSamplesAvailableArgs(this.CodeCoverageService, bFurtherDataFollow, this);
      }
      _LastCodeCoverageSampleArgs = arg;

      if (lNoOfSamples == 0)
      {
        RemoveAllRangePages();
      }

      OnCodeCoverageSamplesAvailable(arg);

      // Reopening waits for a non-empty result because a page is added only when its range exists
      // in the new data. With stored names A and B and data holding only A, this opens A alone,
      // drops B, and returns the selection to the summary tab.
      if ((lNoOfSamples > 0) && (_OpenRangePageArray != null))
      {
        for (int uiIndex = 0; uiIndex < _OpenRangePageArray.Length; uiIndex++)
        {
          string strPageRangeName = _OpenRangePageArray[uiIndex];
          RangeCoverage currentCoveredRange = this.CheckCodeCoverageRangeDataAvailable(strPageRangeName);
          if(currentCoveredRange != null) //if coverage result available
          {
            AddRangePage(strPageRangeName);      
          }
        }
        _OpenRangePageArray = null;
        if (_SummaryTabPage != null)
        {
          tabControl1.SelectTab(_SummaryTabPage);
        }
      }
    }

    public event CodeCoverageSamplesAvailableEventHandler CodeCoverageSamplesAvailable;

    public delegate void InvokeDelegateNotifyCodeCoverageHTMLReportAvailable(string wszHTMLReportFilePath);

    /// <summary>
    /// Same BeginInvoke pattern for a finished HTML report: the path is handed to the report helper
    /// on the UI thread.
    /// </summary>
    public void InvokeNotifyCodeCoverageHTMLReportAvailable(string wszHTMLReportFilePath)
    {
      Object[] parameters = new Object[] { wszHTMLReportFilePath };
      BeginInvoke(new InvokeDelegateNotifyCodeCoverageHTMLReportAvailable(PostNewCodeCoverageHTMLReportAvailable), parameters);
    }

    public void PostNewCodeCoverageHTMLReportAvailable(string wszHTMLReportFilePath)
    {
      _HTMLReport.NewCodeCoverageHTMLReportAvailable(wszHTMLReportFilePath);
    }

    public delegate void CodeCoverageSettingsChangeHandler();
    public event CodeCoverageSettingsChangeHandler CodeCoverageSettingsChanged;

    /// <summary>
    /// Raised synchronously on the calling thread, unlike the BeginInvoke wrappers below.
    /// </summary>
    public void NotifyCodeCoverageSettingsChanged()
    {
      if (CodeCoverageSettingsChanged != null)
      {
        CodeCoverageSettingsChanged();
      }
    }

    public delegate void InvokeDelegateTraceUseCaseTemplateCollectionSettingsChanged();

    /// <summary>
    /// Posted form of the collection-changed event, for callers that may not be on the UI thread.
    /// </summary>
    public void NotifyTraceUseCaseTemplateCollectionSettingsChangedInvoke()
    {
      BeginInvoke(new InvokeDelegateTraceUseCaseTemplateCollectionSettingsChanged(this.NotifyTraceUseCaseTemplateCollectionSettingsChanged));
    }

    public void NotifyTraceUseCaseTemplateCollectionSettingsChanged()
    {
      if (TraceUseCaseCollectionSettingsChangedEvent != null)
      {
        TraceUseCaseCollectionSettingsChangedEvent();
      }
    }

    public delegate void InvokeDelegateTraceUseCaseTemplateSetupDisconnect();
    bool _bSupressTraceUseCaseSetupDisconnectEvent = false;
    /// <summary>
    /// The suppress flag is checked when posting, not when the posted call later runs.
    /// </summary>
    public void NotifyTraceUseCaseTemplateSetupDisconnectInvoke()
    {
      if (!_bSupressTraceUseCaseSetupDisconnectEvent)
      {
        BeginInvoke(new InvokeDelegateTraceUseCaseTemplateSetupDisconnect(this.NotifyTraceUseCaseTemplateSetupDisconnect));
      }
    }

    public void NotifyTraceUseCaseTemplateSetupDisconnect()
    {
      if (TraceUseCaseSetupDisconnectEvent != null)
      {
        TraceUseCaseSetupDisconnectEvent();
      }
    }

    public delegate void InvokeDelegateTraceUseCaseTemplateCloseParameterView();

    public void NotifyTraceUseCaseTemplateCloseParameterViewInvoke()
    {
      BeginInvoke(new InvokeDelegateTraceUseCaseTemplateCloseParameterView(this.NotifyTraceUseCaseTemplateCloseParameterView));
    }

    public void NotifyTraceUseCaseTemplateCloseParameterView()
    {
      if (TraceUseCaseCloseParameterViewEvent != null)
      {
        TraceUseCaseCloseParameterViewEvent();
      }
    }


    /// <summary>
    /// Raised synchronously with no posted counterpart, passing the block name and index straight
    /// through.
    /// </summary>
    public void NotifyTraceUseCaseTemplateConfigBlockRefresh(string strCfgBlockname, uint uiCfgBlockIndex)
    {
      if (TraceUseCaseConfigBlockRefreshEvent != null)
      {
        TraceUseCaseConfigBlockRefreshEvent(strCfgBlockname, uiCfgBlockIndex);
      }
    }

    #region Data Results
    #region Range Pages
    /// <summary>
    /// Range pages are unique by RangeName, so an existing page is only selected and returned. A
    /// new page is added to the tab control before InitPage and RestoreSetting run and is then
    /// selected, all inside a suspended layout. Its TabIndex takes the next counter value.
    /// </summary>
    public CodeCoverageChartRangePage AddRangePage(string strRangeName)
    {
      CodeCoverageChartRangePage rangePage = FindRangePage(strRangeName);
      if (rangePage != null)
      {
        tabControl1.SelectTab(rangePage);
      }
      else
      {
        tabControl1.SuspendLayout();

        rangePage = new CodeCoverageChartRangePage();

        rangePage.RangeName = strRangeName;
				rangePage.BackColor = System.Drawing.SystemColors.Window;
				rangePage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
				rangePage.Location = new System.Drawing.Point(4, 22);
				rangePage.Name = "Code Coverage Chart";
				rangePage.Padding = new System.Windows.Forms.Padding(0);
        rangePage.Size = new System.Drawing.Size(567, 289);
				rangePage.TabIndex = _iTabIndex++;
        rangePage.Text = strRangeName;
        rangePage.ToolTipText = string.Format("Code Coverage Chart of {0}", strRangeName);
        rangePage.ViewServer = this;

        tabControl1.Controls.Add(rangePage);
        rangePage.InitPage();
        rangePage.RestoreSetting();
        rangePage.HelpRequested += new System.Windows.Forms.HelpEventHandler(TraceCoverageCtrl_HelpRequested);

        tabControl1.SelectTab(rangePage);

        tabControl1.ResumeLayout();
			}

      return rangePage;
		}

    /// <summary>
    /// Returns false when no page has that name. After removal, the TabIndex of every remaining
    /// base page is renumbered from 1 in collection order; three remaining base pages get 1, 2 and
    /// 3.
    /// </summary>
    public bool RemoveRangePage(string strRangeName)
    {
      CodeCoverageChartRangePage rangePage = FindRangePage(strRangeName);
      if (rangePage != null)
      {
        tabControl1.SuspendLayout();
        rangePage.ClearPage();
        tabControl1.Controls.Remove(rangePage);
        rangePage.Dispose();
        _iTabIndex = 1;
        foreach (Control c in tabControl1.Controls)
        {
          CoverageCtrlBaseTabPage baseTab = c as CoverageCtrlBaseTabPage;
          if (baseTab != null)
          {
            baseTab.TabIndex = _iTabIndex++;
          }
        }

        tabControl1.ResumeLayout();
      }
      return rangePage != null;
    }

    public void RemoveAllRangePages()
    {
      // Pages are gathered first because removing controls while enumerating tabControl1.Controls
      // would change the collection during the loop.
      List<CodeCoverageChartRangePage> rangePages = new List<CodeCoverageChartRangePage>();
      foreach (Control c in tabControl1.Controls)
      {
        CodeCoverageChartRangePage rangePage = c as CodeCoverageChartRangePage;
        if (rangePage != null)
        {
          rangePages.Add(rangePage);
        }
      }
      if (rangePages.Count > 0)
      {
        tabControl1.SuspendLayout();
        // Removal runs from the last collected page back to the first.
        for (int iIndex = (rangePages.Count - 1); iIndex >= 0; iIndex--)
        {
          CodeCoverageChartRangePage rangePage = rangePages[iIndex];
          if (rangePage != null)
          {
            rangePage.ClearPage();
            tabControl1.Controls.Remove(rangePage);
            rangePage.Dispose();
          }
        }
        _iTabIndex = 1;
        foreach (Control c in tabControl1.Controls)
        {
          CoverageCtrlBaseTabPage baseTab = c as CoverageCtrlBaseTabPage;
          if (baseTab != null)
          {
            baseTab.TabIndex = _iTabIndex++;
          }
        }

        tabControl1.ResumeLayout();
      }
    }
    #endregion //Range Pages

    #region Report Pages
    /// <summary>
    /// Report pages are unique by path, so an existing one is selected and refreshed. A new page is
    /// created only while fewer than 50 are open; at the limit the method returns null and nothing
    /// changes, so callers must handle null. The tab text is the file name part of the path:
    /// reports/cov.html shows cov.html.
    /// </summary>
    public CodeCoverageReportPage AddReportPage(string strReportPath)
    {
      CodeCoverageReportPage reportPage = FindReportPage(strReportPath);
      if (reportPage != null)
      {
        tabControl1.SelectTab(reportPage);
        reportPage.RefreshPage();
      }
      else if (_mapPathToHTMLPage.Count < _iMaxReportPages)
      {
        tabControl1.SuspendLayout();

        reportPage = new CodeCoverageReportPage();

        FileInfo pFileInfo = new FileInfo(strReportPath);
        reportPage.BackColor = System.Drawing.SystemColors.Window;
        reportPage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
        reportPage.Location = new System.Drawing.Point(4, 22);
        reportPage.Name = "Code Coverage Report";
        reportPage.Padding = new System.Windows.Forms.Padding(0);
        reportPage.Size = new System.Drawing.Size(567, 289);
        reportPage.TabIndex = _iTabIndex++;
        reportPage.Text = pFileInfo.Name;
        reportPage.ToolTipText = string.Format("Code Coverage Report {0}", strReportPath);
        reportPage.ViewServer = this;

        tabControl1.Controls.Add(reportPage);
        reportPage.InitPage();
        reportPage.RestoreSetting();
        reportPage.HelpRequested += new System.Windows.Forms.HelpEventHandler(TraceCoverageCtrl_HelpRequested);

        tabControl1.SelectTab(reportPage);

        tabControl1.ResumeLayout();

        // The report path is set after the page is on the tab control and layout has resumed.
        reportPage.CurrentReportPage = strReportPath;

        // Dictionary.Add throws on a duplicate key, but FindReportPage above has already ruled out
        // an entry for this path.
        _mapPathToHTMLPage.Add(strReportPath, reportPage);
      }

      return reportPage;
    }

    /// <summary>
    /// Mirrors RemoveRangePage and also drops the map entry, so the count checked against the limit
    /// stays accurate.
    /// </summary>
    public bool RemoveReportPage(string strReportPath)
    {
      CodeCoverageReportPage reportPage = FindReportPage(strReportPath);
      if (reportPage != null)
      {
        tabControl1.SuspendLayout();
        reportPage.ClearPage();
        tabControl1.Controls.Remove(reportPage);
        _mapPathToHTMLPage.Remove(strReportPath);
        reportPage.Dispose();
        _iTabIndex = 1;
        foreach (Control c in tabControl1.Controls)
        {
          CoverageCtrlBaseTabPage baseTab = c as CoverageCtrlBaseTabPage;
          if (baseTab != null)
          {
            baseTab.TabIndex = _iTabIndex++;
          }
        }

        tabControl1.ResumeLayout();
      }
      return reportPage != null;
    }

    /// <summary>
    /// Enumerates the map instead of tabControl1.Controls, so removing controls inside the loop
    /// does not disturb the enumeration. The map is cleared only after the loop because it must not
    /// change while it is being enumerated.
    /// </summary>
    public void RemoveAllReportPages()
    {
      if (_mapPathToHTMLPage.Count > 0)
      {
        tabControl1.SuspendLayout();

        foreach (KeyValuePair<string, CodeCoverageReportPage> kvPair in _mapPathToHTMLPage)
        {
          CodeCoverageReportPage reportPage = kvPair.Value;
          reportPage.ClearPage();
          tabControl1.Controls.Remove(reportPage);
          reportPage.Dispose();
        }
        _mapPathToHTMLPage.Clear();

        _iTabIndex = 1;
        foreach (Control c in tabControl1.Controls)
        {
          CoverageCtrlBaseTabPage baseTab = c as CoverageCtrlBaseTabPage;
          if (baseTab != null)
          {
            baseTab.TabIndex = _iTabIndex++;
          }
        }

        tabControl1.ResumeLayout();
      }
    }

    public int CountOfReportPages
    {
      get
      {
        return _mapPathToHTMLPage.Count;
      }
    }
    #endregion //Report Pages

    #region Old Design
    #region Search
    /// <summary>
    /// Linear search over the tabs that returns the first range page whose name matches exactly, or
    /// null.
    /// </summary>
    public CodeCoverageChartRangePage FindRangePage(string strRangeName)
    {
      foreach (Control c in tabControl1.Controls)
      {
        CodeCoverageChartRangePage rangePage = c as CodeCoverageChartRangePage;
        if (rangePage != null)
        {
          if (rangePage.RangeName == strRangeName)
          {
            return rangePage;
          }
        }
      }
      return null;
    }

    /// <summary>
    /// A null path returns null before the lookup, since Dictionary lookups throw on a null key.
    /// </summary>
    public CodeCoverageReportPage FindReportPage(string strReportPath)
    {
      if (strReportPath != null)
      {
        if (_mapPathToHTMLPage.ContainsKey(strReportPath))
        {
          return _mapPathToHTMLPage[strReportPath];
        }
      }
      return null;
    }
    #endregion //Search
    #endregion //Old Design

    #endregion //Data Results
    #region UEC Pages
    /// <summary>
    /// Only one UEC template page exists at a time. If one is open, it is selected, refreshed and
    /// retargeted to the new template name instead of opening a second page. Both branches end by
    /// setting the template name, tab text and tooltip.
    /// </summary>
    public CoverageUECTemplatePage AddUECTemplatePagePage(string strTemplateName)
    {
      // only open one page!!!======
      CoverageUECTemplatePage uecPage = FindUECTemplatePage();
      if (uecPage != null)
      {
        tabControl1.SelectTab(uecPage);
        uecPage.RefreshPage();
      }
      else
      {
        tabControl1.SuspendLayout();

        uecPage = new CoverageUECTemplatePage();

        uecPage.BackColor = System.Drawing.SystemColors.Window;
        uecPage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
        uecPage.Location = new System.Drawing.Point(4, 22);
        uecPage.Name = "UEC Use-Case Template";
        uecPage.Padding = new System.Windows.Forms.Padding(0);
        uecPage.Size = new System.Drawing.Size(567, 289);
        uecPage.TabIndex = _iTabIndex++;
        uecPage.ViewServer = this;

        tabControl1.Controls.Add(uecPage);
        uecPage.InitPage();
        uecPage.RestoreSetting();
        uecPage.HelpRequested += new System.Windows.Forms.HelpEventHandler(TraceCoverageCtrl_HelpRequested);

        tabControl1.SelectTab(uecPage);

        tabControl1.ResumeLayout();
      }

	  if (uecPage != null)
	  {
		  uecPage.TemplateName = strTemplateName;
		  uecPage.Text = "Trace Use-Case UEC Configuration";
		  uecPage.ToolTipText = string.Format("Trace Use-Case UEC Configuration of {0}", strTemplateName);
	  }

      return uecPage;
    }

    /// <summary>
    /// Matches the exact type only, so a subclass of CoverageUECTemplatePage would not be found.
    /// </summary>
    public CoverageUECTemplatePage FindUECTemplatePage()
    {
      foreach (Control c in tabControl1.Controls)
      {
        if (c.GetType() == typeof(CoverageUECTemplatePage))
        {
          return c as CoverageUECTemplatePage;
        }
      }
      return null;
    }

	  /// <summary>
	  /// Same exact-type search, but it also requires the stored template name to equal the given
	  /// one.
	  /// </summary>
	  public CoverageUECTemplatePage FindSpecificUECTemplatePage(string strTemplateName)
	  {
		  foreach (Control c in tabControl1.Controls)
		  {
			  if (c.GetType() == typeof(CoverageUECTemplatePage))
			  {
				  CoverageUECTemplatePage uecPage = c as CoverageUECTemplatePage;
				  if (uecPage != null && uecPage.TemplateName.Equals(strTemplateName))
				  {
					  return uecPage;
				  }
			  }
		  }
		  return null;
	  }

    /// <summary>
    /// Raises the close-parameter-view event only when a page was actually closed and the caller
    /// asked for it; with bForceNotification false, the close is silent.
    /// </summary>
    public void CloseUECTemplatePage(bool bForceNotification)
    {
      bool bUECTemplatePageClosed = false;
      foreach (Control c in tabControl1.Controls)
      {
        if (c.GetType() == typeof(CoverageUECTemplatePage))
        {
          CoverageUECTemplatePage uecPage = c as CoverageUECTemplatePage;
          uecPage.ClearPage();
          tabControl1.Controls.Remove(uecPage);
          uecPage.Dispose();
          bUECTemplatePageClosed = true;
        }
      }

      if (bUECTemplatePageClosed && bForceNotification)
      {
        if (TraceUseCaseCloseParameterViewEvent != null)
        {
          TraceUseCaseCloseParameterViewEvent();
        }
      }
    }
    #endregion //UEC Pages

    /// <summary>
    /// Null when no samples notification has arrived yet or the latest data has no range with that
    /// name. PostNewCodeCoverageSamplesAvailable uses this to decide which stored pages to reopen.
    /// </summary>
    public RangeCoverage CheckCodeCoverageRangeDataAvailable(string strRangeName)
    {
      if (_LastCodeCoverageSampleArgs != null)
      {
        CodeCoverageDataSet dataSet = _LastCodeCoverageSampleArgs.CoverageDataSet;
        return dataSet.FindCoverageRangeFromRangeName(strRangeName);
      }
      return null;
    }

    /// <summary>
    /// Virtual so a derived class can intercept the notification; the event is raised with this
    /// control as sender.
    /// </summary>
    protected virtual void OnCodeCoverageSamplesAvailable(CodeCoverageSamplesAvailableArgs e)
    {
      if (CodeCoverageSamplesAvailable != null)
      {
        CodeCoverageSamplesAvailable(this, e);
      }
    }
    #endregion //Range Pages

    #region Helper
    /// <summary>
    /// Undoes the connection made in _ParentViewManagementCmd_ExecEvent. The client reference count
    /// is decremented while the provider is still held, the event connection is cut, and only then
    /// is the COM reference released. The template collection is released the same way, and
    /// failures there are recorded in _LastErrorMsg.
    /// </summary>
    private void ReleaseSupporrtAddOn()
    {
      //Release COM-Object
      if (pCoverageObject != null)
      {
        IAdrTraceCoverageConfig configObj = this.CodeCoverageConfig;
        if (configObj != null)
        {
          configObj.DecrementCoverageClientRef();
        }

        if (_Cookie != null)
        {
          _Cookie.Disconnect();
          _Cookie = null;
        }

        if (Marshal.IsComObject(pCoverageObject)) Marshal.ReleaseComObject(pCoverageObject);
        pCoverageObject = null;
      }

      try
      {
        if (_UECCookie != null)
        {
          _UECCookie.Disconnect();
          _UECCookie = null;
        }

        if (pUECUseCaseCollection != null)
        {
          if (Marshal.IsComObject(pUECUseCaseCollection)) Marshal.ReleaseComObject(pUECUseCaseCollection);
          pUECUseCaseCollection = null;
        }
      }
      catch (Exception exc)
      {
        _LastErrorMsg = exc.Message;
      }
    }
    #endregion //Helper

		/// <summary>
		/// Answers string queries from the host. Both arrays must hold exactly one element; the
		/// input is the query name and the output defaults to an empty string.
		/// HtmlReportFileNamePathTemplate returns path plus mask plus extension, IsSingleReportFile
		/// returns a boolean, and HtmlReportFileNamePath returns the last report path if one
		/// exists. Any exception, such as an input that is not a string, is swallowed and leaves
		/// the output as set so far.
		/// </summary>
		private void _ViewServerCmd_ExecEvent(OLECommandTarHndlBasicCmd obj, ref Object pvaIn, ref Object pvaOut)
		{
      try
      {
        Object[] pvaInArray = (Object[])pvaIn;
        Object[] pvaOutArray = (Object[])pvaOut;

        if ((pvaOutArray.Length == 1) && (pvaInArray.Length == 1))
        {
          pvaOutArray[0] = "";
          if ("HtmlReportFileNamePathTemplate" == ((string)pvaInArray[0]))
          {
            string userReportFileNameMask = _HTMLReport.ReportFileNameMask;
            // CalculateFileExtension takes the mask by reference, so the mask used below is the
            // value it leaves behind.
            string ReportFileExtension = _HTMLReport.CalculateFileExtension(ref userReportFileNameMask);

            pvaOutArray[0] = _HTMLReport.ReportFilePath + userReportFileNameMask + ReportFileExtension;
          }
          else if ("IsSingleReportFile" == ((string)pvaInArray[0]))
          {
            pvaOutArray[0] = false;
            if (_HTMLReport.IsSingleReportFile())
            {
              pvaOutArray[0] = true;
            }
          }
          else if (("HtmlReportFileNamePath" == ((string)pvaInArray[0])) && (_HTMLReport.LastHTMLReportPath != null))
          {
            pvaOutArray[0] = _HTMLReport.LastHTMLReportPath;
          }
        }
      }
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The parent passes up to three elements: the coverage provider, a title suffix and the
		/// use-case template collection. A non-null provider replaces the current one, and the old
		/// one is unhooked in the same order as in ReleaseSupporrtAddOn before the new one is
		/// connected and its client reference incremented. The title is updated whenever a second
		/// element is present, even when the first is null.
		/// </summary>
		private void _ParentViewManagementCmd_ExecEvent(OLECommandTarHndlBasicCmd obj, ref Object pvaIn, ref Object pvaOut)
		{
			try
			{
				Object[] pvaInArray = (Object[]) pvaIn;
				if (pvaInArray.Length >= 1)
				{
					if (pvaInArray[0] != null)
					{
						// Get CodeCoverageService for Object
						try
						{
							if (pCoverageObject != null)
							{
								IAdrTraceCoverageConfig oldConfigObj = this.CodeCoverageConfig;
								if (oldConfigObj != null)
								{
									oldConfigObj.DecrementCoverageClientRef();
								}
								if (_Cookie != null)
								{
									_Cookie.Disconnect();
									_Cookie = null;
								}
								if (Marshal.IsComObject(pCoverageObject)) Marshal.ReleaseComObject(pCoverageObject);
								pCoverageObject = null;
							}
							_CodeCoverageEvents = new CodeCoverageEvents(this);
							// The event connection is made only for a COM object; no connection
							// point is set up for a managed provider.
							if (Marshal.IsComObject(pvaInArray[0])) _Cookie = new AxHost.ConnectionPointCookie(pvaInArray[0], _CodeCoverageEvents, typeof(_UDECodeCoverageEvents));
							pCoverageObject = pvaInArray[0] as ICodeCoverageService;

							// increment reference counter to coverage provider
							IAdrTraceCoverageConfig configObj = this.CodeCoverageConfig;
							if (configObj != null)
							{
								configObj.IncrementCoverageClientRef();
							}

							// get UEC UseCaseTemplate Collection ------------
							if (pvaInArray.Length >= 3)
							{
								if (_UECCookie != null)
								{
									try
									{
										_UECCookie.Disconnect();
									}
									catch (Exception) { }
									_UECCookie = null;
								}
								if (pUECUseCaseCollection != null)
								{
									if (Marshal.IsComObject(pUECUseCaseCollection)) Marshal.ReleaseComObject(pUECUseCaseCollection);
									pUECUseCaseCollection = null;
								}
								pUECUseCaseCollection = pvaInArray[2] as IUECUseCaseTraceTemplateCollection;
								if (pUECUseCaseCollection != null)
								{
									try
									{
										_UECTemplateCollectionEvents = new CoverageUseCaseTemplateCollectionEvents(this);
										if (Marshal.IsComObject(pUECUseCaseCollection)) _UECCookie = new AxHost.ConnectionPointCookie(pUECUseCaseCollection, _UECTemplateCollectionEvents, typeof(_UECUseCaseTemplateCollectionEvents));
									}
									catch (Exception)
									{
									}
								}
							}

							// notify initial availability to windows
							foreach (Control c in tabControl1.Controls)
							{
								// Pages and the report helper are told a provider exists before
								// any data notification is posted.
								CoverageCtrlBaseTabPage baseTab = c as CoverageCtrlBaseTabPage;
								if (baseTab != null)
								{
									baseTab.CoverageServiceAvailable();
								}
							}
							_HTMLReport.CoverageServiceAvailable();

							// After master / interface pointer change all observers should be updated
							ICodeCoverageService pService = this.CodeCoverageService;
							if (pService != null)
							{
								ICodeCoverageResultObj resultObj = pService.CodeCoverageResultObj as ICodeCoverageResultObj;
								if (resultObj != null)
								{
									// Without this, a provider that already holds results would
									// show nothing until its next event, so an existing range
									// count posts the same notification; 3 ranges posts (3,
									// false).
									int iCntRanges = resultObj.AvailableRanges;
									if (iCntRanges > 0)
									{
										// manually fake trigger of event
										InvokeNewCodeCoverageSamplesAvailable(iCntRanges, false);
									}
									// The result object is released right after its count is read;
									// nothing here keeps it.
									if (Marshal.IsComObject(resultObj)) Marshal.ReleaseComObject(resultObj);
								}
							}
						}
						catch (Exception)
						{
						}
					}
				}
				if (pvaInArray.Length >= 2)
				{
					// A suffix of Core0 gives the title "Code Coverage Core0".
					CurrentTitle = _TraceCoverageWindowName + " " + pvaInArray[1].ToString();
				}
			}
			catch (Exception)
			{
			}
		}

    /// <summary>
    /// On a right click the menu is rebuilt from scratch. The page under the cursor adds its own
    /// items, then the window adds a close-all item when report pages exist and always adds an item
    /// to open an existing report. Hit testing uses GetTabRect in tab-control coordinates, which
    /// are converted to screen coordinates to show the menu.
    /// </summary>
    private void tabControl1_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        if (_TabPopupMenu != null)
        {
          _TabPopupMenu.Dispose();
        }
        ContextMenuStrip popupMenu = new System.Windows.Forms.ContextMenuStrip();
        _TabPopupMenu = popupMenu;

        Point currentPosition = new Point(e.X, e.Y);
        for (int iIndex = 0; iIndex < tabControl1.TabCount; iIndex++)
        {
          if (tabControl1.GetTabRect(iIndex).Contains(currentPosition))
          {
            Control control = tabControl1.GetControl(iIndex);

            CodeCoverageChartRangePage chartRangePage = control as CodeCoverageChartRangePage;
            if (chartRangePage != null)
            {
              chartRangePage.FillContextMenu(popupMenu);
              // Each break stops the search after the first tab whose header contains the point.
              break;
            }

            CodeCoverageReportPage reportPage = control as CodeCoverageReportPage;
            if (reportPage != null)
            {
              reportPage.FillContextMenu(popupMenu);
              break;
            }

            CoverageUECTemplatePage uecPage = control as CoverageUECTemplatePage;
            if (uecPage != null)
            {
              uecPage.FillContextMenu(popupMenu);
              break;
            }
          }
        }

        if (this.CountOfReportPages > 0)
        {
          ToolStripMenuItem menuItemCloseAllReportPages = new ToolStripMenuItem(string.Format("Close all report pages"));
          menuItemCloseAllReportPages.Click += new EventHandler(menuItemCloseAllReportPages_Click);
          popupMenu.Items.Add(menuItemCloseAllReportPages);
        }

        ToolStripMenuItem menuItemOpenExistingReportPage = new ToolStripMenuItem(string.Format("Open existing report page"));
        menuItemOpenExistingReportPage.Click += new EventHandler(menuItemOpenExistingReportPage_Click);
        popupMenu.Items.Add(menuItemOpenExistingReportPage);

        if (popupMenu.Items.Count > 0)
        {
          popupMenu.Show(tabControl1.PointToScreen(currentPosition));
        }
      }
    }

    void menuItemCloseAllReportPages_Click(object sender, EventArgs e)
    {
      this.RemoveAllReportPages();
    }

    void menuItemOpenExistingReportPage_Click(object sender, EventArgs e)
    {
      // Opening an existing report goes through the report helper, which receives this control as
      // a parameter.
      _HTMLReport.OpenHTMLExistingHTMLReport(this);
    }

	#region Registration Functions
	/// <summary>
	/// The .NET COM registration process calls this for the type, and registration itself is left
	/// to the view server base class.
	/// </summary>
	[ComRegisterFunction()]
	public static void RegisterMCDSViewSrvFunction(Type tp)
	{
      IxmeVex.NetViewSrv.ViewSrvImpl.RegisterFunction(tp);
	}

	[ComUnregisterFunction()]
	public static void UnregisterMCDSViewSrvFunction(Type tp)
	{
      IxmeVex.NetViewSrv.ViewSrvImpl.UnregisterFunction(tp);
	}
	#endregion
  }
}
