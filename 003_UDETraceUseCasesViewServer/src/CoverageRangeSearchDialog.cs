/*
 * Filters the data set's coverage ranges by a wildcard mask and acts on the chosen one. Every
 * change of the mask text refills the list from the data set and selects the first match. The show
 * button or a double click brings the selected range into view in the chart control, and the
 * source line chart button opens a page for it through the chart's view server. In both cases the
 * selected name is first looked up again in the data set.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// Dialog to find ranges (functions) by a name mask (* and ?) and bring the chosen one into view in the summary
  /// chart, or open its source line chart
  /// </summary>
  [ComVisible(false)]
  public class CoverageRangeSearchDialog : Form
  {
    private CodeCoverageDataSet _DataSet;
    private CoverageChartPageCtrl _ChartCtrl;
    private TextBox _MaskBox;
    private ListBox _FoundList;
    private Button _ShowButton;
    private Button _ChartButton;
    private Button _CloseButton;

    public CoverageRangeSearchDialog(CodeCoverageDataSet dataSet, CoverageChartPageCtrl chartCtrl)
    {
      _DataSet = dataSet;
      _ChartCtrl = chartCtrl;
      InitializeComponent();
      // Filling with "*" lists every range before the user types, and it needs the controls that
      // InitializeComponent has just created.
      FindRanges("*");
    }

    /// <summary>
    /// Lists the ranges whose names match the mask (a plain text matches names containing it)
    /// </summary>
    public void FindRanges(string strMask)
    {
      // A mask without * or ? becomes a substring search, so "main" turns into "*main*" and also
      // finds "my_main_loop".
      if (strMask.IndexOfAny(new char[] { '*', '?' }) < 0)
        strMask = "*" + strMask + "*";
      Wildcard wildcard = new Wildcard(strMask, RegexOptions.IgnoreCase);
      // BeginUpdate and EndUpdate hold off redrawing while the list is cleared and refilled, which
      // happens on each keystroke.
      _FoundList.BeginUpdate();
      _FoundList.Items.Clear();
      foreach (RangeCoverage range in _DataSet._CoverageRanges)
      {
        if (wildcard.IsMatch(range._strRangeName))
          _FoundList.Items.Add(range._strRangeName);
      }
      _FoundList.EndUpdate();
      // Selecting the first match lets the buttons act without a click; with no match nothing is
      // selected and SelectedRange stays null.
      if (_FoundList.Items.Count > 0)
        _FoundList.SelectedIndex = 0;
    }

    private RangeCoverage SelectedRange
    {
      get
      {
        // The list holds only names, so the range is looked up again by name in the data set.
        return (_FoundList.SelectedItem != null) ? _DataSet.FindCoverageRangeFromRangeName((string)_FoundList.SelectedItem) : null;
      }
    }

    /// <summary>
    /// Brings the selected range into view in the summary chart
    /// </summary>
    public void ShowSelectedRange()
    {
      RangeCoverage range = SelectedRange;
      if (range != null)
        _ChartCtrl.MakeVisible(range);
    }

    private void MaskBox_TextChanged(object sender, EventArgs e)
    {
      FindRanges(_MaskBox.Text);
    }

    private void ShowButton_Click(object sender, EventArgs e)
    {
      ShowSelectedRange();
    }

    private void ChartButton_Click(object sender, EventArgs e)
    {
      RangeCoverage range = SelectedRange;
      if (range != null)
        _ChartCtrl.ViewServer.AddRangePage(range._strRangeName);
    }

    private void CoverageRangeSearchDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      new UDEInstInfoHelper().ShowHelpTopic(this, NetViewServerHelpId.HelpIdEnum.RangeFindDlg);
    }

    private void InitializeComponent()
    {
      _MaskBox = new TextBox();
      _FoundList = new ListBox();
      _ShowButton = new Button();
      _ChartButton = new Button();
      _CloseButton = new Button();
      SuspendLayout();

      Label maskLabel = new Label { Text = "Function name (* and ?):", Location = new Point(8, 10), Size = new Size(140, 20) };
      _MaskBox.Location = new Point(150, 8);
      _MaskBox.Size = new Size(230, 20);
      _MaskBox.TextChanged += new EventHandler(MaskBox_TextChanged);
      _FoundList.Location = new Point(8, 36);
      _FoundList.Size = new Size(372, 220);
      _FoundList.DoubleClick += new EventHandler(ShowButton_Click);

      _ShowButton.Text = "Show in chart";
      _ShowButton.Location = new Point(8, 264);
      _ShowButton.Size = new Size(110, 23);
      _ShowButton.Click += new EventHandler(ShowButton_Click);
      _ChartButton.Text = "Source line chart";
      _ChartButton.Location = new Point(124, 264);
      _ChartButton.Size = new Size(110, 23);
      _ChartButton.Click += new EventHandler(ChartButton_Click);
      _CloseButton.Text = "Close";
      _CloseButton.DialogResult = DialogResult.Cancel;
      _CloseButton.Location = new Point(305, 264);
      _CloseButton.Size = new Size(75, 23);

      CancelButton = _CloseButton;
      ClientSize = new Size(388, 296);
      Controls.AddRange(new Control[] { maskLabel, _MaskBox, _FoundList, _ShowButton, _ChartButton, _CloseButton });
      Text = "Find functions";
      HelpButton = true;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      HelpRequested += new HelpEventHandler(CoverageRangeSearchDialog_HelpRequested);
      ResumeLayout(false);
    }
  }
}
