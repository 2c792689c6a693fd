/*
 * Shows the ranges of the latest profiling data set in a details list, with a column set chosen by
 * the kind of profiling. Column widths are kept per column heading in the view server's local
 * storage, and the table can be printed page by page. Setting ViewServer moves the event
 * subscriptions: a state-change ProfilingEvent that carries a data set refills the table, and a
 * new profiling source empties it. Each row is filled by its data set entry, and the double-click
 * handler reads that entry back from the item's Tag. Because InitializeComponent calls
 * BuildColumns, the control starts with the instruction-pointer columns.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using UDELib;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Table of the profiling results: one row per range (ProfilingDataSetEntry.FillRangeIntoListView)
    /// </summary>
    [ComVisible(false)]
    public class ProfilingTableCtrl : UserControl
    {
        /// <summary>
        /// Storage key for each column heading, for example "TableColumnWidth_Hits". Columns with
        /// the same heading in different column sets share one stored width.
        /// </summary>
        private const string _ColumnWidthKeyFmt = "TableColumnWidth_{0}";
        private const int _DefColumnWidth = 90;

        /// <summary>
        /// FillTable compares the chosen array with _Columns by reference, so each column set must
        /// stay this single static instance.
        /// </summary>
        private static readonly string[] _IPColumns =
            { "Range", "Type", "Start Address", "Length", "Hits", "% Hits", "CPU Time", "% CPU Time" };
        private static readonly string[] _TraceColumns =
            { "Range", "Type", "Start Address", "Length", "Calls,Returns", "Function Exec Time", "Hits", "% Hits", "CPU Time", "% CPU Time" };
        private static readonly string[] _CFTTraceColumns =
            { "Range", "Type", "Start Address", "Length", "Calls", "Function Exec Time", "Min Exec Time", "Max Exec Time", "CPU Time", "% CPU Time" };

        private ProfilingWindow _ViewServer;
        /// <summary>
        /// Kept only when the last state change brought ranges. RestoreSetting refills the table
        /// from it after rebuilding the columns.
        /// </summary>
        private ProfilingDataSet _lastProfilingDataSet;
        private ListView listView1;
        /// <summary>
        /// Index of the next row to print. -1 means the heading row; BeginPrint sets it and
        /// successive PrintPage calls advance it.
        /// </summary>
        private int _iPrintRow;
        private string[] _Columns;

        public ProfilingTableCtrl()
        {
            InitializeComponent();
        }

        public ProfilingWindow ViewServer
        {
            get { return _ViewServer; }
            set
            {
                // The old server is unsubscribed before the field is replaced, so it no longer
                // refills this table.
                if (_ViewServer != null)
                {
                    _ViewServer.ProfilingEvent -= new ProfilingEventHandler(_ViewServer_ProfilingEvent);
                    _ViewServer.ProfilingSourceAvailableEvent -= new ProfilingSourceAvailableEventHandler(_ViewServer_ProfilingSourceAvailableEvent);
                }
                _ViewServer = value;
                if (_ViewServer != null)
                {
                    _ViewServer.ProfilingEvent += new ProfilingEventHandler(_ViewServer_ProfilingEvent);
                    _ViewServer.ProfilingSourceAvailableEvent += new ProfilingSourceAvailableEventHandler(_ViewServer_ProfilingSourceAvailableEvent);
                }
            }
        }

        /// <summary>
        /// Column widths from the view server's storage
        /// </summary>
        public void RestoreSetting()
        {
            // The columns are rebuilt, which re-reads the stored widths. BuildColumns also clears
            // the rows, so the table is refilled from the last data set afterwards.
            string[] columns = ColumnsOf(_lastProfilingDataSet);
            BuildColumns(columns);
            if (_lastProfilingDataSet != null)
                FillTable(_lastProfilingDataSet);
        }

        public void StoreSetting()
        {
            DIUDEStorage stg = (_ViewServer != null) ? _ViewServer.LocalStorage : null;
            if (stg != null)
            {
                foreach (ColumnHeader column in listView1.Columns)
                    stg.WriteLong(String.Format(_ColumnWidthKeyFmt, column.Text), (uint)column.Width, 0, 5u);
            }
        }

        public void FillContextMenu(ContextMenuStrip menuStrip)
        {
            if (_ViewServer != null)
            {
                _ViewServer.FillViewModeContextMenu(menuStrip);
                ToolStripMenuItem printItem = new ToolStripMenuItem("Print table");
                printItem.Click += new EventHandler(printItem_Click);
                menuStrip.Items.Add(printItem);
                _ViewServer.FillTraceRefreshContextMenu(menuStrip);
            }
        }

        /// <summary>
        /// Prints the rows of the table
        /// </summary>
        public void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = "Profiling Table";
                // Reset for every print job, so each job starts with the heading row.
                document.BeginPrint += delegate { _iPrintRow = -1; };
                document.PrintPage += new PrintPageEventHandler(document_PrintPage);
                dialog.Document = document;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    document.Print();
            }
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            float lineHeight = Font.GetHeight(e.Graphics) + 2;
            // Prints until the rows run out or the next line would pass the bottom margin. The
            // counter lives in _iPrintRow, so the next page continues where this one stopped. With
            // margins from 100 to 1000 and a line height of 20, the first page holds 45 lines: the
            // headings and rows 0 to 43.
            for (; _iPrintRow < listView1.Items.Count && y + lineHeight <= e.MarginBounds.Bottom; _iPrintRow++)
            {
                float x = e.MarginBounds.Left;
                for (int col = 0; col < listView1.Columns.Count; col++)
                {
                    // On the first line _iPrintRow is -1, so the headings are printed instead of
                    // an item.
                    string text = (_iPrintRow < 0) ? listView1.Columns[col].Text : listView1.Items[_iPrintRow].SubItems[col].Text;
                    // Each cell is clipped to its column's width, so the printout keeps the
                    // on-screen column layout.
                    e.Graphics.DrawString(text, Font, Brushes.Black, new RectangleF(x, y, listView1.Columns[col].Width, lineHeight));
                    x += listView1.Columns[col].Width;
                }
                y += lineHeight;
            }
            // Another page is requested while unprinted rows remain.
            e.HasMorePages = _iPrintRow < listView1.Items.Count;
        }

        /// <summary>The column headings of the ranges of a data set (the report dialog lists them the same way).</summary>
        internal static string[] ColumnsOf(ProfilingDataSet dataSet)
        {
            // No data set, or profiling that is not trace profiling, gives the instruction-pointer
            // columns. Trace profiling then splits into the CFT and plain trace column sets.
            if (dataSet == null || !dataSet.IsTraceProfiling)
                return _IPColumns;
            return dataSet.IsCFTTraceProfiling ? _CFTTraceColumns : _TraceColumns;
        }

        private void BuildColumns(string[] columns)
        {
            DIUDEStorage stg = (_ViewServer != null) ? _ViewServer.LocalStorage : null;
            _Columns = columns;
            listView1.BeginUpdate();
            listView1.Items.Clear();
            listView1.Columns.Clear();
            foreach (string strColumn in columns)
            {
                // Without local storage, every column gets the default width of 90.
                int width = (stg != null) ? (int)stg.ReadLong(String.Format(_ColumnWidthKeyFmt, strColumn), _DefColumnWidth) : _DefColumnWidth;
                listView1.Columns.Add(strColumn, width);
            }
            listView1.EndUpdate();
        }

        private void FillTable(ProfilingDataSet dataSet)
        {
            string[] columns = ColumnsOf(dataSet);
            // Because this is a reference comparison, the columns are rebuilt and the stored
            // widths re-read only when the column set changes.
            if (_Columns != columns)
                BuildColumns(columns);
            listView1.BeginUpdate();
            listView1.Items.Clear();
            // Rows are added in data set order, and each entry fills its own row.
            for (int i = 0; i < dataSet.RangeCount; i++)
                dataSet.Entry(i).FillRangeIntoListView(listView1);
            listView1.EndUpdate();
        }

        private void _ViewServer_ProfilingEvent(object sender, ProfilingStateEventsArgs e)
        {
            if (e.IsStateChange() && e.ProfilingDataSet != null)
            {
                // An empty data set still clears the table but is not remembered. RestoreSetting
                // then builds the instruction-pointer columns with no rows.
                _lastProfilingDataSet = (e.ProfilingDataSet.RangeCount > 0) ? e.ProfilingDataSet : null;
                FillTable(e.ProfilingDataSet);
            }
        }

        private void _ViewServer_ProfilingSourceAvailableEvent()
        {
            // Results of the previous source are dropped, but the current columns are left in
            // place.
            _lastProfilingDataSet = null;
            listView1.Items.Clear();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0 && _ViewServer != null)
            {
                // Items whose Tag is not a ProfilingDataSetEntry are ignored.
                ProfilingDataSetEntry entry = listView1.SelectedItems[0].Tag as ProfilingDataSetEntry;
                if (entry != null)
                    entry.ShowCodePosition(_ViewServer);
            }
        }

        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A new menu is built on every right click and shown only if the view server added
                // items to it.
                ContextMenuStrip menuStrip = new ContextMenuStrip();
                FillContextMenu(menuStrip);
                if (menuStrip.Items.Count > 0)
                    menuStrip.Show(listView1, e.Location);
            }
        }

        private void printItem_Click(object sender, EventArgs e)
        {
            // Any exception from the print dialog or from printing ends here, with no message.
            try
            {
                Print();
            }
            catch (Exception)
            {
            }
        }

        private void InitializeComponent()
        {
            listView1 = new ListView();
            SuspendLayout();
            listView1.Dock = DockStyle.Fill;
            listView1.View = View.Details;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Name = "listView1";
            listView1.DoubleClick += new EventHandler(listView1_DoubleClick);
            listView1.MouseUp += new MouseEventHandler(listView1_MouseUp);
            Controls.Add(listView1);
            Name = "ProfilingTableCtrl";
            Size = new Size(303, 343);
            ResumeLayout(false);
            BuildColumns(_IPColumns);
        }
    }
}
