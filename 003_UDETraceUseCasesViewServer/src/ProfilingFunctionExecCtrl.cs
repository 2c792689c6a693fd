/*
 * Plots function execution times from a profiling data set and keeps the plot sorted as the user
 * chooses. In plain mode one series holds one point per function range. In CFT mode, picked from
 * the data set's IsCFTTraceProfiling flag, series 1 holds each function's execution time while
 * series 0 and 2 hold its maximum and minimum. Those two are added by position after series 1 is
 * sorted, so the three stay aligned. Every point carries its ProfilingDataSetEntry in Tag, which
 * tooltips and double-click navigation read back, and the sort menu items either resort in place
 * or rebuild from the last data set.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Windows.Forms.DataVisualization.Charting;

namespace UDETraceUseCasesViewServer
{
  [ComVisibleAttribute(false)]
  public class ProfilingFunctionExecCtrl : ProfilingChartCtrlBase
  {
    private const  string    c_SortOrderKey   = "RangeSortOrder";
    /// <summary>
    /// Starts false, so the chart shows one series until a CFT data set arrives;
    /// RedrawChartComplete is the only place here that changes it.
    /// </summary>
    private bool   _bCFTDisplayMode;

    public ProfilingFunctionExecCtrl()
    {
      _saveFileDialog1_Title    = "Save function execution time chart to file";
      _saveFileDialog1_FileName = "Function execution time chart";
      _XAxisTitle               = "Functions";
      _YAxisTitle               = "Execution Time";
      _TitleText                = "Function Execution Time Chart";
      _ChartName                = "ProfilingExecTimeChartPage";

      InitializeComponent();
    }

    protected override void InitDataSeriesBaseStructures()
    {
      // Sizes the name and color arrays from the current mode: three series in CFT mode, one
      // otherwise.
      int numberSeries = _bCFTDisplayMode ? 3 : 1;

      _seriesNames  = new string[numberSeries];
      _seriesColors = new System.Drawing.Color[numberSeries];

      for (int i=0; i<_seriesNames.Length; i++)
      {
        // In CFT mode series 0 (maximum) and series 2 (minimum) share the second default color and
        // series 1 gets the main one, so the execution time stands apart from its bounds.
        if (_bCFTDisplayMode)
           _seriesColors[i] = ( i == 0 || 2 == i ) ? _SecondSeriesDefColor : _SeriesDefColor;
        else
           _seriesColors[i] = _SeriesDefColor;

        _seriesNames[i]  = DefaultDataSeriesName(i);
      }
    }

    protected override void DrawResultsToChart(ProfilingDataSet ProfilingDataSet, bool bClearOnly)
    {
      // A newly delivered data set always resets the zoom and refreshes the titles; menu-driven
      // redraws call RedrawChartComplete directly and pass false instead.
      RedrawChartComplete(ProfilingDataSet, bClearOnly, true);
    }

    private void RedrawChartComplete(ProfilingDataSet ProfilingDataSet, bool bClearOnly, bool bSetNewZoomArea)
    {
      // Points are cleared using the series names of the mode in force before any switch below, so
      // every name matches a series that exists.
      for (int i=0; i<_seriesNames.Length; i++)
        chart1.Series[_seriesNames[i]].Points.Clear();

      // When the data set's CFT flag differs from the current mode, the flag is updated first and
      // the series are then dropped and rebuilt, so the series count follows the new mode. A null
      // data set leaves the mode unchanged.
      if ( ProfilingDataSet != null && _bCFTDisplayMode != ProfilingDataSet.IsCFTTraceProfiling )
      {
        _bCFTDisplayMode = ProfilingDataSet.IsCFTTraceProfiling;
        chart1.Series.Clear();
        InitAllDataSeries();
      }

      // With bClearOnly set or no data set, the method stops here and leaves the chart empty.
      if (!bClearOnly && ProfilingDataSet != null)
      {
        if (bSetNewZoomArea)
          DefaultXAxis.ScaleView.ZoomReset(0);

        // draw the profiling results into the chart
        if (_bCFTDisplayMode)
        {
          DataPointCollection minFuncColl = DataCollFromIndex(2);
          DataPointCollection unSortColl  = DataCollFromIndex(1);
          DataPointCollection maxFuncColl = DataCollFromIndex(0);

          for (int i=0; i<ProfilingDataSet.RangeCount; i++)
          {
            ProfilingDataSetEntry dataEntry = ProfilingDataSet.Entry(i);
            // Only function ranges with at least one call are plotted; an entry with zero calls is
            // skipped and appears in none of the three series.
            if ( ProfilingDataSet.IsCFTTraceProfiling && dataEntry.IsRangeAndSectionTypeFunction && dataEntry.NoOfFunctionCalls > 0 )
            {
              int index = unSortColl.AddXY(dataEntry.RangeName, dataEntry.FunctionExecTime);
              unSortColl[index].Label = dataEntry.FunctionExecTimeLabelString;
              unSortColl[index].Tag   = dataEntry;
            }
          }

          // Series 1 must be sorted before the loop below, because the maximum and minimum points
          // are added by position only, without an X value, and take their order from series 1.
          // For example, if sorting puts entry B before A, the maximum series receives B's maximum
          // at position 0 and A's at position 1.
          SortDataSeries(1);

          foreach (DataPoint dataPoint in unSortColl)
		      {
			      ProfilingDataSetEntry  dataEntry = (ProfilingDataSetEntry)dataPoint.Tag;
            int maxindex = maxFuncColl.AddY(dataEntry.MaxFunctionExecTime);
            int minindex = minFuncColl.AddY(dataEntry.MinFunctionExecTime);
            maxFuncColl[maxindex].Label = dataEntry.FunctionMaxExecTimeLabelString;
            maxFuncColl[maxindex].Tag   = dataEntry;
            minFuncColl[minindex].Label = dataEntry.FunctionMinExecTimeLabelString;
            minFuncColl[minindex].Tag   = dataEntry;
		      }
        }
        else
        {
          DataPointCollection funcExecDataColl = DataCollFromIndex(0);
          for (int i=0; i<ProfilingDataSet.RangeCount; i++)
          {
            ProfilingDataSetEntry dataEntry = ProfilingDataSet.Entry(i);
            // Plain mode tests only IsRangeTypeFunction and has no call count check, unlike the
            // CFT branch.
            if ( dataEntry.IsRangeTypeFunction )
            {
              int index = funcExecDataColl.AddXY(dataEntry.RangeName, dataEntry.FunctionExecTime);
              funcExecDataColl[index].Label = dataEntry.FunctionExecTimeLabelString;
              funcExecDataColl[index].Tag   = dataEntry;
            }
          }
          SortDataSeries(0);
        }

        // Titles take the data set's time unit, the server's source name and the data set's
        // creation time; they are skipped when the zoom is kept, so a menu-driven rebuild leaves
        // them as they are.
        if (bSetNewZoomArea)
        {
          InitialSetZoomArea();
          DefaultYAxis.Title = string.Format("Execution Time ({0})", ProfilingDataSet.ExecTimeUnitString);
          ChartTitle = string.Format("Function Execution Time Chart from {0} at {1}", ViewServer.ProfilingSourceName, ProfilingDataSet.CreationTimeString);
        }
      }
    }

    protected override void SetChartWaitingTitle()
    {
      ChartTitle = string.Format("Function Execution Time Chart is waiting for results from {0}", ViewServer.ProfilingSourceName);
    }

    protected override void FillContextMenu(ContextMenuStrip menuStrip, HitTestResult hitResult)
    {
      // View mode entries from the server come first, followed by the sort entries, print and
      // save, and last the trace refresh entries.
      if ( _ViewServer != null )
        _ViewServer.FillViewModeContextMenu( menuStrip );

      // Add new menu item(s) to the control's context menu.
      ToolStripMenuItem AscItem  = new ToolStripMenuItem("Sort ranges ascending");
      // Each sort entry is checked when it matches the current order, so at most one of them shows
      // a check mark.
      AscItem.Checked = _DataSortOrder == RangeSortOrder.SortAscending;
      AscItem.Click += new EventHandler(this.menuItemA_Click);
      menuStrip.Items.Add(AscItem);

      ToolStripMenuItem DescItem  = new ToolStripMenuItem("Sort ranges descending");
      DescItem.Checked = _DataSortOrder == RangeSortOrder.SortDescending;
      DescItem.Click += new EventHandler(this.menuItemD_Click);
      menuStrip.Items.Add(DescItem);

      // The first-occurrence entry is offered only when a data set has been kept, since its
      // handler rebuilds the chart from that data set.
      if ( _lastProfilingDataSet != null )
      {
        ToolStripMenuItem OItem  = new ToolStripMenuItem("Sort ranges due to first occurrence");
        OItem.Click += new EventHandler(this.menuItemO_Click);
        OItem.Checked = _DataSortOrder == RangeSortOrder.FirstOccurrence;
        menuStrip.Items.Add(OItem);
      }

      FillContextMenuPrintandSave(menuStrip, true);  // also save chart to html file option

      if ( _ViewServer != null )
      {
        ViewServer.FillTraceRefreshContextMenu(menuStrip);
      }
    }

    protected override void OnMouseDblClick(DataPoint pt)
    {
      // Points whose Tag is not a data entry are ignored; every point added in this class carries
      // one.
      ProfilingDataSetEntry  dataEntry = pt.Tag as ProfilingDataSetEntry;
		  if (dataEntry != null)
		  {
        dataEntry.ShowCodePosition(ViewServer);
		  }
    }

    protected override string GetToolTipdataPointText(DataPoint pt)
    {
      ProfilingDataSetEntry  dataEntry = pt.Tag as ProfilingDataSetEntry;
	    if (dataEntry != null)
      {
        // In CFT mode the same entry is tagged on all three series, so the series holding the
        // point decides between the minimum, maximum or plain tooltip; a point in series 1 falls
        // through to the plain one.
        if ( _bCFTDisplayMode )
        {
          // process min max exec times
          DataPointCollection minFuncColl = DataCollFromIndex(2);
          DataPointCollection unSortColl  = DataCollFromIndex(1);
          DataPointCollection maxFuncColl = DataCollFromIndex(0);

          if ( minFuncColl.Contains(pt) )
            return dataEntry.FunctionMinExecTimeToolTip;
          else if ( maxFuncColl.Contains(pt) )
            return dataEntry.FunctionMaxExecTimeToolTip;
        }
        return dataEntry.FunctionExecTimeToolTip;
      }
      // Returns null for points that carry no data entry.
      return null;
    }

    #region MenuItem event handlers
    /// <summary>
    /// First-occurrence order rebuilds all points from the kept data set, without a zoom reset or
    /// title change; if no data set is kept, the call only clears the points.
    /// </summary>
    private void menuItemO_Click(object sender, System.EventArgs e)
    {
      _DataSortOrder = RangeSortOrder.FirstOccurrence;
      RedrawChartComplete(_lastProfilingDataSet, false, false);
    }

    /// <summary>
    /// Descending and ascending orders are applied in place: in CFT mode through
    /// ResortSortCFTCollections so the bound series follow, otherwise by sorting series 0.
    /// </summary>
    private void menuItemD_Click(object sender, System.EventArgs e)
    {
      _DataSortOrder = RangeSortOrder.SortDescending;
      if ( _bCFTDisplayMode )
      {
        ResortSortCFTCollections();
      }
      else
      {
        SortDataSeries(0);
      }
    }

    private void menuItemA_Click(object sender, System.EventArgs e)
    {
      _DataSortOrder = RangeSortOrder.SortAscending;
      if ( _bCFTDisplayMode )
      {
        ResortSortCFTCollections();
      }
      else
      {
        SortDataSeries(0);
      }
    }
    #endregion MenuItem event handlers

    /// <summary>
    /// Sorts series 1, then empties and refills the maximum and minimum series in its new order, so
    /// position i in each of the three series still refers to the same entry. Without the refill
    /// the bounds would stay attached to the wrong functions.
    /// </summary>
    private void ResortSortCFTCollections()
    {
      DataPointCollection minFuncColl = DataCollFromIndex(2);
      DataPointCollection unSortColl  = DataCollFromIndex(1);
      DataPointCollection maxFuncColl = DataCollFromIndex(0);
      SortDataSeries(1);
      minFuncColl.Clear();
      maxFuncColl.Clear();

      foreach (DataPoint dataPoint in unSortColl)
		  {
			  ProfilingDataSetEntry  dataEntry = (ProfilingDataSetEntry)dataPoint.Tag;
        int maxindex = maxFuncColl.AddY(dataEntry.MaxFunctionExecTime);
        int minindex = minFuncColl.AddY(dataEntry.MinFunctionExecTime);
        maxFuncColl[maxindex].Label = dataEntry.FunctionMaxExecTimeLabelString;
        maxFuncColl[maxindex].Tag   = dataEntry;
        minFuncColl[minindex].Label = dataEntry.FunctionMinExecTimeLabelString;
        minFuncColl[minindex].Tag   = dataEntry;
		  }
    }
  }
}
