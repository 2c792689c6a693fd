using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using IxmeVex.Storage;

namespace UDETraceUseCasesViewServer
{
    // Required interface for Automation Script access:
    // IProfilingCtrl, IUDETabPagePlugin, ITabPageDescription
    // automatically used

    [System.Runtime.InteropServices.ComVisible(false)]
    public class ProfilingChartCtrl : ProfilingChartCtrlBase
    {
        /// <summary>
        /// Flag, if the chart currently displays CFT trace profiling data
        /// </summary>
        private bool _bCFTDisplayMode;
  
        /// <summary>
        /// default constructor
        /// </summary>
        public ProfilingChartCtrl()
        {
            _saveFileDialog1_Title  = "Save profiling chart to file"; 
            _saveFileDialog1_FileName = "Profiling chart";

            _XAxisTitle = "Code Ranges ( Functions )";
            _YAxisTitle = "Percent % of Execution Time";

            _TitleText = "Profiling Chart";

            _ChartName = "ProfilingChartPage";

            InitializeComponent();
        }

        /// <summary>
        /// Method for initializing required structures, if a new series needs to displayed in the chart
        /// </summary>
        protected override void InitDataSeriesBaseStructures()
        {
            _seriesNames = new string[2];
            _seriesColors = new Color[2];

            for (int i = 0; i < _seriesNames.Length; ++i)
            {
                _seriesColors[i] = (i == 0 ? _SeriesDefColor : _SecondSeriesDefColor);
                _seriesNames[i] = DefaultDataSeriesName(i);
            }
        }

        /// <summary>
        /// Method restores settings
        /// </summary>
        public override void RestoreSetting()
        {
        }

        /// <summary>
        /// Method saves settings
        /// </summary>
        public override void StoreSetting()
        {
            
        }

        /// <summary>
        /// Method to drawn data ccl 
        /// </summary>
        /// <param name="ProfilingDataSet">forwarded profiling data set</param>
        /// <param name="bClearOnly">true for clearing the chart control only</param>
        protected override void DrawResultsToChart(ProfilingDataSet ProfilingDataSet, bool bClearOnly)
        {
            	// clear the old data
			for (int i = 0; i < _seriesNames.Length; ++i)
            {
                chart1.Series[_seriesNames[i]].Points.Clear();
            }

            if (ProfilingDataSet != null)
            {
                // test on exchange function of trace -> profiling ; profiling -> trace
                if (_bCFTDisplayMode != ProfilingDataSet.IsCFTTraceProfiling)
                {
                    _bCFTDisplayMode = ProfilingDataSet.IsCFTTraceProfiling;

                    chart1.Series.Clear();
                    InitAllDataSeries();

                }
            }

            if (bClearOnly)
            {
                DataPointCollection col1 = DataCollFromIndex(0);
                DataPointCollection col2 = DataCollFromIndex(1);

                col1.Clear();
                col2.Clear();
            }
            else
            {
                RedrawChartComplete(ProfilingDataSet, true);
            }
        }

        /// <summary>
        /// Redraw the chart complete new
        /// </summary>
        /// <param name="ProfilingDataSet">ProfilingDataSet object for the write access</param>
        /// <param name="bSetNewZoomArea">If True, a zoom reset to default will be executed, if False, we only redraw the content</param>
        private void RedrawChartComplete (ProfilingDataSet ProfilingDataSet, bool bSetNewZoomArea)
        {
            DataPointCollection col1 = DataCollFromIndex(0);
            DataPointCollection col2 = DataCollFromIndex(1);

            col1.Clear();
            col2.Clear();

            if (ProfilingDataSet != null)
            {
                if (bSetNewZoomArea)
                {
                    // reset the current zoom followed by replay of the numbers
                    DefaultXAxis.ScaleView.ZoomReset(0);
                }

                // draw a CFT profiling chart
                if (_bCFTDisplayMode)
                {
                    for (int i = 0; i < ProfilingDataSet.RangeCount; ++i)
                    {
                        var entry = ProfilingDataSet.Entry(i);

                        int nIndex1 = col1.AddXY(entry.RangeName, entry.PercentCPUTime);
                        col1[nIndex1].Label = entry.ExecLabel;
                        col1[nIndex1].Tag = entry;
                    }
                }
                else
                {
                    for (int i = 0; i < ProfilingDataSet.RangeCount; ++i)
                    {
                        var entry = ProfilingDataSet.Entry(i);
                        int nIndex1 = col1.AddXY(entry.RangeName, entry.PercentHits);
                        int nIndex2 = col2.AddY(entry.PercentCPUTime);

                        col1[nIndex1].Label = entry.HitsLabel;
                        col1[nIndex1].Tag = entry;

                        col2[nIndex2].Label = entry.ExecLabel;
                        col2[nIndex2].Tag = entry;
                    }
                }

                if (bSetNewZoomArea)
                {
                    // set new start zoom area
                    InitialSetZoomArea();
                    ChartTitle = String.Format("Profiling Chart from {0} at {1}", ViewServer.ProfilingSourceName, ProfilingDataSet.CreationTimeString);
                }
            }

        }

        /// <summary>
        /// Method resort redraw method for a different series collection.
        /// </summary>
        /// <param name="iSortedIndex">Index of the series we want to redraw or -1 for a complete redraw</param>
        /// <param name="ProfilingDataSet">Instance of a ProfilingDataSet date collection</param>
        private void ResortDependedIndex(int iSortedIndex, ProfilingDataSet ProfilingDataSet)
        {
            if (false == _bCFTDisplayMode)
            {
                DataPointCollection col1 = DataCollFromIndex(0);
                DataPointCollection col2 = DataCollFromIndex(1);

                if (iSortedIndex == 0)
                {
                    col1.Clear();

                    if (ProfilingDataSet != null)
                    {
                        for (int i = 0; i < col2.Count; ++i)
                        {
                            ProfilingDataSetEntry entry = col2[i].Tag as ProfilingDataSetEntry;
                            int nIndex1 = col1.AddXY(entry.RangeName, entry.PercentHits);
                            col1[nIndex1].Label = entry.ExecLabel;
                            col1[nIndex1].Tag = entry;
                        }
                    }
                }
                else if (1 == iSortedIndex)
                {
                    col2.Clear();

                    if (ProfilingDataSet != null)
                    {
                        for (int i = 0; i < col1.Count; ++i)
                        {
                            ProfilingDataSetEntry entry = col1[i].Tag as ProfilingDataSetEntry;

                            int nIndex2 = col2.AddY(entry.PercentCPUTime);
                            col2[nIndex2].Label = entry.ExecLabel;
                            col2[nIndex2].Tag = entry;

                        }
                    }
                }
            }

            // a complete redraw was requested
            if (-1 == iSortedIndex)
            {
                RedrawChartComplete(ProfilingDataSet, false);
            }

        }

        /// <summary>
        /// Method to set the waiting tesxt to the chart title (looks nicer ;) )
        /// </summary>
        protected override void SetChartWaitingTitle()
        {
            ChartTitle = String.Format("Profiling Chart is waiting for results from {0}", ViewServer.ProfilingSourceName);
        }

        /// <summary>
        /// Add sorting related menu items and standard stuff 
        /// </summary>
        /// <param name="menuStrip">The context menu to fill</param>
        /// <param name="hitResult">Result of the hit test at the click position</param>
        protected override void FillContextMenu(ContextMenuStrip menuStrip, HitTestResult hitResult)
        {
            // a) standard menu entries for changing the PrfilingWindow view mode
            if (null != _ViewServer)
            {
                _ViewServer.FillViewModeContextMenu(menuStrip);
            }

            ToolStripMenuItem menuItemA = new ToolStripMenuItem("Sort ranges ascending");
            menuItemA.Checked = (_DataSortOrder == RangeSortOrder.SortAscending);

            menuItemA.Click += new EventHandler(menuItemA_Click);
            menuStrip.Items.Add(menuItemA);

            ToolStripMenuItem menuItemD = new ToolStripMenuItem("Sort ranges descending");
            menuItemD.Checked = (_DataSortOrder == RangeSortOrder.SortDescending);

            menuItemD.Click += new EventHandler(menuItemD_Click);
            menuStrip.Items.Add(menuItemD);

            if (null != _lastProfilingDataSet)
            {
                ToolStripMenuItem menuItemO = new ToolStripMenuItem("Sort ranges due to first occurrence");
                menuItemO.Click += new EventHandler(menuItemO_Click);
                menuItemO.Checked = (_DataSortOrder == RangeSortOrder.FirstOccurrence);

                menuStrip.Items.Add(menuItemO);
            }

            // c) add print and save commands, 
            FillContextMenuPrintandSave(menuStrip, true);

            // d) at last refresh the trace stuff
            if (null != _ViewServer)
            {
                ViewServer.FillTraceRefreshContextMenu(menuStrip);
            }
        }

        /// <summary>
        /// Override, for showing the source code
        /// </summary>
        /// <param name="pt">current selected datapoint, showing the code</param>
        protected override void OnMouseDblClick(DataPoint pt)
        {
            ProfilingDataSetEntry entry = pt.Tag as ProfilingDataSetEntry;
            if (null != entry)
            {
                entry.ShowCodePosition(ViewServer);
            }
        }

        /// <summary>
        /// Override for returning different tooltip text for one or both bars.
        /// </summary>
        /// <param name="pt">pt the datapoint represents both bars</param>
        /// <returns>tooltip text for the specific bar</returns>
        protected override string GetToolTipdataPointText(DataPoint pt)
        {
            DataPointCollection col1 = DataCollFromIndex(0);

            ProfilingDataSetEntry entry = pt.Tag as ProfilingDataSetEntry;
            if (_bCFTDisplayMode)
            {
                return entry.FillExecTimeTooltip;
            }
            else
            {
                if (col1.Contains(pt))
                {
                    return entry.FillHitsTooltip;
                }
                else
                {
                    return entry.FillExecTimeTooltip;
                }

            }

        }

        #region Event handlers 

        /// <summary>
        /// Event handler for context menu
        /// </summary>
        private void menuItemO_Click(object sender, EventArgs e)
        {
            _DataSortOrder = RangeSortOrder.FirstOccurrence;

            if (null != _lastProfilingDataSet)
            {
                ResortDependedIndex(-1, _lastProfilingDataSet);
            }
            
        }

        /// <summary>
        /// Event handler for context menu
        /// </summary>
        private void menuItemD_Click(object sender, EventArgs e)
        {
            _DataSortOrder = RangeSortOrder.SortDescending;

            // resort the first series, otherwise, it looks ugly!
            SortDataSeries(0);

            ResortDependedIndex(1, _lastProfilingDataSet);
        }


        /// <summary>
        /// Event handler for context menu
        /// </summary>
        private void menuItemA_Click(object sender, EventArgs e)
        {
            _DataSortOrder = RangeSortOrder.SortAscending;
            SortDataSeries(0);

            ResortDependedIndex(1, _lastProfilingDataSet);
        }
        #endregion


    }
}
