/*
 * Shows the attached profiling source and edits the view server's HTML report settings, with a
 * preview list of the ranges the report would contain. The view server's events drive the page: a
 * newly available source refills every control, while new profiling results only regenerate the
 * preview. RefreshPage copies the report settings into the controls with _bFilling set, so the
 * change handlers do not mark the page modified. Apply, inherited from SetupPage, writes the
 * settings back through _ApplySettings and then clears the modified flag.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// First tab of the profiling window: the attached profiling source and the settings of the HTML reports
    /// (automatic report at the end of processing, report root path, file name mask, range masks) with the ranges the
    /// masks match
    /// </summary>
    [ComVisible(false)]
    public class ProfilingSetupPage : SetupPage
    {
        private Label _SourceLabel;
        private CheckBox _GenReportCheck;
        private CheckBox _ShowReportCheck;
        private TextBox _ReportPathBox;
        private TextBox _FileNameMaskBox;
        private TextBox _RangeMasksBox;
        private Button _ApplyButton;
        private ListView _PreviewList;
        /// <summary>
        /// True only while RefreshPage writes into the controls. The TextChanged and CheckedChanged
        /// events raised by those assignments must not count as user edits.
        /// </summary>
        private bool _bFilling;

        public ProfilingSetupPage()
        {
            InitializeComponent();
        }

        protected override void _NewViewServerAvailable()
        {
            // These handlers are removed in _RemoveViewServer with equal delegates. Keep both
            // lists in step, or the page keeps receiving events from a server it no longer shows.
            ViewServer.ProfilingSourceAvailableEvent += new ProfilingSourceAvailableEventHandler(ViewServer_ProfilingSourceAvailableEvent);
            ViewServer.ProfilingEvent += new ProfilingEventHandler(ViewServer_ProfilingEvent);
        }

        protected override void _RemoveViewServer()
        {
            ViewServer.ProfilingSourceAvailableEvent -= new ProfilingSourceAvailableEventHandler(ViewServer_ProfilingSourceAvailableEvent);
            ViewServer.ProfilingEvent -= new ProfilingEventHandler(ViewServer_ProfilingEvent);
        }

        protected override bool _InitPage()
        {
            RefreshPage();
            return true;
        }

        public override void RestoreSetting()
        {
            RefreshPage();
        }

        /// <summary>
        /// Shows the source and the current report settings
        /// </summary>
        public override void RefreshPage()
        {
            if (ViewServer == null)
                return;
            // Set before any control is touched. Every assignment below fires Settings_Changed.
            _bFilling = true;
            if (ViewServer.ProfilingSource != null)
                _SourceLabel.Text = String.Format("Profiling source: {0} ({1})", ViewServer.ProfilingSourceName,
                    ViewServer.IsTraceProfiling ? "trace profiling" : "instruction pointer polling");
            else
                _SourceLabel.Text = "No profiling source attached";
            ProfilingHTMLReport report = ViewServer.HTMLReport;
            _GenReportCheck.Checked = report.GenReportAfterEndOfProcessing;
            _ShowReportCheck.Checked = report.ShowAutomatedGeneratedReportInBrowser;
            _ReportPathBox.Text = report.ReportFilePath ?? "";
            _FileNameMaskBox.Text = report.ReportFileNameMask ?? "";
            // The masks appear one per line. Copying the collection into a list turns it into the
            // string array that Lines expects.
            _RangeMasksBox.Lines = new System.Collections.Generic.List<string>(report.RangeMaskCollection).ToArray();
            report.GenerateHTMLReportsPreview(_PreviewList);
            _bFilling = false;
            // Cleared last, because the controls now match the stored settings and nothing is
            // pending.
            SettingsModified = false;
        }

        protected override void _ApplySettings()
        {
            ProfilingHTMLReport report = ViewServer.HTMLReport;
            report.GenReportAfterEndOfProcessing = _GenReportCheck.Checked;
            report.ShowAutomatedGeneratedReportInBrowser = _ShowReportCheck.Checked;
            report.ReportFilePath = _ReportPathBox.Text;
            report.ReportFileNameMask = _FileNameMaskBox.Text;
            // The collection is replaced, not merged. Each non-blank line becomes one trimmed
            // mask, so the lines " a*", "", "b?" leave the collection as "a*", "b?".
            report.RangeMaskCollection.Clear();
            foreach (string strMask in _RangeMasksBox.Lines)
            {
                if (strMask.Trim().Length > 0)
                    report.RangeMaskCollection.Add(strMask.Trim());
            }
            // The preview is rebuilt so the list shows what the new masks match.
            report.GenerateHTMLReportsPreview(_PreviewList);
        }

        public override NetViewServerHelpId.HelpIdEnum GetHelpTopicId()
        {
            return NetViewServerHelpId.HelpIdEnum.ProfilingSetupPage;
        }

        private void ViewServer_ProfilingSourceAvailableEvent()
        {
            RefreshPage();
        }

        /// <summary>New results: the preview lists what the automatic report would write of them</summary>
        private void ViewServer_ProfilingEvent(object sender, ProfilingStateEventsArgs e)
        {
            ViewServer.HTMLReport.GenerateHTMLReportsPreview(_PreviewList);
        }

        private void Settings_Changed(object sender, EventArgs e)
        {
            // Any user edit marks the page as modified until Apply or the next RefreshPage.
            if (!_bFilling)
                SettingsModified = true;
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            // _ApplySettings reads ViewServer.HTMLReport, so nothing is applied without a view
            // server.
            if (ViewServer != null)
                Apply();
        }

        private void InitializeComponent()
        {
            _SourceLabel = new Label();
            _GenReportCheck = new CheckBox();
            _ShowReportCheck = new CheckBox();
            _ReportPathBox = new TextBox();
            _FileNameMaskBox = new TextBox();
            _RangeMasksBox = new TextBox();
            _ApplyButton = new Button();
            _PreviewList = new ListView();
            SuspendLayout();

            _SourceLabel.Location = new Point(8, 8);
            _SourceLabel.Size = new Size(500, 20);
            _GenReportCheck.Text = "Generate HTML report of the range masks at the end of profiling";
            _GenReportCheck.Location = new Point(8, 34);
            _GenReportCheck.Size = new Size(500, 20);
            _ShowReportCheck.Text = "Show the automatically generated report";
            _ShowReportCheck.Location = new Point(8, 58);
            _ShowReportCheck.Size = new Size(500, 20);
            Label pathLabel = new Label { Text = "Report root path:", Location = new Point(8, 88), Size = new Size(120, 20) };
            _ReportPathBox.Location = new Point(130, 86);
            _ReportPathBox.Size = new Size(370, 20);
            Label maskLabel = new Label { Text = "Report file name:", Location = new Point(8, 114), Size = new Size(120, 20) };
            _FileNameMaskBox.Location = new Point(130, 112);
            _FileNameMaskBox.Size = new Size(370, 20);
            Label rangesLabel = new Label { Text = "Range masks (* and ?):", Location = new Point(8, 140), Size = new Size(120, 32) };
            _RangeMasksBox.Multiline = true;
            _RangeMasksBox.ScrollBars = ScrollBars.Vertical;
            _RangeMasksBox.Location = new Point(130, 138);
            _RangeMasksBox.Size = new Size(370, 90);
            _ApplyButton.Text = "Apply";
            _ApplyButton.Location = new Point(425, 236);
            _ApplyButton.Size = new Size(75, 23);
            Label previewLabel = new Label { Text = "Ranges in the report:", Location = new Point(8, 266), Size = new Size(120, 32) };
            _PreviewList.View = View.Details;
            _PreviewList.Location = new Point(130, 266);
            _PreviewList.Size = new Size(370, 120);
            _PreviewList.Columns.Add("Range", 110);
            _PreviewList.Columns.Add("Type", 60);
            _PreviewList.Columns.Add("Address", 80);
            _PreviewList.Columns.Add("Length", 70);
            _PreviewList.Columns.Add("CPU time %", 50);

            _GenReportCheck.CheckedChanged += new EventHandler(Settings_Changed);
            _ShowReportCheck.CheckedChanged += new EventHandler(Settings_Changed);
            _ReportPathBox.TextChanged += new EventHandler(Settings_Changed);
            _FileNameMaskBox.TextChanged += new EventHandler(Settings_Changed);
            _RangeMasksBox.TextChanged += new EventHandler(Settings_Changed);
            _ApplyButton.Click += new EventHandler(ApplyButton_Click);

            Controls.AddRange(new Control[] { _SourceLabel, _GenReportCheck, _ShowReportCheck, pathLabel, _ReportPathBox,
                                              maskLabel, _FileNameMaskBox, rangesLabel, _RangeMasksBox, _ApplyButton, previewLabel, _PreviewList });
            Name = "ProfilingSetupPage";
            ResumeLayout(false);
        }
    }
}
