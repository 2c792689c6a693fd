/*
 * Mirrors the view server's coverage settings in editable controls and writes them back on Apply.
 * RefreshPage copies the service title, the summary chart range count and the HTML report settings
 * into the controls. It runs on page init, settings restore, a newly available coverage service
 * and each settings-change event; that event is subscribed only while a view server is attached.
 * Apply reads all controls first and then assigns the settings one at a time.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Setup tab of the code coverage window: the attached coverage service, the number of ranges the summary chart
  /// shows and the settings of the HTML reports (root path, file name mask, sources, one file for all ranges)
  /// </summary>
  [ComVisible(false)]
  public class CoverageSetupPage : CoverageCtrlBaseTabPage
  {
    private Label _ServiceLabel;
    private NumericUpDown _MaxRangesBox;
    private TextBox _ReportPathBox;
    private TextBox _FileNameMaskBox;
    private CheckBox _IncludeSourcesCheck;
    private CheckBox _OneFileCheck;
    private Button _ApplyButton;

    public CoverageSetupPage()
    {
      InitializeComponent();
    }

    protected override void _NewViewServerAvailable()
    {
      // Unsubscribing in _RemoveViewServer with an equal delegate keeps a detached server from
      // refreshing this page.
      ViewServer.CodeCoverageSettingsChanged += new TraceCoverageCtrl.CodeCoverageSettingsChangeHandler(RefreshPage);
    }

    protected override void _RemoveViewServer()
    {
      ViewServer.CodeCoverageSettingsChanged -= new TraceCoverageCtrl.CodeCoverageSettingsChangeHandler(RefreshPage);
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

    public override void CoverageServiceAvailable()
    {
      RefreshPage();
    }

    /// <summary>
    /// Shows the service and the current settings
    /// </summary>
    public override void RefreshPage()
    {
      // Without a view server there is nothing to show, and the controls keep their previous
      // contents.
      if (ViewServer == null)
        return;
      _ServiceLabel.Text = (ViewServer.CodeCoverageService != null) ? String.Format("Coverage service: {0}", ViewServer.CurrentTitle) : "No code coverage service attached";
      // NumericUpDown throws for a value outside Minimum to Maximum, so the count is clamped: a
      // stored 0 shows as 1, and 250000 shows as 100000.
      _MaxRangesBox.Value = Math.Max(_MaxRangesBox.Minimum, Math.Min(_MaxRangesBox.Maximum, ViewServer.MaxSummaryChartDisplayRanges));
      CoverageHTMLReport report = ViewServer.HTMLReport;
      // Null report strings are shown as empty text.
      _ReportPathBox.Text = report.ReportFilePath ?? "";
      _FileNameMaskBox.Text = report.ReportFileNameMask ?? "";
      _IncludeSourcesCheck.Checked = report.IncludeSources;
      _OneFileCheck.Checked = report.GenAllReportsIntoOneFile;
    }

    /// <summary>
    /// Applies the settings shown on the page
    /// </summary>
    public void Apply()
    {
      // each setting written may come back as a settings change that shows the settings again: read the page first
      string strReportPath = _ReportPathBox.Text, strFileNameMask = _FileNameMaskBox.Text;
      bool bIncludeSources = _IncludeSourcesCheck.Checked, bOneFile = _OneFileCheck.Checked;
      // The spin box value lies between 1 and 100000, so the cast to int cannot overflow.
      ViewServer.MaxSummaryChartDisplayRanges = (int)_MaxRangesBox.Value;
      CoverageHTMLReport report = ViewServer.HTMLReport;
      report.ReportFilePath = strReportPath;
      report.ReportFileNameMask = strFileNameMask;
      report.IncludeSources = bIncludeSources;
      report.GenAllReportsIntoOneFile = bOneFile;
    }

    public override NetViewServerHelpId.HelpIdEnum GetHelpTopicId()
    {
      return NetViewServerHelpId.HelpIdEnum.CoverageSetupPage;
    }

    private void ApplyButton_Click(object sender, EventArgs e)
    {
      // Apply dereferences ViewServer, so the button does nothing until a view server is attached.
      if (ViewServer != null)
        Apply();
    }

    private void InitializeComponent()
    {
      _ServiceLabel = new Label();
      _MaxRangesBox = new NumericUpDown();
      _ReportPathBox = new TextBox();
      _FileNameMaskBox = new TextBox();
      _IncludeSourcesCheck = new CheckBox();
      _OneFileCheck = new CheckBox();
      _ApplyButton = new Button();
      SuspendLayout();

      _ServiceLabel.Location = new Point(8, 8);
      _ServiceLabel.Size = new Size(500, 20);
      Label maxLabel = new Label { Text = "Ranges in summary chart:", Location = new Point(8, 36), Size = new Size(140, 20) };
      _MaxRangesBox.Minimum = 1;
      _MaxRangesBox.Maximum = 100000;
      _MaxRangesBox.Location = new Point(150, 34);
      _MaxRangesBox.Size = new Size(80, 20);
      Label pathLabel = new Label { Text = "Report root path:", Location = new Point(8, 64), Size = new Size(140, 20) };
      _ReportPathBox.Location = new Point(150, 62);
      _ReportPathBox.Size = new Size(350, 20);
      Label maskLabel = new Label { Text = "Report file name:", Location = new Point(8, 90), Size = new Size(140, 20) };
      _FileNameMaskBox.Location = new Point(150, 88);
      _FileNameMaskBox.Size = new Size(350, 20);
      _IncludeSourcesCheck.Text = "Include sources in the reports";
      _IncludeSourcesCheck.Location = new Point(8, 116);
      _IncludeSourcesCheck.Size = new Size(400, 20);
      _OneFileCheck.Text = "All ranges into one report file";
      _OneFileCheck.Location = new Point(8, 140);
      _OneFileCheck.Size = new Size(400, 20);
      _ApplyButton.Text = "Apply";
      _ApplyButton.Location = new Point(425, 168);
      _ApplyButton.Size = new Size(75, 23);
      _ApplyButton.Click += new EventHandler(ApplyButton_Click);

      Controls.AddRange(new Control[] { _ServiceLabel, maxLabel, _MaxRangesBox, pathLabel, _ReportPathBox, maskLabel, _FileNameMaskBox,
                                        _IncludeSourcesCheck, _OneFileCheck, _ApplyButton });
      Name = "CoverageSetupPage";
      ResumeLayout(false);
    }
  }
}
