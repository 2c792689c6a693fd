/*
 * Charts the coverage percentage of each source line of one named function range, one bar per
 * line, with each bar tagged with its SrcLineCoverage. RangeName keys the page: setting it updates
 * the save-dialog texts and the sort-order settings key, and RestoreSetting and AddDataSetToChart
 * look the range up by that name before AddSelectedRangeToChart refills series 0. The last plotted
 * range is kept so the context menu can add its range chart entries. All lines are plotted at
 * once, so the ascending and descending entries only re-sort the existing points.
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
	/// GRAPH control for a single range with bar chart visualisation
	/// </summary>
	[ComVisibleAttribute(false)]
	public class CoverageRangeChartPageCtrl : CoverageChartCtrlBase
	{
		/// <summary>
		/// Format of the sort-order settings key; RangeName fills it with the range name with
		/// spaces replaced by underscores, so "Main Loop" gives "RangeSortOrder_Main_Loop".
		/// </summary>
		const string c_SortOrderFmtKeyFmt = "RangeSortOrder_{0}";
		string _strRangeName = c_SortOrderFmtKeyFmt;
		/// <summary>
		/// Range last plotted; the context menu adds its range chart entries and menuItemO_Click
		/// replots it.
		/// </summary>
		RangeCoverage _LastRangeDataSet = null;

		/// <summary>
		/// Construct for a control with customised settings
		/// </summary>
		public CoverageRangeChartPageCtrl()
		{
			// customise inherited control
			_XAxisTitle = "Source Line Ranges";
			_YAxisTitle = "Code Coverage in Percent %";
			_TitleText = "Trace Source Range Coverage";
			_ChartName = "CoverageRangeChartPageCtrl";
			InitializeComponent();
		}


		/// <summary>
		/// range name as key for serialize settings just now fixed
		/// </summary>
		public string RangeName
		{
			get { return _strRangeName; }
			set
				{
					_strRangeName= value;
					_saveFileDialog1_Title = String.Format("Save {0} chart to file", _strRangeName);
					_saveFileDialog1_FileName = String.Format("Code coverage chart {0}", _strRangeName);
				    _SortOrderKey = String.Format(c_SortOrderFmtKeyFmt, MakeSpaceLessRangeName());
				}
		}

		public override void RestoreSetting()
		{
			string strTitle = String.Format("Trace Source Coverage of Range {0}", _strRangeName);
			ChartTitle = strTitle;

			// The title is set first so it shows even without a view server; the range is plotted
			// only when the view server reports data for this name.
			if (null != _ViewServer)
			{
				base.RestoreSetting();
				// ask for range existence
				RangeCoverage Range = _ViewServer.CheckCodeCoverageRangeDataAvailable(_strRangeName);
				if (null != Range)
				{
					AddSelectedRangeToChart(Range);
				    _LastRangeDataSet = Range;
				}
			}
		}
		public void FillContextMenu(ContextMenuStrip menuStrip)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(String.Format("Close {0} chart",_strRangeName));
			item.Click += new EventHandler(menuItemClose_Click);
			menuStrip.Items.Add(item);

		}


		// add all specified range ranges of collected data set to the chart after emptiing existing chart
		override protected void AddDataSetToChart(CodeCoverageDataSet DataSet)
		{
			// Only the range whose name matches this page is taken from the data set; a data set
			// without it leaves the chart unchanged.
			RangeCoverage Range = DataSet.FindCoverageRangeFromRangeName(_strRangeName);
			if (null != Range)
			{
				AddSelectedRangeToChart(Range);
				_LastRangeDataSet = Range;
			}
		}

		override protected void ClearChart()
		{
			DataPointCollection dsp = DataCollFromIndex(0);
			dsp.Clear();

		}

		string MakeSpaceLessRangeName()
		{
			return _strRangeName.Replace(' ', '_');
		}

		void AddSelectedRangeToChart(RangeCoverage Range)
		{
			DataPointCollection dsp = DataCollFromIndex(0);

			// remove current source line range from the chart
			dsp.Clear();
			// Clearing the points and resetting the X zoom before refilling keeps old lines and an
			// old zoom from staying on the chart.
			chart1.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);

			if (null != Range)
			{
				// Each source line becomes a bar labelled "Line N", with its percentage as value
				// and label text, and with Tag holding the SrcLineCoverage for the menu, tooltip
				// and double-click.
				for (int i = 0; i < Range._SrcLines.Length; i++)
				{
					SrcLineCoverage line = Range._SrcLines[i];

					String strLineNo = String.Format("Line {0}", line._iLineNo);

					int ResIndex = dsp.AddXY(strLineNo, line.CoverageResultPercent);
					DataPoint rectPoint = dsp[ResIndex];

					// set label
					rectPoint.Label = String.Format("{0}", line.CoverageResultPercent);

					rectPoint.Tag = line;
				}
			}

			// Points are sorted by the current order before the initial zoom area is set.
			SortDataSeries(0);
			// after sort
			InitialSetZoomArea();

			String strTitle = String.Format("Trace Source Coverage of Range {0} - {1}% covered", _strRangeName, Range.CoverageResultPercent);
		    ChartTitle = strTitle;
		}

		override protected void FillContextMenu(ContextMenuStrip menuStrip, HitTestResult hitResult)
		{
			ToolStripMenuItem item = new ToolStripMenuItem("Sort ranges ascending");
			item.Checked = _DataSortOrder == MSGraphCtrlBase.RangeSortOrder.SortAscending;
			item.Click += new EventHandler(menuItemA_Click);
			menuStrip.Items.Add(item);
			ToolStripMenuItem item1 = new ToolStripMenuItem("Sort ranges descending");
			item1.Checked = _DataSortOrder == MSGraphCtrlBase.RangeSortOrder.SortDescending;
			item1.Click += new EventHandler(menuItemD_Click);
			menuStrip.Items.Add(item1);

			// A hit on a line bar adds that line's own menu entries.
			DataPoint dp = hitResult.Object as DataPoint;
			if (null != dp)
			{
				SrcLineCoverage range = dp.Tag as SrcLineCoverage;
				// check for known appropriate tag objects
				if (null != range)
				{
					range.FillLocalMenu(menuStrip);
				}
			}

            if (null != _LastRangeDataSet)
			{
                _LastRangeDataSet.FillLocalRangeChartMenu(menuStrip);
			}

			FillContextMenuPrintandSave(menuStrip, true);

			// add refresh with seperator
			if (ViewServer.ManualTraceDataRefreshEnabled)
			{
				menuStrip.Items.Add(new ToolStripSeparator());
				ToolStripMenuItem item4 = new ToolStripMenuItem("Refresh coverage data");
				item4.Click += new EventHandler(menuItemR_Click);
				menuStrip.Items.Add(item4);
			}

			// close menu item
			menuStrip.Items.Add(new ToolStripSeparator());
			ToolStripMenuItem item6 = new ToolStripMenuItem("Close chart");
			item6.Click +=new EventHandler(menuItemClose_Click);
			menuStrip.Items.Add(item6);
		}

		void menuItemO_Click(object sender, EventArgs e)
		{
		    _DataSortOrder = MSGraphCtrlBase.RangeSortOrder.FirstOccurrence;	
			// First-occurrence order replots the stored range instead of only sorting the existing
			// points.
			if (null != _LastRangeDataSet)
			    AddSelectedRangeToChart(_LastRangeDataSet);
		}

		void menuItemD_Click(object sender, EventArgs e)
		{
			// All lines are already plotted, so a new order only re-sorts the series.
			_DataSortOrder = MSGraphCtrlBase.RangeSortOrder.SortDescending;
			// sort x axis
			SortDataSeries(0);
		}

		void menuItemA_Click(object sender, EventArgs e)
		{
			_DataSortOrder = MSGraphCtrlBase.RangeSortOrder.SortAscending;
			// sort x axis
			SortDataSeries(0);
		}

		void menuItemR_Click(object sender, EventArgs e)
		{
			ViewServer.RefreshCoverageData();
		}

		void menuItemClose_Click(object sender, EventArgs e)
		{
			// Asks the view server to remove the page registered under this range name.
			ViewServer.RemoveRangePage(_strRangeName);
		}

		override protected void OnMouseDblClick(DataPoint pt)
		{
			SrcLineCoverage line = pt.Tag as SrcLineCoverage;
			// Double-click jumps to the start of the line's first address range.
			if (null != line)
			{
				// use first entry
				ViewServer.ShowCodePosition(line._AddressRanges[0]._uiStartAddr, default(UDELib.tagTypeOfCodePos));
			}
		}

		override protected string GetToolTipdataPointText(DataPoint pt)
		{
			SrcLineCoverage line = pt.Tag as SrcLineCoverage;
			if (null != line)
			{
				// construct string
				return line.FillToolStrip();
			}
			// Points without a SrcLineCoverage tag get no tooltip.
			return null;
		}
	}
}
