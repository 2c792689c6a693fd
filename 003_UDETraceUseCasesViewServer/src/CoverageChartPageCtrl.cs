/*
 * Shows the code coverage percentage of each function range of a data set as one chart series,
 * limited to a window of at most ViewServer.MaxSummaryChartDisplayRanges points. AddDataSetToChart
 * goes through AddDataSetToChartZoomFlag, which picks the window start from the sort order, to
 * AddDataSetRangeToChart, which refills series 0 and then keeps or sets the zoom. Each data point
 * carries its RangeCoverage in Tag, which MakeVisible, the context menu, tooltips and double-click
 * read back. The ascending and descending menu entries reload the window through ResortChart when
 * the ranges exceed the limit, and otherwise only re-sort the shown points.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Imaging;
using System.Resources;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace UDETraceUseCasesViewServer
{
	/// <summary>
	/// GRAPH control for a data set based on the MSGraph control
	/// </summary>
	[ComVisibleAttribute(false)]
	public class CoverageChartPageCtrl : CoverageChartCtrlBase
	{
		/// <summary>
		/// True when the last loaded data set has more ranges than MaxSummaryChartDisplayRanges, so
		/// only a window of them is on the chart; ResortChart then has to reload instead of only
		/// sorting.
		/// </summary>
		bool _bRangesCountOverMaxChartRanges = false;
		/// <summary>
		/// Construct for a control with customised settings
		/// </summary>
		public CoverageChartPageCtrl()
		{
			// customise inherited control
			_saveFileDialog1_Title = "Save summary chart to file";
			_saveFileDialog1_FileName = "Code coverage summary chart ";
			_XAxisTitle = "Code Ranges ( Functions )";

			_YAxisTitle = "Code Coverage in Percent %";
			_TitleText = "Trace Code Coverage Summary";
			_ChartName = "CoverageChartPageCtrl";
			InitializeComponent();
		}

		/// <summary>
		/// Public overload without a hit test result, separate from the protected override below;
		/// it adds no items.
		/// </summary>
		public void FillContextMenu(ContextMenuStrip menuStrip)
		{
			// nothing to do
		}

		/// <summary>
		/// after table fill operation make visible the range or its internal range
		/// </summary>
		public void MakeVisible(RangeCoverage Range)
		{
			// Nothing happens before a data set has been loaded or when Range is null.
			if (null != _LastDataSet)
			{
				if (null != Range)		// called from table view if entry is selected
				{
					bool bFound = false;
					// get collection of ranges as data points
					DataPointCollection dspc = DataCollFromIndex(0);
					// find data point that references the range
					System.Collections.Generic.IEnumerable<DataPoint> dps = dspc.FindAllByValue(Range.CoverageResultPercent);

					// FindAllByValue matches on the coverage percentage, so several ranges with
					// the same value can come back; comparing Tag by reference picks the data
					// point that was created for Range.
					foreach (DataPoint dp in dps)
					{
						RangeCoverage refSPrj = dp.Tag as RangeCoverage;
						if (refSPrj == Range)
						{
							int idxRang = dspc.IndexOf(dp);
							ScrollIndexToZoomArea(idxRang);
							bFound = true;
						}
					}
					// Range is not in the loaded window, so a new window of
					// MaxSummaryChartDisplayRanges ranges is loaded around Range.IndexInDataSet
					// and clamped to the array ends. With a size of 50 (half 25), index 10 starts
					// at 0, index 100 of 120 ranges starts at 70, and index 60 of 200 starts at
					// 35. The zoom flag false keeps the current zoom.
					if (!bFound)
					{
						int iDisplaySize = ViewServer.MaxSummaryChartDisplayRanges;
						int iIndexOfFound = Range.IndexInDataSet;
						int iHalfDisplayLength = iDisplaySize / 2;
						// if index is in region of zoom change the zoom to the region with use of index
						if (iIndexOfFound - iHalfDisplayLength < 0)
						{
							AddDataSetRangeToChart(0, _LastDataSet, false);
						}
						else if (iIndexOfFound + iHalfDisplayLength > _LastDataSet._CoverageRanges.Length)
						{
							AddDataSetRangeToChart(_LastDataSet._CoverageRanges.Length - iDisplaySize, _LastDataSet, false);
						}
						else
						{
							AddDataSetRangeToChart(iIndexOfFound - iHalfDisplayLength, _LastDataSet, false);
						}
						// locate range with new zoom
						foreach (DataPoint dp in dspc.FindAllByValue(Range.CoverageResultPercent))
						{
							// The window was refilled into series 0, so the search is repeated on
							// dspc to scroll to the newly added point.
							RangeCoverage refSPrj = dp.Tag as RangeCoverage;
							if (refSPrj == Range)
							{
								int idxRang = dspc.IndexOf(dp);
								ScrollIndexToZoomArea(idxRang);
							}
						}


					}
				}
			}

		}

		// add all ranges of collected data set to the chart
		// overloaded
		override protected void AddDataSetToChart(CodeCoverageDataSet DataSet)
		{
			// A new data set is loaded with bInitialInitZoom true, so the initial zoom area is set
			// if the chart was empty.
			AddDataSetToChartZoomFlag(DataSet, true);
		}

		override protected void ClearChart()
		{
			DataPointCollection dsp = DataCollFromIndex(0);
			dsp.Clear();

		}
		// overloaded with zoom parameter
		// add all ranges of collected data set to the chart
		protected void AddDataSetToChartZoomFlag(CodeCoverageDataSet DataSet, bool bInitialInitZoom)
		{
			RangeCoverage[] Ranges = DataSet._CoverageRanges;
			int iDisplaySize = ViewServer.MaxSummaryChartDisplayRanges;

			// Example: with a limit of 100 and 300 ranges only a 100-range window is loaded;
			// ascending or default order shows ranges 0 to 99, descending shows 200 to 299.
			_bRangesCountOverMaxChartRanges = Ranges.Length > iDisplaySize;

			if (_bRangesCountOverMaxChartRanges)	// limit data size
			{
				if ((MSGraphCtrlBase.RangeSortOrder.SortAscending == _DataSortOrder) || (default(MSGraphCtrlBase.RangeSortOrder) == _DataSortOrder))
				{
					AddDataSetRangeToChart(0, DataSet, bInitialInitZoom);
				}
				else if (MSGraphCtrlBase.RangeSortOrder.SortDescending == _DataSortOrder)
				{
					AddDataSetRangeToChart(Ranges.Length - iDisplaySize, DataSet, bInitialInitZoom);
				}
				return;
			}
			// At or below the limit every range fits and is loaded from index 0.
			AddDataSetRangeToChart(0, DataSet, bInitialInitZoom);
		}		

		// set all ranges identified by data set with start index
		protected void AddDataSetRangeToChart(int iStartIndex, CodeCoverageDataSet DataSet, bool bInitialInitZoom)
		{
			DataPointCollection dsp = DataCollFromIndex(0);

			// remove current coverage from the chart and send zoom restore to server
			bool bHasOldData = dsp.Count > 0;
			GraphCtrlZoomState zoomState = null;
			// Zoom state is captured before clearing whenever this is a reload or old points
			// exist, and it is reapplied after the refill; only a first fill into an empty chart
			// gets the initial zoom area instead.
			if (!bInitialInitZoom || bHasOldData)
			{
				zoomState = new GraphCtrlZoomState(this);
			}
			int iDisplaySize = ViewServer.MaxSummaryChartDisplayRanges;
			DefaultXAxis.ScaleView.ZoomReset(0);
			dsp.Clear();
			RangeCoverage[] Ranges = DataSet._CoverageRanges;

			// limit data size
			int iEndIndex = Ranges.Length < (iDisplaySize + iStartIndex) ? Ranges.Length : iDisplaySize + iStartIndex;

			// The end index is clamped to the array length: start 200 with a window of 100 and 250
			// ranges stops at 250.
			for (int i = iStartIndex; i < iEndIndex; i++)
			{
				RangeCoverage Range = Ranges[i];

				// X is the range name and Y the percentage; Tag keeps the RangeCoverage that
				// MakeVisible, tooltips and double-click resolve back.
				int ResIndex = dsp.AddXY(Range._strRangeName, Range.CoverageResultPercent);
				// set label
				dsp[ResIndex].Label = String.Format("{0}", Range.CoverageResultPercent);
				dsp[ResIndex].Tag = Range;
			}

			// Points are sorted by the current _DataSortOrder only after all are added, and before
			// the zoom is set or restored.
			SortDataSeries(0);

			// initial zoom is not touched
			if (bInitialInitZoom && !bHasOldData)
			{
				InitialSetZoomArea();
			}
			else if (null != zoomState)
			{
				zoomState.ApplyState(this);
			}

		}

		/// <summary>
		/// Check marks show the current sort order, and the first-occurrence entry is offered only
		/// when a data set is loaded.
		/// </summary>
		override protected void FillContextMenu(ContextMenuStrip menuStrip, HitTestResult hitResult)
		{
			// sort ascending
			ToolStripMenuItem item = new ToolStripMenuItem("Sort ranges ascending");
			item.Checked = _DataSortOrder == MSGraphCtrlBase.RangeSortOrder.SortAscending;
			item.Click += new EventHandler(menuItemA_Click);
			menuStrip.Items.Add(item);
			// sort descending
			ToolStripMenuItem item1 = new ToolStripMenuItem("Sort ranges descending");
			item1.Checked = _DataSortOrder == MSGraphCtrlBase.RangeSortOrder.SortDescending;
			item1.Click += new EventHandler(menuItemD_Click);
			menuStrip.Items.Add(item1);
			// sort due to source order
			if (null != _LastDataSet)
			{
				ToolStripMenuItem item2 = new ToolStripMenuItem("Sort ranges due to first occurrence");
				item2.Click += new EventHandler(menuItemO_Click);
				item2.Checked = _DataSortOrder == MSGraphCtrlBase.RangeSortOrder.FirstOccurrence;
				menuStrip.Items.Add(item2);
			}

			if (null != _LastDataSet)
			{
				// test whether tag object is a coverage range 
				bool bFoundRange = false;
				// A hit on a data point adds that range's own menu entries and remembers its name
				// for the report item; any other hit adds the data set's entries.
				DataPoint dp = hitResult.Object as DataPoint;
				String RangeName = null;
				if (null != dp)
				{
					RangeCoverage rangeFromDatapoint = _LastDataSet.FindCoverageRangeFromDatapoint(dp);
					if (null != rangeFromDatapoint)
					{
						rangeFromDatapoint.FillLocalMenu(menuStrip);
						bFoundRange = true;
						RangeName = rangeFromDatapoint._strRangeName;
					}
				}
				if (!bFoundRange)
				{
					_LastDataSet.FillLocalMenu(menuStrip);
				}

				// Searching is offered only from 10 ranges on.
				if (_LastDataSet._CoverageRanges.Length >= 10)
				{
					menuStrip.Items.Add(new ToolStripSeparator());
					ToolStripMenuItem item2 = new ToolStripMenuItem("Find functions");
					item2.Click += new EventHandler(menuItemS_Click);
					menuStrip.Items.Add(item2);
				}
				// show while ranges are loaded
				if (_LastDataSet._CoverageRanges.Length != 0)
				{
					// Below 10 ranges the separator that comes with the search item is missing, so
					// one is added before the reset and report entries.
					if (_LastDataSet._CoverageRanges.Length < 10)
					{
						menuStrip.Items.Add(new ToolStripSeparator());
					}
					ToolStripMenuItem item4 = new ToolStripMenuItem("Reset all results");
					item4.Click += new EventHandler(menuItemResetResult_Click);
					menuStrip.Items.Add(item4);
					ToolStripMenuItem item3 = new ToolStripMenuItem("Create report");
					// The clicked range name, or null, travels on the item's Tag to
					// menuItemRe_Click.
					item3.Tag = RangeName;
					item3.Click += new EventHandler(menuItemRe_Click);
					menuStrip.Items.Add(item3);
				}

			}

			FillContextMenuPrintandSave(menuStrip, true);

			// add refresh with separator
			if (ViewServer.ManualTraceDataRefreshEnabled)
			{
				// Refresh is offered only when the view server allows manual refresh.
				menuStrip.Items.Add(new ToolStripSeparator());
				ToolStripMenuItem item4 = new ToolStripMenuItem("Refresh coverage data");
				item4.Click += new EventHandler(menuItemR_Click);
				menuStrip.Items.Add(item4);
			}
		}

		void menuItemResetResult_Click(object sender, EventArgs e)
		{
			// MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
			// reset.
			if (DialogResult.Yes == MessageBox.Show("Do you really want reset all coverage results?","Reset ?",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
			{
				ViewServer.ResetResult();
			}
		}
		/// <summary>
		/// When the order changed and the data set exceeds the display limit, a different window of
		/// ranges belongs on the chart, so it is reloaded with the zoom kept; otherwise, including
		/// a repeat of the current order, the shown points are only re-sorted.
		/// </summary>
		void ResortChart(MSGraphCtrlBase.RangeSortOrder eRangeSortOrder)
		{
			bool bInZoom = false;
			if (_DataSortOrder != eRangeSortOrder)
			{
				_DataSortOrder = eRangeSortOrder;
				// when data needs new display use new range tree
				if (_bRangesCountOverMaxChartRanges)
				{
					AddDataSetToChartZoomFlag(_LastDataSet, false);
					bInZoom = true;
				}
			}
			if (!bInZoom)
			{
					// sort now
					SortDataSeries(0);
			}
		}
		void menuItemO_Click(object sender, EventArgs e)
		{
			// First-occurrence order always reloads the whole data set instead of going through
			// ResortChart.
			_DataSortOrder = MSGraphCtrlBase.RangeSortOrder.FirstOccurrence;
			if (null != _LastDataSet)
				AddDataSetToChart(_LastDataSet);
		}

		void menuItemD_Click(object sender, EventArgs e)
		{
			ResortChart(MSGraphCtrlBase.RangeSortOrder.SortDescending);
		}

		void menuItemA_Click(object sender, EventArgs e)
		{
			ResortChart(MSGraphCtrlBase.RangeSortOrder.SortAscending);
		}

		void menuItemR_Click(object sender, EventArgs e)
		{
			ViewServer.RefreshCoverageData();
		}

		void menuItemS_Click(object sender, EventArgs e)
		{
			if (null != _LastDataSet)
			{
				CoverageRangeSearchDialog dlg = new CoverageRangeSearchDialog(_LastDataSet, this);
				dlg.ShowDialog(this);
			}
		}

		void menuItemRe_Click(object sender, EventArgs e)
		{
			if (null != _LastDataSet)
			{
				string strHtmlFilename = null;
				ToolStripMenuItem toolItem = sender as ToolStripMenuItem;
				if ((null != toolItem) && (null != toolItem.Tag))
				{
					// The Tag holds the clicked range name, which is passed to the report dialog
					// as its third argument.
					strHtmlFilename = toolItem.Tag.ToString();
				}
				CodeCoverageReportDialog dlg = new CodeCoverageReportDialog(_LastDataSet, this, strHtmlFilename);
				dlg.ShowDialog(this);
			}
		}

		override protected void OnMouseDblClick(DataPoint pt)
		{
			RangeCoverage range = pt.Tag as RangeCoverage;
			if (null != range)
			{
				// Jumps to the range's start address with the default code position type.
				ViewServer.ShowCodePosition(range._uiStartAddr, default(UDELib.tagTypeOfCodePos));
			}
		}

		override protected string GetToolTipdataPointText(DataPoint pt)
		{
			RangeCoverage range = pt.Tag as RangeCoverage;
			if (null != range)
			{
				// construct string
				return range.FillToolStrip();
			}
			// Points without a RangeCoverage tag get no tooltip text.
			return null;
		}
	}
}
