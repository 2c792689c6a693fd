/*
 * Modal dialog listing each range of a coverage data set with its name, start address and coverage
 * percent, with a check box per row. The range named strRangeName starts checked, and the two
 * option boxes start from the view server's HTMLReport settings. Create report writes changed
 * options back to that report object and has it ask for reports of the checked ranges, passing the
 * dialog's window handle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Dialog to create HTML code coverage reports of the ranges the user checks
  /// </summary>
  [ComVisible(false)]
  public class CodeCoverageReportDialog : Form
  {
    private CodeCoverageDataSet _DataSet;
    private CoverageChartPageCtrl _ChartCtrl;
    private ListView _RangeList;
    private CheckBox _IncludeSourcesCheck;
    private CheckBox _OneFileCheck;
    private Button _CreateButton;
    private Button _CancelButton;

    public CodeCoverageReportDialog(CodeCoverageDataSet dataSet, CoverageChartPageCtrl chartCtrl, string strRangeName)
    {
      _DataSet = dataSet;
      _ChartCtrl = chartCtrl;
      InitializeComponent();

      _RangeList.Columns.Add("Range", 200);
      _RangeList.Columns.Add("Start Address", 100);
      _RangeList.Columns.Add("Coverage %", 80);
      foreach (RangeCoverage range in dataSet._CoverageRanges)
      {
        // Start address as eight hex digits, so 0x1A2B shows as 0x00001A2B; Tag keeps the range so
        // CheckedRanges can read its name back.
        ListViewItem item = new ListViewItem(new string[] { range._strRangeName, String.Format("0x{0:X8}", range._uiStartAddr), String.Format("{0}", range.CoverageResultPercent) });
        item.Tag = range;
        // Every range whose name equals strRangeName starts checked; with a name no range has,
        // none is.
        item.Checked = (range._strRangeName == strRangeName);
        _RangeList.Items.Add(item);
      }
      // chartCtrl must already have a view server, since both this line and CreateReport read its
      // HTMLReport.
      CoverageHTMLReport report = chartCtrl.ViewServer.HTMLReport;
      _IncludeSourcesCheck.Checked = report.IncludeSources;
      _OneFileCheck.Checked = report.GenAllReportsIntoOneFile;
    }

    /// <summary>
    /// Names of the checked ranges
    /// </summary>
    public string[] CheckedRanges
    {
      get
      {
        List<string> ranges = new List<string>();
        foreach (ListViewItem item in _RangeList.CheckedItems)
          ranges.Add(((RangeCoverage)item.Tag)._strRangeName);
        return ranges.ToArray();
      }
    }

    /// <summary>
    /// Creates the reports of the checked ranges with the chosen options
    /// </summary>
    public int CreateReport()
    {
      CoverageHTMLReport report = _ChartCtrl.ViewServer.HTMLReport;
      // The setters of CoverageHTMLReport store into the component setup, so they are called only
      // for values that changed.
      if (report.IncludeSources != _IncludeSourcesCheck.Checked)
        report.IncludeSources = _IncludeSourcesCheck.Checked;
      if (report.GenAllReportsIntoOneFile != _OneFileCheck.Checked)
        report.GenAllReportsIntoOneFile = _OneFileCheck.Checked;
      // Returns the number of reports asked for: 1 when all ranges go into one file, otherwise one
      // per checked range, and 0 with nothing checked or no coverage service.
      return report.CreateHTMLReport(_DataSet, CheckedRanges, Handle);
    }

    private void CreateButton_Click(object sender, EventArgs e)
    {
      CreateReport();
      // The count is not checked, so the dialog closes with OK even when no report was asked for.
      DialogResult = DialogResult.OK;
      Close();
    }

    private void CodeCoverageReportDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      new UDEInstInfoHelper().ShowHelpTopic(this, NetViewServerHelpId.HelpIdEnum.CreateReportDlg);
    }

    private void InitializeComponent()
    {
      _RangeList = new ListView();
      _IncludeSourcesCheck = new CheckBox();
      _OneFileCheck = new CheckBox();
      _CreateButton = new Button();
      _CancelButton = new Button();
      SuspendLayout();

      _RangeList.View = View.Details;
      _RangeList.CheckBoxes = true;
      _RangeList.FullRowSelect = true;
      _RangeList.Location = new Point(8, 8);
      _RangeList.Size = new Size(420, 260);
      _RangeList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

      _IncludeSourcesCheck.Text = "Include sources in the report";
      _IncludeSourcesCheck.Location = new Point(8, 276);
      _IncludeSourcesCheck.Size = new Size(300, 20);
      _IncludeSourcesCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      _OneFileCheck.Text = "All ranges into one report file";
      _OneFileCheck.Location = new Point(8, 298);
      _OneFileCheck.Size = new Size(300, 20);
      _OneFileCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

      _CreateButton.Text = "Create report";
      _CreateButton.Location = new Point(248, 326);
      _CreateButton.Size = new Size(100, 23);
      _CreateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      _CreateButton.Click += new EventHandler(CreateButton_Click);

      _CancelButton.Text = "Cancel";
      _CancelButton.DialogResult = DialogResult.Cancel;
      _CancelButton.Location = new Point(353, 326);
      _CancelButton.Size = new Size(75, 23);
      _CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

      AcceptButton = _CreateButton;
      CancelButton = _CancelButton;
      ClientSize = new Size(436, 358);
      Controls.AddRange(new Control[] { _RangeList, _IncludeSourcesCheck, _OneFileCheck, _CreateButton, _CancelButton });
      Text = "Create code coverage report";
      HelpButton = true;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      HelpRequested += new HelpEventHandler(CodeCoverageReportDialog_HelpRequested);
      ResumeLayout(false);
    }
  }
}
