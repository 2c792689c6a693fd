/*
 * Hosts the profiling window as a COM-registered view server: a tab control whose pages show
 * profiling results, HTML reports and one use-case template page, all fed by a single bound
 * profiling source. The parent sends a source name or a source object through a routed command,
 * and DetectIPProfilingService then binds that source, connects its state events and, for trace
 * profiling, adds trace-specific pages. Source callbacks arrive through the Notify…Invoke methods,
 * which queue work onto the UI thread with BeginInvoke and then re-raise this class's events to
 * the pages. The current view mode decides which result pages exist, and ReorganizeTabPageIndex
 * renumbers all pages after every layout change.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.IO;

using System.Runtime.InteropServices;
using Microsoft.Win32;

using System.Windows.Forms;

using IxmeVex.NetViewSrv;
using IxmeVex.NetGUI;

using UDELib;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Function Server dedicated to Profiling
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), ProgId("UDESTK.ProfilingWin.5.2")]
    [Guid("9ace930b-d530-4fed-8aec-a1862ed34d7d")]
    [ClassInterface(ClassInterfaceType.None)]
    [ViewSrvComponentAttribute("UDEProfilingWin")]
    [ViewSrvTitleAttribute("UDE Profiling Support Window")]
    [ViewServerParentAttribute("8044fe30-cdf8-4783-b776-3aae926746d3")]
    [ViewSrvMultiInstanceAttribute(false)]
    public class ProfilingWindow : ViewSrvImpl
    {
        /// <summary>
        /// Helper used to open help topics and to supply the user data path.
        /// </summary>
        UDEInstInfoHelper InstInfo;
        /// <summary>
        /// Holds the message of exceptions that cleanup, settings restore, settings store and
        /// source release catch and swallow, so those failures do not leave the view server
        /// callbacks.
        /// </summary>
        string _LastErrorMsg;

        /// <summary>
        /// Profiling Object
        /// </summary>
        IUDEProfilingSupport _ProfilingSource;

        /// <summary>
        /// Profiling Object Version 2,
        /// </summary>
        protected IUDEProfilingSupport2 _ProfilingSource2;
        /// <summary>
        /// UEC Trace Use-Case connections
        /// </summary>
        protected IUECUseCaseTraceTemplateCollection pUECUseCaseCollection;
        /// <summary>
        /// Supress notification a closed configuration setup
        /// </summary>
        bool _bSupressTraceUseCaseSetupDisconnectEvent;

        /// <summary>
        /// Connection point cookie
        /// </summary>
        protected System.Windows.Forms.AxHost.ConnectionPointCookie _Cookie;
        /// <summary>
        /// State
        /// </summary>
        protected ProfilingStateEvents _ProfilingStateEvents;
        /// <summary>
        /// UEC template connection
        /// </summary>
        protected System.Windows.Forms.AxHost.ConnectionPointCookie _UECCookie;
        /// <summary>
        /// UEC State
        /// </summary>
        protected UseCaseTemplateCollectionEvents _UECTemplateCollectionEvents;

        /// <summary>
        /// The only tab control; it hosts every page. Pages are matched by exact runtime type
        /// (GetType() ==), so the type-based add, remove and find helpers do not match a subclass
        /// of a page type.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;

        /// <summary>
        /// Name of profiling source
        /// </summary>
        string _strProfilingSourceName;

        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Command group through which the parent routes its notifications. The constructor
        /// registers it into the base class command group collection.
        /// </summary>
        IxmeVex.NetGUI.OLECommandTarHndlGroup _ParentViewManagementGroup;
        /// <summary>
        /// The single routed command of that group. Its ExecEvent carries the profiling source name
        /// or source object from the parent.
        /// </summary>
        IxmeVex.NetGUI.OLECommandTarHndlBasicCmd _ParentViewManagementCmd;

        /// <summary>
        /// Command id of the routed parent command inside its group.
        /// </summary>
        private const uint _uiParentRouteCmdId = 1;

        /// <summary>
        /// default view mode
        /// </summary>
        const ProfilingViewMode _cDefViewMode = ProfilingViewMode.ViewModeHorizontal;

        /// <summary>
        /// Profiling HTML report objects..
        /// </summary>
        private ProfilingHTMLReport _HTMLReport;
        /// <summary>
        /// Map of HTML file path to profiling report page
        /// </summary>
        private Dictionary<string, ProfilingReportPage> _mapPathToHTMLPage;

        /// <summary>
        /// Context menu built on the last right-click. It is kept so that menu can be disposed
        /// before the next one is created.
        /// </summary>
        private ContextMenuStrip _TabPopupMenu;
        /// <summary>
        /// Tab page index
        /// </summary>
        public int _iTabIndex;
        /// <summary>
        /// Tab page index of the first report tab
        /// </summary>
        public int _iFirstReportTabIndex;
        /// <summary>
        /// Maximal number of HTML report pages..
        /// </summary>
        private const int _iMaxReportPages = 50;

        /// <summary>
        /// Starts as ViewModeUnknown, so the first assignment to ProfViewMode always differs and
        /// builds the result pages. _StoreSettingsViewSrv persists this value as a number.
        /// </summary>
        ProfilingViewMode _ViewMode = ProfilingViewMode.ViewModeUnknown;


        /// <summary>
        /// profiling view mode
        /// </summary>
        public enum ProfilingViewMode : short
        {
            /// <summary>
            /// horizontal ProfViewMode
            /// </summary>
            ViewModeHorizontal = 0,

            /// <summary>
            /// vertcal ProfViewMode
            /// </summary>
            ViewModeVertical = 1,            
            /// <summary>
            /// chart and table panels on separate tabs
            /// </summary>
            ViewModeMultiplePanels = 2,            
            /// <summary>
            /// Initial value only. FillViewModeContextMenu offers no switch items for it, and
            /// ChangeViewMode treats it as neither split mode, so leaving it adds pages without
            /// removing any.
            /// </summary>
            ViewModeUnknown = 3,
        }

        // Name for storage
        const string _ActualViewMode = "ProfViewMode";


        /// <summary>
        /// tab context menu
        /// </summary>
        private const string _cSwitchToHorizontalMenuItem = "Switch view to horizontal split mode";
        /// <summary>
        /// tab context menu
        /// </summary>
        private const string _cSwitchToVerticalMenuItem = "Switch view to vertical split mode";
        /// <summary>
        /// tab context menu
        /// </summary>
        private const string _cSwitchToTwoPagesMenuItem = "Move chart and table panels to separate tabs";

        /// <summary>
        /// last profiling event args
        /// </summary>
        private ProfilingStateEventsArgs _lastProfilingEventArgs;
        /// <summary>
        /// last profiling event args wiht profiling data
        /// </summary>
        private ProfilingStateEventsArgs _lastProfilingEventArgsWithData;

        /// <summary>
        /// Profiling event, signalling that new profiling data is available for display
        /// </summary>
        public event ProfilingEventHandler ProfilingEvent;


        /// <summary>
        /// Profiling source is attached.
        /// </summary>
        public event ProfilingSourceAvailableEventHandler ProfilingSourceAvailableEvent;

        /// <summary>
        /// Trace Use-Case collection settings were changed.
        /// </summary>
        public event TraceUseCaseCollectionSettingsChangedEventHandler TraceUseCaseCollectionSettingsChangedEvent;
        /// <summary>
        /// Trace Use-Case setup was disconnected.
        /// </summary>
        public event TraceUseCaseSetupDisconnectEventHandler TraceUseCaseSetupDisconnectEvent;
        /// <summary>
        /// Trace Use-Case parameter view has to be closed.
        /// </summary>
        public event TraceUseCaseCloseParameterViewEventHandler TraceUseCaseCloseParameterViewEvent;
        /// <summary>
        /// Trace Use-Case configuration content was changed.
        /// </summary>
        public event TraceUseCaseConfigBlockRefreshEventHandler TraceUseCaseConfigBlockRefreshEvent;

        /// <summary>
        /// type of profiling
        /// </summary>
        tagTypeOfFunctionProfiling _typeOfProfiling = tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_UNKNOWN;


        /// <summary>
        /// Constructor
        /// </summary>
        public ProfilingWindow()
        {
            // The HTML report object and the report-path map are created before
            // InitializeComponent, so they exist before any tab page is added.
            InstInfo = new UDEInstInfoHelper();
            _HTMLReport = new ProfilingHTMLReport(this);
            _mapPathToHTMLPage = new Dictionary<string, ProfilingReportPage>();

            // Command Handling Groups
            _ParentViewManagementGroup = new IxmeVex.NetGUI.OLECommandTarHndlGroup(this, "49edb00d-ed3f-4455-9511-b9be893e8f99");
            // Routes command id 1 of the parent group to _ParentViewManagementCmd_ExecEvent. That
            // handler is how the parent hands over the profiling source.
            _ParentViewManagementCmd = new OLECommandTarHndlBasicCmd(_uiParentRouteCmdId);
            _ParentViewManagementCmd.ExecEvent += _ParentViewManagementCmd_ExecEvent;
            _ParentViewManagementGroup.AddCommand(_ParentViewManagementCmd);
            _CmdGroupCol.Add(_ParentViewManagementGroup);

            // Copy and print act on the selected tab page. Each pair has an update handler that
            // enables or disables the command and an exec handler that runs it.
            DefCmds.CmdCopy.UpdateEvent += CmdCopy_UpdateEvent;
            DefCmds.CmdCopy.ExecCmd += CmdCopy_ExecCmd;

            DefCmds.CmdPrint.ExecCmd += CmdPrint_ExecCmd;
            DefCmds.CmdPrint.UpdateEvent += CmdPrint_UpdateEvent;

            // Builds the tab control and the permanent setup page. Every other page is added later
            // by view-mode changes, source detection, reports or use-case templates.
            InitializeComponent();
        }


        #region Public_Properties

        /// <summary>
        /// Profiling source object
        /// </summary>
        public IUDEProfilingSupport ProfilingSource
        {
            get { return _ProfilingSource; }
        }


        /// <summary>
        /// Profiling source object, Version 2,
        /// </summary>
        public IUDEProfilingSupport2 ProfilingSource2
        {
            get { return _ProfilingSource2; }
        }

        /// <summary>
        /// Name of profiling source
        /// </summary>
        public string ProfilingSourceName
        {
            get { return _strProfilingSourceName; }
        }


        /// <summary>
        /// Type of profiling
        /// </summary>
        public tagTypeOfFunctionProfiling TypeOfProfiling
        {
            get
            {
                // Refreshes the cached type from the version-2 source on every read. The
                // Is…Profiling properties below read only the cached field, so they reflect the
                // last refresh made here or in DetectIPProfilingService.
                if (_ProfilingSource2 != null)
                    _typeOfProfiling = _ProfilingSource2.TypeOfProfiling;

                return _typeOfProfiling;
            }
        }


        /// <summary>
        /// Gets UEC use-case collection
        /// </summary>
        public IUECUseCaseTraceTemplateCollection UECUseCaseCollection
        {
            get { return pUECUseCaseCollection; }
        }


        /// <summary>
        /// IP Poll profiling active
        /// </summary>
        public bool IsIPPollProfiling
        {
            // Compares only the cached type, so it stays false until a version-2 source has been
            // read.
            get { return tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_IP_POLLING == _typeOfProfiling; }
        }


        /// <summary>
        /// Trace profiling active
        /// </summary>
        public bool IsTraceProfiling
        {
            get
            {
                // IP trace and CFT trace both count as trace profiling. This flag decides whether
                // the function execution page is added and how ReorganizeTabPageIndex numbers the
                // tabs.
                return (tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_IP_TRACE == _typeOfProfiling) ||
                    (tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_CFT_TRACE == _typeOfProfiling);
            }
        }


        /// <summary>
        /// Trace profiling active
        /// </summary>
        public bool IsCFTTraceProfiling
        {
            // Matches CFT trace alone; IP trace is excluded here but counts in IsTraceProfiling.
            get { return (tagTypeOfFunctionProfiling.TYPEOFFUNCPROF_CFT_TRACE == _typeOfProfiling); }
        }


        /// <summary>
        /// HTML ranges report object
        /// </summary>
        public ProfilingHTMLReport HTMLReport
        {
            get { return _HTMLReport; }
        }


        /// <summary>
        /// Gets the used TabControl
        /// </summary>
        public System.Windows.Forms.TabControl TabControl
        {
            get { return tabControl1; }
        }


        /// <summary>
        /// Gets/sets disable notification about diconnected configuration...
        /// </summary>
        public bool SupressTraceUseCaseSetupDisconnectEvent
        {
            get { return _bSupressTraceUseCaseSetupDisconnectEvent; }
            // While this is set, NotifyTraceUseCaseTemplateSetupDisconnectInvoke drops disconnect
            // notifications instead of queuing them.
            set { _bSupressTraceUseCaseSetupDisconnectEvent = value; }
        }


        /// <summary>
        /// User Profile
        /// </summary>
        public DIUDECfgProfile UserProfile
        {
            get
            {
                // Returns null when no debug server or debugger object is available. The debugger
                // COM reference is released after the profile is read, but the returned profile
                // object is not released here.
                DIUDECfgProfile Profile = null;
                IUdeDbgSrv DbgSrv = GetDbgServer() as IUdeDbgSrv;
                if (DbgSrv != null)
                {
                    IUDEDebuggerInterface iDebugger = DbgSrv.ObjectModelRoot as IUDEDebuggerInterface;
                    if (iDebugger != null)
                    {
                        Profile = iDebugger.UserProfile as DIUDECfgProfile;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(iDebugger);
                    }
                }
                return Profile;
            }
        }

        #endregion


        #region Implementation of Function Server

        /// <summary>
        /// Initializes the general View Server stuff. A View Server should check
        /// the object model and prepare itself for work. After the init calls
        /// (update of caption and more stuff) a VS can start using the UI.
        /// Initialize the Function Server! This method will be called, after the
        /// core asked the UIF if it wants to handle the call. The base gives you
        /// everytime TRUE
        /// </summary>
        /// <returns></returns>
        protected override bool _InitViewSrv()
        {
            // Nothing to prepare at this point, because source binding waits for the parent's
            // routed command.
            return true;
        }


        /// <summary>
        /// Delayed initialization. Is called after the view server was sited in
        /// its container.
        /// </summary>
        protected override void _InitFuncServerIntf()
        {            
        }

        /// <summary>
        /// Performs the cleanup of the UI elements before the element is
        /// destroyed. Release all references and interfaces you have
        /// hold in the Function Server.
        /// </summary>
        protected override void _CleanupViewSrv()
        {
            // Cleanup runs in this order: the cached data set, each profiling page, the HTML
            // report, then the source and use-case collection. Only the last step is inside the
            // try block, so an exception from an earlier step leaves the source bound.
            ReleaseOldProfilingData();
            foreach (Control Ctrl in tabControl1.Controls)
            {
                ProfilingCtrlBaseTabPage CtrlPage = Ctrl as ProfilingCtrlBaseTabPage;
                if (CtrlPage != null)
                    CtrlPage.CleanupPage();
            }
            _HTMLReport.CleanupObject();
            try
            {
                ReleaseSupporrtAddOn();
            }
            catch (System.Exception ex)
            {
                _LastErrorMsg = ex.Message;
            }
        }

        /// <summary>
        /// Restores saved, persistent settings got from location dependen storage 
        /// </summary>
        protected override void _RestoreSettingsViewSrv()
        {
            try
            {
                // The mode defaults to horizontal when no storage is available.
                ProfilingViewMode restoreViewMode = _cDefViewMode;
                DIUDEStorage DIStorage = LocalStorage;

                if (DIStorage != null)
                {
                    _HTMLReport.RestoreSetting();
                    // The stored number is cast straight to the enum, so 0 restores horizontal, 1
                    // vertical and 2 separate chart and table tabs.
                    restoreViewMode = (ProfilingViewMode)(short)DIStorage.ReadLong(_ActualViewMode, 0);
                }

                // _ViewMode starts as Unknown, so this first assignment always runs ChangeViewMode
                // and creates the result pages before the loop below restores page settings.
                ProfViewMode = restoreViewMode;

                // Restores every profiling page, both the setup page from InitializeComponent and
                // the pages the mode change just added.
                foreach (Control Ctrl in tabControl1.Controls)
                {
                    ProfilingCtrlBaseTabPage CtrlPage = Ctrl as ProfilingCtrlBaseTabPage;
                    if (CtrlPage != null)
                        CtrlPage.RestoreSetting();
                }
            }
            catch (System.Exception ex)
            {
                _LastErrorMsg = ex.Message;
            }
        }

        /// <summary>
        /// Stores persistent settings to location dependent storage 
        /// </summary>
        protected override void _StoreSettingsViewSrv()
        {
            try
            {
                // The version-2 source stores its own settings first. The pages follow, then the
                // view mode, then the HTML report list.
                if (_ProfilingSource2 != null)
                    _ProfilingSource2.StoreSetting();

                // store actual settings in View Server private storage section
                foreach (Control Ctrl in tabControl1.Controls)
                {
                    ProfilingCtrlBaseTabPage CtrlPage = Ctrl as ProfilingCtrlBaseTabPage;
                    if (CtrlPage != null)
                        CtrlPage.StoreSetting();
                }

                DIUDEStorage DIStorage = LocalStorage;
                if (DIStorage != null)
                {
                    // Saves the mode as its numeric value, which _RestoreSettingsViewSrv reads
                    // back and casts to the enum.
                    DIStorage.WriteLong(_ActualViewMode, (uint)_ViewMode, 0, 5u);
                }
                _HTMLReport.StoreSetting();
            }
            catch (System.Exception ex)
            {
                _LastErrorMsg = ex.Message;
            }
        }

        /// <summary>
        /// Online help handling
        /// </summary>
        /// <param name="uiHelpContext"></param>
        protected override void _HelpFuncViewSrv(uint uiHelpContext)
        {
            // Ignores the context id and always opens the summary topic, using the trace variant
            // when trace profiling is active.
            InstInfo.ShowHelpTopicProfiling(this, NetViewServerHelpId.HelpIdEnum.ProfilingSummary, IsTraceProfiling);
        }

        #endregion


        #region Profiling window view modes, pages

        /// <summary>
        /// Gets/sets profiling view mode
        /// </summary>
        public ProfilingViewMode ProfViewMode
        {
            get { return _ViewMode; }
            // Setting goes through ChangeViewMode, which does nothing when the value is unchanged.
            set { ChangeViewMode(value); }
        }


        /// <summary>
        /// Changes profiling view mode
        /// </summary>
        private void ChangeViewMode(ProfilingViewMode ProfViewMode)
        {
            // If the mode is unchanged, no pages are rebuilt and no events are raised.
            if (_ViewMode != ProfViewMode)
            {
                // Stores old setting
                ProfilingViewMode oldViewMode = _ViewMode;
                // Actual settings is used...
                _ViewMode = ProfViewMode;

                // Both flags are true only for the horizontal and vertical split modes, where a
                // single ProfilingViewPage holds chart and table together.
                bool bOldVewModeMutiplePages = (oldViewMode == ProfilingViewMode.ViewModeHorizontal || oldViewMode == ProfilingViewMode.ViewModeVertical);
                bool bNewViewModeMutiplePages = (_ViewMode == ProfilingViewMode.ViewModeHorizontal || _ViewMode == ProfilingViewMode.ViewModeVertical);
                // Every mode other than horizontal maps to vertical orientation, including
                // MultiplePanels, where AddTabPageType ignores orientation for the chart, table
                // and function pages.
                Orientation viewOrientation = (_ViewMode == ProfilingViewMode.ViewModeHorizontal) ? Orientation.Horizontal : Orientation.Vertical;
                bool bEvent = false;

                // Vertical <-> Horizontal
                if (bOldVewModeMutiplePages & bNewViewModeMutiplePages)
                {
                    // Stops at the first page whose exact type is ProfilingViewPage.
                    foreach (Control Page in tabControl1.Controls)
                    {
                        if (Page.GetType() == typeof(ProfilingViewPage))
                        {
                            ProfilingViewPage ViewPage = Page as ProfilingViewPage;
                            if (ViewPage != null)
                            {
                                ViewPage.ChangePanelLayout(viewOrientation);
                                break;
                            }
                        }
                    }
                }
                // Change from Multiple pages to Splitview
                else if (bNewViewModeMutiplePages)
                {
                    // Separate tabs (or Unknown) to split: the separate pages are removed only
                    // when the old mode was MultiplePanels, then one view page is added. Example:
                    // MultiplePanels with trace removes the table, chart and function pages and
                    // adds a view page, which gets index 0.
                    tabControl1.SuspendLayout();
                    if (oldViewMode == ProfilingViewMode.ViewModeMultiplePanels)
                    {
                        RemoveTabPageType(typeof(ProfilingTablePage));
                        RemoveTabPageType(typeof(ProfilingChartPage));
                        RemoveTabPageType(typeof(ProfilingFunctionExecPage));
                    }
                    AddTabPageType(typeof(ProfilingViewPage), viewOrientation);
                    ReorganizeTabPageIndex();
                    tabControl1.ResumeLayout();
                    bEvent = true;
                }
                else // To two pages
                {
                    // To separate tabs: the chart page, then the function page for trace
                    // profiling, then the table page are added in that order. Each add selects its
                    // page, so the table tab ends up selected.
                    tabControl1.SuspendLayout();
                    if (bOldVewModeMutiplePages)
                        RemoveTabPageType(typeof(ProfilingViewPage));
                    AddTabPageType(typeof(ProfilingChartPage), viewOrientation);
                    if (IsTraceProfiling)
                        AddTabPageType(typeof(ProfilingFunctionExecPage), viewOrientation);
                    AddTabPageType(typeof(ProfilingTablePage), viewOrientation);
                    ReorganizeTabPageIndex();
                    tabControl1.ResumeLayout();
                    bEvent = true;
                }

                // The new pages start empty. Subscribers are told a source exists, and if the
                // cached arguments hold a data set, the last profiling event is replayed to fill
                // the pages.
                if (bEvent)
                {
                    if (ProfilingSourceAvailableEvent != null)
                        ProfilingSourceAvailableEvent();
                    if (ProfilingEvent != null && _lastProfilingEventArgs != null && _lastProfilingEventArgs.ProfilingDataSet != null)
                        ProfilingEvent(this, _lastProfilingEventArgs);
                }
            }
        }


        /// <summary>
        /// Adds a new tab page to the control
        /// </summary>
        /// <param name="type"></param>
        /// <param name="orientation"></param>
        /// <returns></returns>
        private ProfilingCtrlBaseTabPage AddTabPageType(Type type, Orientation orientation)
        {
            // Returns null for any type not listed below, and in that case nothing is added.
            ProfilingCtrlBaseTabPage CtrlPage = null;
            /// Create new control
            if (type == typeof(ProfilingViewPage))
            {
                // Only the view page receives the orientation and the trace flag at construction.
                // This is why DetectIPProfilingService rebuilds it once trace profiling is
                // detected.
                CtrlPage = new ProfilingViewPage(orientation, IsTraceProfiling);
                CtrlPage.Name = "Profiling Views";
                CtrlPage.Text = "Profiling Views";
                CtrlPage.ToolTipText = "Views of Profiling Results";
            }
            else if (type == typeof(ProfilingTablePage))
            {
                CtrlPage = new ProfilingTablePage();
                CtrlPage.Name = "Profiling Result Table";
                CtrlPage.Text = "Profiling Table";
                CtrlPage.ToolTipText = "Profiling Results Table";
            }
            else if (type == typeof(ProfilingChartPage))
            {
                CtrlPage = new ProfilingChartPage();
                CtrlPage.Name = "Profiling Chart Page";
                CtrlPage.Text = "Profiling Chart";
                CtrlPage.ToolTipText = "Profiling Results Chart";
            }
            else if (type == typeof(ProfilingFunctionExecPage))
            {
                CtrlPage = new ProfilingFunctionExecPage();
                CtrlPage.Name = "Function Execution Time Chart Page";
                CtrlPage.Text = "Function Chart";
                CtrlPage.ToolTipText = "Function Execution Time Chart";
            }
            if (CtrlPage != null)
            {
                // For the basics
                CtrlPage.Location = new System.Drawing.Point(4, 22);
                // Uses the same geometry and colors as the setup page created in
                // InitializeComponent.
                CtrlPage.Padding = new Padding(0);
                CtrlPage.Size = new System.Drawing.Size(567, 289);
                CtrlPage.BackColor = System.Drawing.SystemColors.Window;
                CtrlPage.ForeColor = System.Drawing.SystemColors.ActiveCaption;

                // ViewServer is assigned before the page is added and before InitPage and
                // RestoreSetting run.
                CtrlPage.ViewServer = this;
                tabControl1.Controls.Add(CtrlPage);

                /// Create the page
                CtrlPage.TabIndex = _iTabIndex++;
                // The index just taken from _iTabIndex is provisional. Every caller of this method
                // runs ReorganizeTabPageIndex afterwards, which overwrites it and resets the
                // counter.
                CtrlPage.HelpRequested += new HelpEventHandler(tabPages_HelpRequested);
                CtrlPage.InitPage();
                CtrlPage.RestoreSetting();

                // Each added page becomes the selected tab.
                tabControl1.SelectTab(CtrlPage);
            }
            return CtrlPage;
        }


        /// <summary>
        /// Removes a tabpage by type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool RemoveTabPageType(Type type)
        {
            // Removes only the first page of exactly this type and reports whether one was found.
            // Settings are stored before the page is cleared, detached from this window, removed
            // and disposed.
            foreach (Control Page in tabControl1.Controls)
            {
                if (Page.GetType() == type)
                {
                    ProfilingCtrlBaseTabPage BasePage = Page as ProfilingCtrlBaseTabPage;
                    if (BasePage != null)
                    {
                        BasePage.StoreSetting();
                        BasePage.ClearPage();
                        BasePage.ViewServer = null;
                        tabControl1.Controls.Remove(BasePage);
                        BasePage.Dispose();
                        return true;
                    }
                }

            }
            return false;
        }


        /// <summary>
        /// Reorganizes tabcontrol tabpages
        /// </summary>
        private void ReorganizeTabPageIndex()
        {
            // Assigns fixed indexes by page type, then numbers report pages after them. Example:
            // MultiplePanels with trace gives chart 0, function 1, table 2, setup 3 and use-case
            // page 4, and reports start at 5. Split mode without a use-case page gives view 0 and
            // setup 1, and reports start at 2.
            bool bPageUEC = false;
            // Setup first
            foreach (Control tabPage in tabControl1.Controls)
            {
                ProfilingCtrlBaseTabPage CtrlPage = tabPage as ProfilingCtrlBaseTabPage;
                if (CtrlPage != null)
                {
                    if (tabPage.GetType() == typeof(ProfilingViewPage))
                    {
                        // The view page and the chart page share index 0. They never coexist,
                        // because the split modes use the view page and MultiplePanels uses the
                        // chart page.
                        CtrlPage.TabIndex = 0;
                    }
                    else if (tabPage.GetType() == typeof(ProfilingChartPage))
                    {
                        CtrlPage.TabIndex = 0;
                    }
                    else if (tabPage.GetType() == typeof(ProfilingFunctionExecPage))
                    {
                        CtrlPage.TabIndex = 1;
                    }
                    else if (tabPage.GetType() == typeof(ProfilingTablePage))
                    {
                        CtrlPage.TabIndex = IsTraceProfiling ? 2 : 1;
                    }
                    else if (tabPage.GetType() == typeof(ProfilingSetupPage))
                    {
                        CtrlPage.TabIndex = (_ViewMode == ProfilingViewMode.ViewModeMultiplePanels) ?
                            IsTraceProfiling ? 3 : 2 : 1;
                    }
                    else if (tabPage.GetType() == typeof(ProfilingUECTemplatePage))
                    {
                        CtrlPage.TabIndex = (_ViewMode == ProfilingViewMode.ViewModeMultiplePanels) ?
                            IsTraceProfiling ? 4 : 3 : 2;
                        bPageUEC = true;
                    }
                }
            }

            // The first report index sits right after the setup page and moves up by one more when
            // a use-case page is present.
            _iFirstReportTabIndex = (_ViewMode == ProfilingViewMode.ViewModeMultiplePanels) ?
                IsTraceProfiling ? 4 : 3 : 2;
            if (bPageUEC)
                _iFirstReportTabIndex++;


            // The counter is reset so later AddReportPage calls continue numbering after the
            // existing report pages.
            _iTabIndex = _iFirstReportTabIndex;

            // Report pages..
            foreach (Control tabPage in tabControl1.Controls)
            {
                // Report pages are numbered in the order they appear in the Controls collection.
                ProfilingReportPage CtrlPage = tabPage as ProfilingReportPage;
                if (CtrlPage != null)
                {
                    CtrlPage.TabIndex = _iTabIndex++;
                }
            }
        }

        #endregion


        #region Profiling HTML Report Pages

        /// <summary>
        /// adds code coverage report page
        /// </summary>
        /// <param name="strReportPath"></param>
        /// <returns></returns>
        public ProfilingReportPage AddReportPage(string strReportPath)
        {

            // Paths are dictionary keys compared with the default ordinal, case-sensitive string
            // comparer. Two spellings of one path that differ only in case therefore open two
            // tabs.
            ProfilingReportPage hReportPage = FindReportPage(strReportPath);
            // A page that is already open is selected and refreshed instead of being duplicated.
            if (hReportPage != null)
            {
                // Select page and update..?
                tabControl1.SelectTab(hReportPage);
                hReportPage.RefreshPage();
            }
            else if (_mapPathToHTMLPage.Count < _iMaxReportPages)
            {
                // Reached only while fewer than 50 report pages are open. At 50 the method skips
                // this block and returns null.
                tabControl1.SuspendLayout();
                hReportPage = new ProfilingReportPage();
                FileInfo hfInfo = new FileInfo(strReportPath);

                hReportPage.Location = new System.Drawing.Point(4, 22);
                hReportPage.Name = "Code Coverage Report";
                hReportPage.Padding = new Padding(0);
                hReportPage.Size = new System.Drawing.Size(567, 289);
                // Takes the next report index from the shared counter; RemoveReportPage and
                // ReorganizeTabPageIndex renumber it later.
                hReportPage.TabIndex = _iTabIndex++;
                // Only the file name is shown on the tab, and the full path goes into the tooltip.
                hReportPage.Text = hfInfo.Name;
                string strQuickHelp = String.Format("Profiling Report {0}", strReportPath);
                hReportPage.ToolTipText = strQuickHelp;

                hReportPage.BackColor = System.Drawing.SystemColors.Window;
                hReportPage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                hReportPage.ViewServer = this;
                tabControl1.Controls.Add(hReportPage);

                /// Create the page
                hReportPage.InitPage();
                hReportPage.RestoreSetting();
                hReportPage.HelpRequested += new HelpEventHandler(tabPages_HelpRequested);

                tabControl1.SelectTab(hReportPage);

                tabControl1.ResumeLayout();

                // The page learns its path only after it has been added, initialized and selected.
                // The map entry is added last and is what the 50-page limit counts.
                hReportPage.CurrentReportPage = strReportPath;
                _mapPathToHTMLPage.Add(strReportPath, hReportPage);
            }
            return hReportPage;
        }


        /// <summary>
        /// Removes profiling report page by profiling result path
        /// </summary>
        /// <param name="strReportPath"></param>
        /// <returns></returns>
        public bool RemoveReportPage(string strReportPath)
        {
            // Returns false for an unknown path. After a removal, the remaining report pages are
            // renumbered from _iFirstReportTabIndex, which leaves _iTabIndex at the next free
            // index. Example: with reports at 3, 4 and 5, removing the one at 4 renumbers the
            // others to 3 and 4 and sets _iTabIndex to 5.
            ProfilingReportPage hReportPage = FindReportPage(strReportPath);
            if (hReportPage != null)
            {
                tabControl1.SuspendLayout();
                hReportPage.ClearPage();
                tabControl1.Controls.Remove(hReportPage);
                _mapPathToHTMLPage.Remove(strReportPath);
                hReportPage.Dispose();

                // Re-organize indexes..
                _iTabIndex = _iFirstReportTabIndex;
                foreach (Control Page in tabControl1.Controls)
                {
                    // Report pages..
                    ProfilingReportPage hReportTabPage = Page as ProfilingReportPage;
                    if (hReportTabPage != null)
                        hReportTabPage.TabIndex = _iTabIndex++;
                }
                tabControl1.ResumeLayout();
                return true;
            }
            return false;
        }



        /// <summary>
        /// Removes all opened report pages..
        /// </summary>
        public void RemoveAllReportPages()
        {
            // Does nothing when no report is open. Pages are found by walking the map, so only
            // pages registered there are closed. _iTabIndex goes back to the first report index
            // because no reports remain.
            if (_mapPathToHTMLPage.Count > 0)
            {
                tabControl1.SuspendLayout();
                foreach (KeyValuePair<string, ProfilingReportPage> myReportTab in _mapPathToHTMLPage)
                {
                    ProfilingReportPage hReportPage = myReportTab.Value;

                    hReportPage.ClearPage();

                    tabControl1.Controls.Remove(hReportPage);
                    hReportPage.Dispose();
                }
                _mapPathToHTMLPage.Clear();

                // Re-organize tab order..
                _iTabIndex = _iFirstReportTabIndex;

                tabControl1.ResumeLayout();
            }
        }


        /// <summary>
        /// count of opened report pages..
        /// </summary>
        public int CountOfReportPages
        {
            get
            {
                return _mapPathToHTMLPage.Count;
            }
        }


        /// <summary>
        /// Find profiling report page in tab controller... 
        /// </summary>
        /// <param name="strReportPath"></param>
        /// <returns></returns>
        public ProfilingReportPage FindReportPage(string strReportPath)
        {
            // Returns null for an unknown path. A null path makes ContainsKey throw
            // ArgumentNullException.
            if (_mapPathToHTMLPage.ContainsKey(strReportPath))
                return _mapPathToHTMLPage[strReportPath];
            return null;
        }

        #endregion


        #region UEC Template Pages

        /// <summary>
        /// Adds or reuses a UECTemplatePage 
        /// </summary>
        /// <param name="strTemplateName"></param>
        /// <returns></returns>
        public ProfilingUECTemplatePage AddUECTemplatePagePage(string strTemplateName)
        {
            // Only one use-case template page exists. An open one is reused and just retitled
            // below, whatever template it showed before.
            ProfilingUECTemplatePage hReportPage = FindUECTemplatePage();

            if (hReportPage != null)
            {
                // Select page and update..?
                tabControl1.SelectTab(hReportPage);
                hReportPage.RefreshPage();
            }
            else
            {
                tabControl1.SuspendLayout();
                hReportPage = new ProfilingUECTemplatePage();

                hReportPage.Location = new System.Drawing.Point(4, 22);
                hReportPage.Name = "UEC Use-Case Template";
                hReportPage.Padding = new Padding(0);
                hReportPage.Size = new System.Drawing.Size(567, 289);
                // Takes the next index from the same counter that report pages use. The index is
                // corrected only when ReorganizeTabPageIndex next runs.
                hReportPage.TabIndex = _iTabIndex++;

                hReportPage.BackColor = System.Drawing.SystemColors.Window;
                hReportPage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                hReportPage.ViewServer = this;
                tabControl1.Controls.Add(hReportPage);

                /// Create the page
                hReportPage.InitPage();
                hReportPage.RestoreSetting();
                hReportPage.HelpRequested += new HelpEventHandler(tabPages_HelpRequested);

                tabControl1.SelectTab(hReportPage);
                tabControl1.ResumeLayout();
            }

            // This test always passes, since both branches leave a page. Name, caption and tooltip
            // are set the same way for a reused page and a new one.
            if (hReportPage != null)
            {
                hReportPage.TemplateName = strTemplateName;
                hReportPage.Text = "Trace Use-Case UEC Configuration";
                string strQuickHelp = String.Format("Trace Use-Case UEC Configuration of {0}", strTemplateName);
                hReportPage.ToolTipText = strQuickHelp;
            }

            return hReportPage;
        }


        /// <summary>
        /// Find UEC Template Page..
        /// </summary>
        /// <returns></returns>
        public ProfilingUECTemplatePage FindUECTemplatePage()
        {
            // Returns the first page of exactly this type, whatever template it shows.
            foreach (Control Page in tabControl1.Controls)
            {
                // Report pages..
                if (Page.GetType() == typeof(ProfilingUECTemplatePage))
                {
                    return Page as ProfilingUECTemplatePage;
                }
            }
            // not found
            return null;
        }

        /// <summary>
        /// Find UEC Template Page name..
        /// </summary>
        /// <returns></returns>
        public ProfilingUECTemplatePage FindSpecificUECTemplatePage(string strTemplateName)
        {
            foreach (Control Page in tabControl1.Controls)
            {
                // Report pages..
                if (Page.GetType() == typeof(ProfilingUECTemplatePage))
                {
                    ProfilingUECTemplatePage UECPage = Page as ProfilingUECTemplatePage;
                    // Template names are matched with string.Equals, which is ordinal and
                    // case-sensitive.
                    if (UECPage != null && UECPage.TemplateName.Equals(strTemplateName))
                        return UECPage;
                }
            }
            // not found
            return null;
        }


        /// <summary>
        /// Close UEC Template Page..
        /// </summary>
        public void CloseUECTemplatePage(bool bForceNotification)
        {
            // Removes every use-case template page found. The close event fires only when a page
            // was removed and the caller asks for it, and it fires synchronously, unlike
            // NotifyTraceUseCaseTemplateCloseParameterViewInvoke.
            bool bCloseInvoke = false;

            foreach (Control Page in tabControl1.Controls)
            {
                // Report pages..
                if (Page.GetType() == typeof(ProfilingUECTemplatePage))
                {
                    ProfilingUECTemplatePage UECTemplatePage = Page as ProfilingUECTemplatePage;
                    if (UECTemplatePage != null)
                    {
                        UECTemplatePage.ClearPage();
                        tabControl1.Controls.Remove(UECTemplatePage);
                        UECTemplatePage.Dispose();

                        bCloseInvoke = true;
                    }
                }
            }
            // Invoke notification/close
            if (bCloseInvoke && bForceNotification && TraceUseCaseCloseParameterViewEvent != null)
                TraceUseCaseCloseParameterViewEvent();
        }
        #endregion


        #region Print/Copy commands

        /// <summary>
        /// Do the printing...
        /// </summary>
        /// <param name="obj"></param>
        private void CmdPrint_ExecCmd(DefOLECommandTarHndlBasicCmd obj)
        {
            // Printing is delegated to the selected tab. A selected tab that is not a profiling
            // page leaves the command without effect.
            ProfilingCtrlBaseTabPage CtrlPage = tabControl1.SelectedTab as ProfilingCtrlBaseTabPage;
            if (CtrlPage != null)
                CtrlPage.Print();
        }


        /// <summary>
        /// enable/disable print button
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="updCmd"></param>
        private void CmdPrint_UpdateEvent(OLECommandTarHndlBasicCmd obj, UpdateCmd updCmd)
        {
            // Print stays disabled unless the selected tab is a profiling page that reports print
            // support.
            updCmd.Enable = false;
            ProfilingCtrlBaseTabPage CtrlPage = tabControl1.SelectedTab as ProfilingCtrlBaseTabPage;
            if (CtrlPage != null)
                updCmd.Enable = CtrlPage.SupportPrint;
        }


        /// <summary>
        /// Execute copy to clipboard
        /// </summary>
        /// <param name="obj"></param>
        private void CmdCopy_ExecCmd(DefOLECommandTarHndlBasicCmd obj)
        {
            // Copying is delegated to the selected profiling page, the same way as printing.
            ProfilingCtrlBaseTabPage CtrlPage = tabControl1.SelectedTab as ProfilingCtrlBaseTabPage;
            if (CtrlPage != null)
                CtrlPage.Copy();
        }


        /// <summary>
        /// enable/disable copy
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="updCmd"></param>
        private void CmdCopy_UpdateEvent(OLECommandTarHndlBasicCmd obj, UpdateCmd updCmd)
        {
            // Copy stays disabled unless the selected tab is a profiling page that reports copy
            // support.
            updCmd.Enable = false;
            ProfilingCtrlBaseTabPage CtrlPage = tabControl1.SelectedTab as ProfilingCtrlBaseTabPage;
            if (CtrlPage != null)
                updCmd.Enable = CtrlPage.SupportCopy;
        }

        #endregion


        #region Context menu fill-ins

        /// <summary>
        /// fill context menu from longpres helper
        /// </summary>
        /// <param name="tabContextMenu"></param>
        public void FillViewModeContextMenu(ContextMenuStrip tabContextMenu)
        {
            // Adds items for the two view modes other than the current one, then a separator. In
            // Unknown mode only the separator is added. Example: in vertical mode the items switch
            // to horizontal split or to separate tabs.
            switch (_ViewMode)
            {
                case ProfilingViewMode.ViewModeHorizontal:
                    {
                        ToolStripMenuItem menuItem1 = new ToolStripMenuItem(_cSwitchToVerticalMenuItem);
                        menuItem1.Click += new System.EventHandler(menuItem1_Click);
                        tabContextMenu.Items.Add(menuItem1);

                        ToolStripMenuItem menuItem3 = new ToolStripMenuItem(_cSwitchToTwoPagesMenuItem);
                        menuItem3.Click += new System.EventHandler(menuItem3_Click);
                        tabContextMenu.Items.Add(menuItem3);
                        break;
                    }

                case ProfilingViewMode.ViewModeVertical:
                    {
                        ToolStripMenuItem menuItem2 = new ToolStripMenuItem(_cSwitchToHorizontalMenuItem);
                        menuItem2.Click += new System.EventHandler(menuItem2_Click);
                        tabContextMenu.Items.Add(menuItem2);

                        ToolStripMenuItem menuItem3 = new ToolStripMenuItem(_cSwitchToTwoPagesMenuItem);
                        menuItem3.Click += new System.EventHandler(menuItem3_Click);
                        tabContextMenu.Items.Add(menuItem3);
                        break;
                    }
                case ProfilingViewMode.ViewModeMultiplePanels:
                    {
                        ToolStripMenuItem menuItem1 = new ToolStripMenuItem(_cSwitchToVerticalMenuItem);
                        menuItem1.Click += new System.EventHandler(menuItem1_Click);
                        tabContextMenu.Items.Add(menuItem1);

                        ToolStripMenuItem menuItem3 = new ToolStripMenuItem(_cSwitchToHorizontalMenuItem);
                        menuItem3.Click += new System.EventHandler(menuItem2_Click);
                        tabContextMenu.Items.Add(menuItem3);
                        break;
                    }
            }
            tabContextMenu.Items.Add(new ToolStripSeparator());
        }


        /// <summary>
        /// Adds profiling manual refresh command..
        /// </summary>
        /// <param name="tabContextMenu"></param>
        public void FillTraceRefreshContextMenu(ContextMenuStrip tabContextMenu)
        {
            // The refresh item appears only when the source needs manual refresh. The HTML report
            // adds its own items either way.
            if (ManualTraceDataRefreshEnabled)
            {
                tabContextMenu.Items.Add(new ToolStripSeparator());
                ToolStripMenuItem menuItemRefresh = new ToolStripMenuItem("Refresh profiling data");
                menuItemRefresh.Click += new System.EventHandler(menuItemR_Click);

                tabContextMenu.Items.Add(menuItemRefresh);
            }

            _HTMLReport.FillContextMenu(tabContextMenu);
        }


        /// <summary>
        /// Context menu 3 handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem3_Click(object sender, System.EventArgs e)
        {
            // menuItem1 selects vertical, menuItem2 horizontal and menuItem3 separate tabs, each
            // through ProfViewMode and therefore through ChangeViewMode.
            ProfViewMode = ProfilingViewMode.ViewModeMultiplePanels;
        }


        /// <summary>
        /// Context menu 2 handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem2_Click(object sender, System.EventArgs e)
        {
            ProfViewMode = ProfilingViewMode.ViewModeHorizontal;
        }


        /// <summary>
        /// Context menu 1 handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            ProfViewMode = ProfilingViewMode.ViewModeVertical;
        }


        /// <summary>
        /// Context menu for manauly refresh handling
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemR_Click(object sender, System.EventArgs e)
        {
            RefreshProfilingData();
        }


        /// <summary>
        /// Context menu for close all report pages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuItemCloseAllReportPages_Click(object sender, System.EventArgs e)
        {
            RemoveAllReportPages();
        }


        /// <summary>
        /// Display profiling tab context menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a right click builds a menu. Each click disposes and replaces the previous
            // menu, so at most one menu object is kept.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (_TabPopupMenu != null)
                {
                    _TabPopupMenu.Dispose();
                }
                ContextMenuStrip tabContextMenu = new ContextMenuStrip();
                _TabPopupMenu = tabContextMenu;
                // point where the mouse is clicked.
                System.Drawing.Point p = new System.Drawing.Point(e.X, e.Y);

                // find the tab which is clicked
                for (int i = 0; i < tabControl1.TabCount; i++)
                {
                    // Hit-tests the tab headers and uses only the first tab that contains the
                    // point. Report and use-case pages add their own items; other pages add none.
                    if (tabControl1.GetTabRect(i).Contains(p))
                    {
                        Control Page = tabControl1.GetControl(i);
                        ProfilingReportPage reportPage = Page as ProfilingReportPage;
                        if (reportPage != null)
                        {
                            reportPage.FillContextMenu(tabContextMenu);
                        }
                        else
                        {
                            ProfilingUECTemplatePage templPage = Page as ProfilingUECTemplatePage;
                            if (templPage != null)
                            {
                                templPage.FillContextMenu(tabContextMenu);
                            }
                        }
                        break;
                    }
                }
                // Close all..?
                if (CountOfReportPages > 0)
                {
                    // Close-all is offered whenever report pages are open, whichever tab was
                    // clicked.
                    ToolStripMenuItem menuItemCloseAll = new ToolStripMenuItem(String.Format("Close all report pages"));
                    menuItemCloseAll.Click += new System.EventHandler(menuItemCloseAllReportPages_Click);

                    tabContextMenu.Items.Add(menuItemCloseAll);
                }

                // The HTML report adds its tab-level items last.
                _HTMLReport.FillTabContextMenu(tabContextMenu);

                // The menu is shown only if at least one contributor added an item.
                if (tabContextMenu.Items.Count > 0)
                    tabContextMenu.Show(tabControl1.PointToScreen(p));
            }
        }


        #endregion


        /// <summary>
        /// Handles notification from parent function server
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="pvaIn"></param>
        /// <param name="pvaOut"></param>
        private void _ParentViewManagementCmd_ExecEvent(IxmeVex.NetGUI.OLECommandTarHndlBasicCmd obj, ref object pvaIn, ref object pvaOut)
        {
            // pvaIn must be an object array. Any other value, a null first element or any failing
            // call throws, and the final catch swallows the exception, so the command then does
            // nothing.
            try
            {
                object[] paraArray = (object[])pvaIn;
                if (paraArray.Length >= 1)
                {
                    // A string first element names the profiling source to look up in the
                    // debugger. An optional second element is the window title.
                    if (paraArray[0].GetType() == typeof(System.String))
                    {
                        string strProfilingSource = paraArray[0].ToString();

                        // Rebinds only when no source is bound or the name has changed. The same
                        // name again leaves the binding untouched and only updates the title.
                        if (_ProfilingSource == null || (_strProfilingSourceName == null || strProfilingSource != _strProfilingSourceName))
                        {
                            ReleaseSupporrtAddOn();
                            _strProfilingSourceName = strProfilingSource;
                            DetectIPProfilingService(false, null);
                        }
                        if (paraArray.Length >= 2)
                            base.CurrentTitle = paraArray[1].ToString();
                    }
                    else
                    {
                        // With a non-string first element and three or more entries, the third
                        // entry is a use-case template collection that replaces the current one.
                        if (paraArray.Length >= 3)
                        {
                            // The old collection's event connection is disconnected (failures
                            // ignored) and its COM reference released before the new collection is
                            // taken.
                            if (_UECCookie != null)
                            {
                                try
                                {
                                    _UECCookie.Disconnect();
                                }
                                catch (System.Exception) { }
                                _UECCookie = null;
                            }
                            if (pUECUseCaseCollection != null)
                            {
                                if (System.Runtime.InteropServices.Marshal.IsComObject(pUECUseCaseCollection)) System.Runtime.InteropServices.Marshal.ReleaseComObject(pUECUseCaseCollection);
                                pUECUseCaseCollection = null;
                            }
                            // A third entry that does not implement the collection interface
                            // leaves the field null and connects no events.
                            pUECUseCaseCollection = paraArray[2] as IUECUseCaseTraceTemplateCollection;

                            // Add Update notification
                            if (pUECUseCaseCollection != null)
                            {
                                try
                                {
                                    _UECTemplateCollectionEvents = new UseCaseTemplateCollectionEvents(this);
                                    // The event sink is connected only for COM objects, so a
                                    // managed collection gets no notifications through this path.
                                    if (System.Runtime.InteropServices.Marshal.IsComObject(pUECUseCaseCollection)) _UECCookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(pUECUseCaseCollection, _UECTemplateCollectionEvents, typeof(_UECUseCaseTemplateCollectionEvents));
                                }
                                catch (System.Exception) { }
                            }
                        }

                        // The first entry is then treated as the profiling source object itself,
                        // but only when no source is bound yet. On success the title gets the
                        // trace prefix.
                        if (_ProfilingSource == null)
                        {
                            object UnkTraceProfilingSupport = paraArray[0];
                            if (DetectIPProfilingService(true, UnkTraceProfilingSupport) &&
                                paraArray.Length >= 2)
                                base.CurrentTitle = "Profiling (trace) " + paraArray[1].ToString();
                        }
                    }
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Public entry to the same summary help topic that _HelpFuncViewSrv opens.
        /// </summary>
        public void ShowHelpMainTopic()
        {
            InstInfo.ShowHelpTopicProfiling(this, NetViewServerHelpId.HelpIdEnum.ProfilingSummary, IsTraceProfiling);
        }


        /// <summary>
        /// Each page supplies its own topic id, and the trace flag selects the topic variant.
        /// </summary>
        private void tabPages_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            ProfilingCtrlBaseTabPage hProfilingPage = sender as ProfilingCtrlBaseTabPage;
            if (hProfilingPage != null)
            {
                InstInfo.ShowHelpTopicProfiling(this, hProfilingPage.GetHelpTopicId(), IsTraceProfiling);
            }
        }
        /// <summary>
        /// Gets UDE user data path
        /// </summary>
        public string UserDataPath
        {
            get
            {
                return InstInfo.UserDataPath;
            }
        }

        /// <summary>
        /// Trace data has to be refreshed manually..
        /// </summary>
        public bool ManualTraceDataRefreshEnabled
        {
            get
            {
                // False when no source is bound or the source lacks the refresh interface.
                // Otherwise true if the hardware flag is nonzero or the automatic-processing flag
                // is 0.
                bool bManualRefreshEnabled = false;

                IAdrTraceProxyClientRefresh hClientRefresh = _ProfilingSource as IAdrTraceProxyClientRefresh;
                if (hClientRefresh != null)
                {
                    bManualRefreshEnabled = (hClientRefresh.ManualRefreshRequiredByHW != 0);
                    if (!bManualRefreshEnabled)
                        bManualRefreshEnabled = (hClientRefresh.AllowAutomaticTraceResultProcessing == 0);
                }

                return bManualRefreshEnabled;
            }
        }


        /// <summary>
        /// Manual refresh of trace profiling results
        /// </summary>
        public void RefreshProfilingData()
        {
            // Does nothing for sources that do not implement the refresh interface.
            IAdrTraceProxyClientRefresh hClientRefresh = _ProfilingSource as IAdrTraceProxyClientRefresh;
            if (hClientRefresh != null)
            {
                hClientRefresh.StartClientRefresh();
            }
        }


        /// <summary>
        /// Release old profiling supports
        /// </summary>
        private void ReleaseSupporrtAddOn()
        {
            // _ProfilingSource2 is the same object as _ProfilingSource, cast to the richer
            // interface, so one release clears both fields. Its client reference count is
            // decremented first, pairing the IncrementClientRef in DetectIPProfilingService.
            if (_ProfilingSource2 != null)
            {
                _ProfilingSource2.DecrementClientRef();                

                if (_Cookie != null)
                {
                    // The event sink is disconnected before the COM reference is released.
                    _Cookie.Disconnect();
                    _Cookie = null;
                }
                if (System.Runtime.InteropServices.Marshal.IsComObject(_ProfilingSource2)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_ProfilingSource2);

                _ProfilingSource2 = null;
                _ProfilingSource = null;
            }
            else if (_ProfilingSource != null)
            {
                if (_Cookie != null)
                {
                    _Cookie.Disconnect();
                    _Cookie = null;
                }
                if (System.Runtime.InteropServices.Marshal.IsComObject(_ProfilingSource)) System.Runtime.InteropServices.Marshal.ReleaseComObject(_ProfilingSource);
                _ProfilingSource = null;
            }
            // Use-case collection cleanup is guarded on its own, so a failure there is only
            // recorded. Failures in the source part above reach the caller.
            try
            {
                if (_UECCookie != null)
                {
                    _UECCookie.Disconnect();
                    _UECCookie = null;
                }                
                if (pUECUseCaseCollection != null)
                {
                    if (System.Runtime.InteropServices.Marshal.IsComObject(pUECUseCaseCollection)) System.Runtime.InteropServices.Marshal.ReleaseComObject(pUECUseCaseCollection);
                    pUECUseCaseCollection = null;
                }
            }
            catch (System.Exception ex)
            {
                _LastErrorMsg = ex.Message;
            }
        }


        /// <summary>
        /// release interfaces form old profiling data..
        /// </summary>
        private void ReleaseOldProfilingData()
        {
            // Releases the references held by the last data set that carried data and forgets it.
            // _lastProfilingEventArgs is not cleared here.
            if (_lastProfilingEventArgsWithData != null)
            {
                ProfilingDataSet OldMyProfilingData = _lastProfilingEventArgsWithData.ProfilingDataSet;
                if (OldMyProfilingData != null)
                    OldMyProfilingData.ReleaseReferences();

                _lastProfilingEventArgsWithData = null;                   
            }
        }



        /// <summary>
        /// Tries to detect IP/Trace profiling service..
        /// </summary>
        /// <returns></returns>
        private bool DetectIPProfilingService(bool bFromTrace, object pUnkTraceProfilingSupport)
        {
            // Does nothing when a source is already bound and then returns true. Returns false
            // when no source could be found or cast.
            if (_ProfilingSource == null)
            {
                if (bFromTrace)
                {
                    // From a trace notification the object is the source itself and supplies its
                    // own name. Otherwise the source is looked up by the name stored from the
                    // parent.
                    _ProfilingSource = pUnkTraceProfilingSupport as IUDEProfilingSupport;
                    if (_ProfilingSource != null)
                        _strProfilingSourceName = _ProfilingSource.ProfilingSourceName;

                }
                else
                    _ProfilingSource = GetProfilingSource();
                if (_ProfilingSource != null)
                {
                    // Connect for connection
                    try
                    {
                        // The state-event sink is connected only for COM sources. A failed
                        // connection is swallowed and leaves the source bound without events.
                        _ProfilingStateEvents = new ProfilingStateEvents(this);
                        if (System.Runtime.InteropServices.Marshal.IsComObject(_ProfilingSource)) _Cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(_ProfilingSource, _ProfilingStateEvents, typeof(_UDEProfilingStateEvents));
                    }
                    catch (System.Exception) { }

                    // Extra setup only for version-2 sources: the profiling type is cached, a
                    // client reference is taken, and the source restores its settings from this
                    // window's storage.
                    _ProfilingSource2 = _ProfilingSource as IUDEProfilingSupport2;
                    if (_ProfilingSource2 != null)
                    {
                        _typeOfProfiling = _ProfilingSource2.TypeOfProfiling;
                        _ProfilingSource2.IncrementClientRef();
                        _ProfilingSource2.RestoreSettings(this.LocalStorage);

                        //  additional page is added, adn re-organized..
                        if (IsTraceProfiling)
                        {
                            // Trace profiling needs extra pages. In separate-tab mode the function
                            // execution page is added. In the other modes the view page is
                            // recreated so it is built with the trace flag. Saved HTML reports are
                            // then restored.
                            tabControl1.SuspendLayout();
                            if (_ViewMode == ProfilingViewMode.ViewModeMultiplePanels)
                            {
                                AddTabPageType(typeof(ProfilingFunctionExecPage), Orientation.Horizontal);
                            }
                            else
                            {
                                RemoveTabPageType(typeof(ProfilingViewPage));
                                AddTabPageType(typeof(ProfilingViewPage), (_ViewMode == ProfilingViewMode.ViewModeHorizontal) ? Orientation.Horizontal : Orientation.Vertical);
                            }
                            ReorganizeTabPageIndex();
                            _HTMLReport.RestoreHTMLReportsFromStg();
                            tabControl1.ResumeLayout();
                        }
                    }
                    // Raised for every newly bound source, whether version 2 or not.
                    if (ProfilingSourceAvailableEvent != null)
                    {
                        ProfilingSourceAvailableEvent();
                    }
                    // Notify about about traceuse cases
                    if (_ProfilingSource2 != null)
                    {
                        // A synthetic stopped-to-stopped change that is not from a callback makes
                        // NotifyProfilingStateChange read the current data set once. The data is
                        // shown only if it contains ranges.
                        uint eTempState = ProfilingStateEventsArgs.EnumState(tagPRunState.PRS_PROGRAM_STOPPED);
                        NotifyProfilingStateChangeInvoke(eTempState, eTempState, false); 
                    }                    
                }
            }
            return (_ProfilingSource != null);
        }


        /// <summary>
        /// Gets profiling source object of type IUDEProfilingSupport
        /// </summary>
        /// <returns></returns>
        private IUDEProfilingSupport GetProfilingSource()
        {
            // Walks the debugger's profiling sources and returns the first whose name equals
            // _strProfilingSourceName (ordinal ==), or null. Non-matching sources are released as
            // they are passed, the collection is fully released and the debugger reference is
            // released. The match is returned unreleased.
            IUDEProfilingSupport pTarProfilingSupport = null;

            IUdeDbgSrv DbgSrv = GetDbgServer() as IUdeDbgSrv;
            if (DbgSrv != null)
            {
                IUDEDebuggerInterface iDebugger = DbgSrv.ObjectModelRoot as IUDEDebuggerInterface;
                if (iDebugger != null)
                {
                    IUDEProfilingSources myProfilingSources = iDebugger.ProfilingSources as IUDEProfilingSources;
                    if (myProfilingSources != null)
                    {
                        IEnumerator myEnumerator = myProfilingSources.GetEnumerator();
                        myEnumerator.Reset();
                        while (myEnumerator.MoveNext())
                        {
                            IUDEProfilingSupport myProfilingSupport = myEnumerator.Current as IUDEProfilingSupport;
                            if (myProfilingSupport != null)
                            {
                                string pszProfilingSourceName = myProfilingSupport.ProfilingSourceName;
                                if (_strProfilingSourceName == pszProfilingSourceName)
                                {
                                    pTarProfilingSupport = myProfilingSupport;
                                    break;
                                }
                                else
                                    if (System.Runtime.InteropServices.Marshal.IsComObject(myProfilingSupport)) System.Runtime.InteropServices.Marshal.ReleaseComObject(myProfilingSupport);
                            }
                        }
                        if (System.Runtime.InteropServices.Marshal.IsComObject(myProfilingSources)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(myProfilingSources);
                    }
                    if (System.Runtime.InteropServices.Marshal.IsComObject(iDebugger)) System.Runtime.InteropServices.Marshal.ReleaseComObject(iDebugger);
                }
            }
            return pTarProfilingSupport;
        }



        #region Profiling State/Position notification

        /// <summary>
        /// Delegate for asynch invocation
        /// </summary>
        public delegate void InvokeDelegateProfilingSettingsChange();


        /// <summary>
        /// Queues NotifyProfilingSettingsChange on the UI thread. BeginInvoke needs the window
        /// handle to exist.
        /// </summary>
        public void NotifyProfilingSettingsChangeInvoke()
        {
            this.BeginInvoke(new InvokeDelegateProfilingSettingsChange(NotifyProfilingSettingsChange));
        }


        /// <summary>
        /// Raises ProfilingEvent with fresh arguments built with false. Nothing is cached.
        /// </summary>
        public void NotifyProfilingSettingsChange()
        {
            if (ProfilingEvent != null)
            {
                ProfilingStateEventsArgs args = new ProfilingStateEventsArgs(this, false);
                ProfilingEvent(this, args);
            }
        }


        /// <summary>
        /// Delegate for asynch invocation
        /// </summary>
        /// <param name="eOldState"></param>
        /// <param name="eNewState"></param>
        /// <param name="bFromCallback"></param>
        public delegate void InvokeDelegateProfilingStateChange(uint eOldState, uint eNewState, bool bFromCallback);


        /// <summary>
        /// Shutdown is handled at once on the calling thread by dropping the cached data and the
        /// source. Every other state is queued to the UI thread with the three values boxed in
        /// parameter order.
        /// </summary>
        public void NotifyProfilingStateChangeInvoke(uint eOldState, uint eNewState, bool bFromCallback)
        {
            if (ProfilingStateEventsArgs.StateEnum(eNewState) == tagPRunState.PRS_SHUTDOWN)
            {
                ReleaseOldProfilingData();
                ReleaseSupporrtAddOn();
            }
            else
            {
                Object[] Args = new Object[3];
                Args[0] = eOldState;
                Args[1] = eNewState;
                Args[2] = bFromCallback;

                this.BeginInvoke(new InvokeDelegateProfilingStateChange(NotifyProfilingStateChange), Args);
            }
        }

        /// <summary>
        /// Reads the profiling data and sends a ProfilingEvent, if subscribed
        /// </summary>
        public void NotifyProfilingStateChange(uint eOldState, uint eNewState, bool bFromCallback)
        {
            // Skipped entirely when nobody subscribes to ProfilingEvent, so no data set is read or
            // cached then.
            if (ProfilingEvent != null)
            {
                // Changes that come from a callback are always forwarded. Other changes are
                // forwarded only when they bring a data set with ranges.
                bool bUpdate = bFromCallback;

                ProfilingStateEventsArgs args = new ProfilingStateEventsArgs(this, eOldState, eNewState);

                // Trace-callback states are never cached and are forwarded only when bFromCallback
                // is true.
                if (args.NewState != tagPRunState.PRS_TRACECALLBACK)
                {
                    
                    // Cached for replay by ChangeViewMode, even when it carries no data set.
                    _lastProfilingEventArgs = args;
                    ProfilingDataSet myProfilingData = args.ProfilingDataSet;
                    if (myProfilingData != null)
                    {
                        // The previous data set's references are released before the new arguments
                        // are cached as the latest with data.
                        ReleaseOldProfilingData();
                        _lastProfilingEventArgsWithData = args;

                        // Update results after reload of config/break.
                        if (bFromCallback == false)
                        {
                            // Are there some ranges??
                            bUpdate = (myProfilingData.RangeCount > 0);
                            // Empty profiling
                            if (!bUpdate)
                            {
                                // Example: a data set with RangeCount 0 from a non-callback change
                                // releases the new data, clears both caches and raises no event.
                                // With RangeCount 3, the event is raised and the data stays
                                // cached.
                                ReleaseOldProfilingData();
                                _lastProfilingEventArgs = null;
                            }
                        }
                    }
                    
                }
                if (bUpdate)
                    ProfilingEvent(this, args);
            }
        }


        /// <summary>
        /// Delegate for asynch invocation
        /// </summary>
        /// <param name="wszHTMLReportFile"></param>
        public delegate void InvokeDelegateProfilingNewHTMLReportInvoke(string wszHTMLReportFile);


        /// <summary>
        /// Gets notification about new ranges report..
        /// </summary>
        /// <param name="wszHTMLReportFile"></param>
        public void NotifyProfilingNewHTMLReportInvoke(string wszHTMLReportFile)
        {
            // The report path is passed as the single boxed delegate argument. The HTML report
            // object handles it on the UI thread.
            Object[] Args = new Object[1];
            Args[0] = wszHTMLReportFile;

            this.BeginInvoke(new InvokeDelegateProfilingNewHTMLReportInvoke(NotifyProfilingNewHTMLReport), Args);
        }

        /// <summary>
        /// Executed from main, UI thread..
        /// </summary>
        /// <param name="wszHTMLReportFile"></param>
        public void NotifyProfilingNewHTMLReport(string wszHTMLReportFile)
        {
            _HTMLReport.NotifyProfilingNewHTMLReport(wszHTMLReportFile);
        }

        /// <summary>
        /// Delegate for asynch invocation
        /// </summary>
        public delegate void InvokeDelegateProfilingRefreshChange();


        /// <summary>
        /// Gets notification about manual trace refresh
        /// </summary>
        public void NotifyProfilingRefreshChangeInvoke()
        {
            // Queued like the other Invoke methods. NotifyProfilingRefreshChange then raises
            // ProfilingEvent with arguments built with true.
            this.BeginInvoke(new InvokeDelegateProfilingRefreshChange(NotifyProfilingRefreshChange));
        }


        /// <summary>
        /// Generate profiling event if expected..
        /// </summary>
        public void NotifyProfilingRefreshChange()
        {
            if (ProfilingEvent != null)
            {
                ProfilingStateEventsArgs args = new ProfilingStateEventsArgs(this, true);
                ProfilingEvent(this, args);
            }
        }


        /// <summary>
        /// Delegate for asynch invocation
        /// </summary>
        public delegate void InvokeDelegateTraceUseCaseTemplateCollectionSettingsChanged();


        /// <summary>
        /// Gets notification about UEC/trace use-case collection change
        /// </summary>
        public void NotifyTraceUseCaseTemplateCollectionSettingsChangedInvoke()
        {
            // Marshals to the UI thread before TraceUseCaseCollectionSettingsChangedEvent is
            // raised.
            this.BeginInvoke(new InvokeDelegateTraceUseCaseTemplateCollectionSettingsChanged(NotifyTraceUseCaseTemplateCollectionSettingsChanged));
        }


        /// <summary>
        /// Notifies about UEC/trace use-case-es
        /// </summary>
        public void NotifyTraceUseCaseTemplateCollectionSettingsChanged()
        {
            if (TraceUseCaseCollectionSettingsChangedEvent != null)
            {
                TraceUseCaseCollectionSettingsChangedEvent();
            }
        }


        /// <summary>
        /// Delegate for asynch invocation
        /// </summary>
        public delegate void InvokeDelegateTraceUseCaseTemplateSetupDisconnect();


        /// <summary>
        /// Gets notification about UEC/trace use-case setup disconnect
        /// </summary>
        public void NotifyTraceUseCaseTemplateSetupDisconnectInvoke()
        {
            // The suppression flag is checked now, on the calling thread, not when the queued call
            // runs. While it is set, the disconnect event is dropped, not deferred.
            if (!_bSupressTraceUseCaseSetupDisconnectEvent)
            {
                this.BeginInvoke(new InvokeDelegateTraceUseCaseTemplateSetupDisconnect(NotifyTraceUseCaseTemplateSetupDisconnect));
            }
        }


        /// <summary>
        /// Notifies about UEC/trace use-case-es
        /// </summary>
        public void NotifyTraceUseCaseTemplateSetupDisconnect()
        {
            if (TraceUseCaseSetupDisconnectEvent != null)
            {
                TraceUseCaseSetupDisconnectEvent();
            }
        }


        /// <summary>
        /// Delegate for asynch invocation
        /// </summary>
        public delegate void InvokeDelegateTraceUseCaseTemplateCloseParameterView();


        /// <summary>
        /// Gets notification about closing the UEC/trace use-case parameter view
        /// </summary>
        public void NotifyTraceUseCaseTemplateCloseParameterViewInvoke()
        {
            // Queued notification only; unlike CloseUECTemplatePage, it removes no page itself.
            this.BeginInvoke(new InvokeDelegateTraceUseCaseTemplateCloseParameterView(NotifyTraceUseCaseTemplateCloseParameterView));
        }


        /// <summary>
        /// Notifies about UEC/trace use-case-es
        /// </summary>
        public void NotifyTraceUseCaseTemplateCloseParameterView()
        {
            if (TraceUseCaseCloseParameterViewEvent != null)
            {
                TraceUseCaseCloseParameterViewEvent();
            }
        }



        /// <summary>
        /// Notifies about UEC/trace use-case-es
        /// </summary>
        /// <param name="strCfgBlockname"></param>
        /// <param name="uiCfgBlockIndex"></param>
        public void NotifyTraceUseCaseTemplateConfigBlockRefresh(string strCfgBlockname, uint uiCfgBlockIndex)
        {
            // Raised synchronously on the calling thread, with no UI-thread marshaling.
            if (TraceUseCaseConfigBlockRefreshEvent != null)
                TraceUseCaseConfigBlockRefreshEvent(strCfgBlockname, uiCfgBlockIndex);
        }

        #endregion

        /// <summary>
        /// Go to position in UEC/Trace-use-case UEC format
        /// </summary>
        /// <param name="uiStartAddr"></param>
        /// <param name="ePos"></param>
        public void ShowCodePosition(ulong uiStartAddr, tagTypeOfProfCodePos ePos)
        {
            // Does nothing when no version-2 source is bound.
            if (_ProfilingSource2 != null)
                _ProfilingSource2.ShowCodePosition(uiStartAddr, ePos);
        }


        #region Component Designer generated code

        /// <summary>
        /// Register function server into our registry 
        /// </summary>
        /// <param name="tp"></param>
        [ComRegisterFunction]
        public static void RegisterViewSrvFunction(System.Type tp)
        {
            // COM registration calls this because of ComRegisterFunction, and the work is handed
            // to the base class helper.
            ViewSrvImpl.RegisterFunction(tp);
        }

        /// <summary>
        /// Unregister function server from our registry 
        /// </summary>
        /// <param name="tp"></param>
        [ComUnregisterFunction]
        public static void UnregisterViewSrvFunction(System.Type tp)
        {
            // COM unregistration calls this because of ComUnregisterFunction, and the work is
            // handed to the base class helper.
            ViewSrvImpl.UnregisterFunction(tp);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(648, 386);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDown);
            {
                ProfilingSetupPage tabPage1 = new UDETraceUseCasesViewServer.ProfilingSetupPage();
                tabPage1.Location = new System.Drawing.Point(4, 22);
                tabPage1.Name = "Profiling Setup Page";
                tabPage1.Padding = new System.Windows.Forms.Padding(0);
                tabPage1.Size = new System.Drawing.Size(567, 289);
                tabPage1.TabIndex = 0;
                tabPage1.Text = "Profiling Setup";
                tabPage1.ToolTipText = "Setup of Profiling";
                tabPage1.BackColor = System.Drawing.SystemColors.Window;
                tabPage1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
                tabPage1.ViewServer = this;
                this.tabControl1.Controls.Add(tabPage1);
                tabPage1.InitPage();
                tabPage1.HelpRequested += new HelpEventHandler(tabPages_HelpRequested);
            }
            // 
            // ProfilingWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ProfilingWindow";
            this.Size = new System.Drawing.Size(648, 386);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
