/*
 * Lists every range of a profiling data set in a checkable list view and creates an HTML report
 * for the checked ones. The constructor builds the columns from the data set and lets each entry
 * add its own row. CheckedRanges reads the range names back from the rows' Tag entries. The create
 * button passes those names and this dialog's window handle to the report, then closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Dialog to create an HTML profiling report of the ranges the user checks
    /// </summary>
    [ComVisible(false)]
    public class ProfilingReportDialog : Form
    {
        private ProfilingHTMLReport _HTMLReport;
        private ListView _RangeList;
        private Button _CreateButton;
        private Button _CancelButton;

        public ProfilingReportDialog(ProfilingDataSet dataSet, ProfilingHTMLReport htmlReport)
        {
            _HTMLReport = htmlReport;
            InitializeComponent();

            // Columns are added before the entries add their rows, each with a fixed width of 90
            // pixels.
            foreach (string strColumn in ProfilingTableCtrl.ColumnsOf(dataSet))
                _RangeList.Columns.Add(strColumn, 90);
            for (int i = 0; i < dataSet.RangeCount; i++)
                dataSet.Entry(i).FillRangeIntoReportDialogListView(_RangeList);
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
                    ranges.Add(((ProfilingDataSetEntry)item.Tag).RangeName);
                return ranges.ToArray();
            }
        }

        /// <summary>
        /// Creates the report of the checked ranges (of all ranges if none is checked)
        /// </summary>
        public void CreateReport()
        {
            string[] ranges = CheckedRanges;
            // An empty selection is passed as null, which the report takes as all ranges.
            _HTMLReport.CreateHTMLReport(ranges.Length > 0 ? ranges : null, Handle);
        }

        private void CreateButton_Click(object sender, EventArgs e)
        {
            CreateReport();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ProfilingReportDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            _HTMLReport.ViewServer.ShowHelpMainTopic();
        }

        private void InitializeComponent()
        {
            _RangeList = new ListView();
            _CreateButton = new Button();
            _CancelButton = new Button();
            SuspendLayout();

            _RangeList.View = View.Details;
            _RangeList.CheckBoxes = true;
            _RangeList.FullRowSelect = true;
            _RangeList.Location = new Point(8, 8);
            _RangeList.Size = new Size(560, 300);
            _RangeList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            _CreateButton.Text = "Create report";
            _CreateButton.Location = new Point(388, 318);
            _CreateButton.Size = new Size(100, 23);
            _CreateButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _CreateButton.Click += new EventHandler(CreateButton_Click);

            _CancelButton.Text = "Cancel";
            _CancelButton.DialogResult = DialogResult.Cancel;
            _CancelButton.Location = new Point(493, 318);
            _CancelButton.Size = new Size(75, 23);
            _CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            AcceptButton = _CreateButton;
            CancelButton = _CancelButton;
            ClientSize = new Size(576, 350);
            Controls.AddRange(new Control[] { _RangeList, _CreateButton, _CancelButton });
            Text = "Create profiling report of specific ranges";
            StartPosition = FormStartPosition.CenterParent;
            HelpRequested += new HelpEventHandler(ProfilingReportDialog_HelpRequested);
            ResumeLayout(false);
        }
    }
}
