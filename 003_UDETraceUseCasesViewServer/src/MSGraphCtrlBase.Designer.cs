using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;

namespace UDETraceUseCasesViewServer
{
  /// <summary>
  /// This control supports C# inheritance. This means that derived classes can add ChartAreas, Titles,
  /// Legends, and complex DataSeries (to mention a few). Override the initialization methods
  /// (e.g., InitChartArea, InitTitle, InitLegend, InitDataSeries) and be sure to call the base class'
  /// version of the method.
  ///
  /// Hint: If "base.InitSomeMethod()" is placed as the first line of the overriding method, the
  /// base class' elements are added first and the derived class' elements are added afterwards.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public class MSGraphCtrlBase : UserControl
  {
    /// <summary>
    /// The DataSort order 
    /// </summary>
    public enum RangeSortOrder : short
    {
      FirstOccurrence, // no sorting
      SortAscending,
      SortDescending
    }; // end public enum RangeSortOrder : short

    protected const int _DefGraphLineColorAlpha = 64;
    protected const int _DefGraphLineColorRed = 64;
    protected const int _DefGraphLineColorGreen = 64;
    protected const int _DefGraphLineColorBlue = 64;

    protected string[] _seriesNames;
    protected Color[] _seriesColors;
    protected const string _SerieNameFmt = "series_{0}";
    /// <summary>
    /// Type of data series.
    /// </summary>
    protected RangeSortOrder _DataSortOrder;

    /// <summary>
    /// WARNING: Do not create a class level instance of this class, because the class will not be properly
    /// disposed in the unmanaged code. Instead, declare a local instance of the class within the given method
    /// that uses the variable.
    /// </summary>
    protected IxmeVex.NetViewSrv.ViewSrvImpl _BasicViewServer = null;

    #region Persistent variables
    /// <summary>
    /// Used in <see cref="RestoreSetting"/> and <see cref="StoreSetting"/> to identify the value to be
    /// Restored to or Stored from a storage parameter list.
    /// </summary>
    private const string c_SortOrderKey = "RangeSortOrder";

    /// <summary>
    /// Used in <see cref="RestoreSetting"/> and <see cref="StoreSetting"/> to identify the value to be
    /// Restored to or Stored from a storage parameter list.
    /// </summary>
    private const string c_ZoomRangeKey = "RangeZoomRange";
    #endregion

    #region Private variables
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Protected variables that can be changed as session settings
    protected string _strDefaultChartFont = "Trebuchet MS";
    protected string _ControlName = "chartControl";
    protected string _ChartName = "chart1";

    protected Color _GraphCtrlBackColor = Color.FromArgb(211, 223, 240);
    protected Color _GraphCtrlBorderlineColor = Color.FromArgb(26, 59, 105);
    protected ChartDashStyle _GraphCtrlBorderlineDashStyle = ChartDashStyle.Solid;

    protected string _GraphAreaName = "Default";
    protected Color _GraphAreaBackColor = Color.FromArgb(64, 165, 191, 228);
    protected Color _GraphAreaSecondaryBackColor = Color.Transparent;
    protected Color _GraphAreaBorderColor = Color.FromArgb(64, 64, 64, 64);
    protected Color _GraphAreaShadowColorColor = Color.Transparent;
    protected Color _GraphAreaCursorXSelectionColor = Color.LightBlue;

    protected string _TitleName = "Title1";
    protected string _TitleText = "UDE Chart";
    protected float _TitleFontSize = 10.25f;
    protected FontStyle _TitleFontStyle = FontStyle.Bold;
    protected Color _TitleBackColor = Color.Transparent;
    protected Color _TitleForeColor = Color.FromArgb(26, 59, 105);
    protected Color _TitleShadowColor = Color.FromArgb(32, 0, 0, 0);

    protected string _LegendName = "Default";
    protected Color _LegendBackColor = Color.Transparent;
    protected float _LegendFontSize = 8.25f;
    protected FontStyle _LegendFontStyle = FontStyle.Bold;

    protected float _AxisFontSize = 6.25f;
    protected Color _AxisLineColor = Color.FromArgb(64, 64, 64, 64);
    protected Color _AxisMajorGridColor = Color.FromArgb(64, 64, 64, 64);

    protected Color _ScrollBarBackColor = Color.White;
    protected Color _ScrollBarButtonColor = Color.FromArgb(224, 224, 224);
    protected Color _ScrollBarLineColor = Color.Black;

    protected string _XAxisTitle = "X-Axis";
    protected string _YAxisTitle = "Y-Axis";

    protected Color _SeriesBorderColor = Color.FromArgb(180, 26, 59, 105);
    protected Color _SeriesDefColor = Color.FromArgb(220, 65, 140, 240);
    protected Color _SecondSeriesDefColor = Color.FromArgb(210, 55, 130, 230);
    protected SeriesChartType _SeriesChartType = SeriesChartType.Bar;
    protected string _SeriesCustomProperties = "DrawingStyle=Cylinder";

    protected string _saveFileDialog1_Title = "Save netview1 chart to file";
    protected string _saveFileDialog1_FileName = "UDE netview1 chart";
    #endregion

    #region Control update mode
    private double _SelectionStart = Double.NaN; // used to selection

    #region Persistent instance variables that are User changeable
    protected string _SortOrderKey = c_SortOrderKey;
    protected string _ZoomRangeKey = c_ZoomRangeKey;
    protected double _dblZoomRange = 10;
    #endregion

    public MSGraphCtrlBase()
    {
    } //< end of public MSGraphCtrlBase()
    #endregion

    #region Initialize the chart
    /// <summary>
    /// Intializes the chart control backgroung
    /// </summary>
    protected virtual void InitGraphBackground()
    {
      chart1.BackColor = _GraphCtrlBackColor;
      chart1.BackGradientStyle = GradientStyle.TopBottom;
      chart1.BorderlineColor = _GraphCtrlBorderlineColor;
      chart1.BorderlineDashStyle = _GraphCtrlBorderlineDashStyle;
    }

    /// <summary>
    /// Intializes the chart area, which is the actual graph when displayed
    /// </summary>
    protected virtual void InitChartArea()
    {
      ChartArea chartArea1 = new ChartArea();
      chartArea1.Name = _GraphAreaName;

      chartArea1.Area3DStyle.Inclination = 15;
      chartArea1.Area3DStyle.IsClustered = true;
      chartArea1.Area3DStyle.Rotation = 10;
      chartArea1.Area3DStyle.WallWidth = 0;

      InitChartAreaXAxis(chartArea1);
      InitChartAreaYAxis(chartArea1);

      /// Set Color and Style 
      chartArea1.BackGradientStyle = GradientStyle.TopBottom;
      chartArea1.BackColor = _GraphAreaBackColor;
      chartArea1.BackSecondaryColor = _GraphAreaSecondaryBackColor;
      chartArea1.ShadowColor = _GraphAreaShadowColorColor;
      chartArea1.BorderColor = _GraphAreaBorderColor;
      chartArea1.CursorX.IsUserEnabled = true;
      chartArea1.CursorX.IsUserSelectionEnabled = true;
      chartArea1.CursorX.SelectionColor = _GraphAreaCursorXSelectionColor;

      chart1.ChartAreas.Add(chartArea1);
    }

    /// <summary>
    /// Intializes the Graph title
    /// </summary>
    protected virtual void InitTitle()
    {
      Title title1 = new Title();
      title1.Font = new Font(_strDefaultChartFont, _TitleFontSize, _TitleFontStyle);
      title1.ForeColor = _TitleForeColor;
      title1.Name = _TitleName;
      title1.ShadowColor = _TitleShadowColor;
      title1.ShadowOffset = 3;
      title1.Text = _TitleText;
      chart1.Titles.Add(title1);
    }

    /// <summary>
    /// Intializes the Graph legend
    /// </summary>
    protected virtual void InitLegend()
    {
      Legend legend1 = new Legend();

      legend1.BackColor = _LegendBackColor;

      /// Set to false so that legend is not visible ECM-2086
      legend1.Enabled = false; 
      legend1.Font = new Font(_strDefaultChartFont, _LegendFontSize, _LegendFontStyle);
      legend1.IsTextAutoFit = false;
      legend1.Name = _LegendName;
      chart1.Legends.Add(legend1);
    }

    /// <summary>
    /// Sets basic XAxis attributes - can be customized in derived classes
    /// </summary>
    protected virtual void InitChartAreaXAxis(ChartArea chartArea1)
    {
      Axis xAxis = chartArea1.AxisX;
      xAxis.Title = _XAxisTitle;
      xAxis.Interval = 1.0;
      xAxis.LabelStyle.Font = new Font(_strDefaultChartFont, _AxisFontSize);
      xAxis.LineColor = _AxisLineColor;
      xAxis.MajorGrid.LineColor = _AxisMajorGridColor;
      /// Set the attributes of the Axis Scroll Bar
      InitXAxisScrollbar(xAxis);
    }

    /// <summary>
    /// Sets basic X AxisScrollbar attributes - can be customized in derived classes
    /// </summary>
    protected virtual void InitXAxisScrollbar(Axis XAxis)
    {
      AxisScrollBar xScrollbar = XAxis.ScrollBar;
      xScrollbar.BackColor = _ScrollBarBackColor;
      xScrollbar.ButtonColor = _ScrollBarButtonColor;
      xScrollbar.LineColor = _ScrollBarLineColor;
      xScrollbar.Size = 12;
    }

    /// <summary>
    /// Sets basic YAxis attributes - can be customized in derived classes
    /// </summary>
    protected virtual void InitChartAreaYAxis(ChartArea chartArea1)
    {
      Axis yAxis = chartArea1.AxisY;
      yAxis.IsMarginVisible = false;
      yAxis.LabelStyle.Font = new Font(_strDefaultChartFont, _AxisFontSize);
      yAxis.LineColor = _AxisLineColor;
      yAxis.MajorGrid.LineColor = _AxisMajorGridColor;
      yAxis.Title = _YAxisTitle;
      /// Set the attributes of the Axis Scroll Bar
      InitYAxisScrollbar(yAxis);
    }

    /// <summary>
    /// Sets basic YAxis attributes - can be customized in derived classes
    /// </summary>
    protected virtual void InitYAxisScrollbar(Axis YAxis)
    {
      // Not implemented by default
    }

    /// <summary>
    /// Sets series attributes for all basic series - can be customized in derived classes
    /// </summary>
    protected virtual void InitAllDataSeries()
    {
      InitDataSeriesBaseStructures();
      for (int iSeriesIndex = 0; iSeriesIndex < _seriesNames.Length; iSeriesIndex++)
        InitDataSeries(iSeriesIndex);
    }

    /// <summary>
    /// Add and initialise the default basic structures, that can be added or overloaded in classes
    /// </summary>
    protected virtual void InitDataSeriesBaseStructures()
    {
      _seriesNames = new String[1];
      _seriesColors = new Color[1];

      _seriesColors[0] = _SeriesDefColor;
      _seriesNames[0] = DefaultDataSeriesName(0);
    }
    protected string DefaultDataSeriesName(int iIndex)
    {
      return String.Format(MSGraphCtrlBase._SerieNameFmt, iIndex);
    }

    /// <summary>
    /// Sets series attributes for one series at iIndex- can be customized in derived classes
    /// </summary>
    protected virtual void InitDataSeries(int iIndex)
    {
      System.Diagnostics.Debug.Assert(false == String.IsNullOrEmpty(_seriesNames[iIndex]), "need to have a valid series name");
      Series dataSeries1 = new Series();
      dataSeries1.Color = _seriesColors[iIndex];
      dataSeries1.BorderColor = _SeriesBorderColor;
      dataSeries1.ChartArea = _GraphAreaName;
      dataSeries1.ChartType = _SeriesChartType;
      dataSeries1.CustomProperties = _SeriesCustomProperties;
      dataSeries1.Legend = _LegendName;
      dataSeries1.Name = _seriesNames[iIndex];
      chart1.Series.Add(dataSeries1);
    }
    #endregion

    #region Data Chart management
    /// <summary>
    /// Get or Sets the zoom range for the x axis.
    /// </summary>
    public double ZoomRange
    {
      get
      {
        return _dblZoomRange;
      }
      set
      {
        double validValue = value;
        if (validValue == _dblZoomRange)
          return;

        _dblZoomRange = validValue;
        if (true == this.DefaultXAxis.ScaleView.IsZoomed)
        {
          int nPosition = (int)this.DefaultXAxis.ScaleView.Position;

          // set zooming
          ScrollIndexToZoomArea(nPosition);
        }
      }
    } //< end public double ZoomRange

    /// <summary>
    /// The default chart area
    /// </summary>
    protected ChartArea DefaultChartArea
    {
      get
      {
        return chart1.ChartAreas[_GraphAreaName];
      } //< end public get DefaultChartArea
    } //< end MSGraphCtrlBase.DefaultChartArea

    /// <summary>
    /// The default chart cursor associated with x axis
    /// </summary>
    protected System.Windows.Forms.DataVisualization.Charting.Cursor DefaultXCursor
    {
      get
      {
        return this.DefaultChartArea.CursorX;
      } //< end public get DefaultXCursor
    } //< end MSGraphCtrlBase.DefaultXCursor

    /// <summary>
    /// The default chart X axis
    /// </summary>
    public Axis DefaultXAxis
    {
      get
      {
        return this.DefaultChartArea.AxisX;
      } //< end public get DefaultXAxis
    } //< end MSGraphCtrlBase.DefaultXAxis

    /// <summary>
    /// The default chart Y axis
    /// </summary>
    public Axis DefaultYAxis
    {
      get
      {
        return this.DefaultChartArea.AxisY;
      } //< end public get DefaultYAxis
    } //< end MSGraphCtrlBase.DefaultYAxis

    /// <summary>
    /// Holds the default chart title.
    /// </summary>
    protected string ChartTitle
    {
      set
      {
        this.chart1.Titles[_TitleName].Text = value;
      } //< end protected set ChartTitle
      get
      {
        return this.chart1.Titles[_TitleName].Text;
      } //< end protected get ChartTitle
    } //< end protected string ChartTitle

    /// <summary>
    /// Returns the data collection for specified index
    /// </summary>
    protected DataPointCollection DataCollFromIndex(int iIndex)
    {
      DataPointCollection theCollection = null;
      if (iIndex >= 0 && iIndex < _seriesNames.Length)
        theCollection = chart1.Series[_seriesNames[iIndex]].Points;
      return theCollection;
    }

    /// <summary>
    /// Returns the number of data points in the collection. Zero if no data exists
    /// </summary>
    protected int DataCollCount
    {
      get
      {
        int count = 0;
        DataPointCollection theCollection = DataCollFromIndex(0);
        if (null == theCollection)
          return count; // returning default 0

        count = theCollection.Count; // valid collection count

        return count;
      } //< end get DataCollCount
    } //< end protected int DataCollCount

    /// <summary>
    /// Sets the defined X axis range to the zoom level set in _dblZoomRange
    /// </summary>
    protected void InitialSetZoomArea()
    {
      this.DefaultXAxis.ScaleView.MinSize = 4;
      this.DefaultXAxis.ScaleView.Zoomable = true;
      this.DefaultXAxis.ScrollBar.IsPositionedInside = true;
      this.DefaultXAxis.IsLabelAutoFit = true;

      /// if and only if the # of points in the data collection is greater that the zoom count
      int nPointsInColl = this.DataCollCount;

      if (nPointsInColl > _dblZoomRange)
      {
        if (false == this.DefaultXAxis.ScaleView.IsZoomed)
        {
          this.DefaultXAxis.ScaleView.Size = _dblZoomRange;

          this.DefaultXAxis.ScaleView.Scroll(System.Windows.Forms.DataVisualization.Charting.ScrollType.Last);

          return;
        }//< end if NOT zoomable

        if (_DataSortOrder == RangeSortOrder.SortAscending)
        {
          double nOffset = nPointsInColl;
          this.DefaultXAxis.ScaleView.Scroll(nOffset);
        }
      }//< end if data > number to show in graph
    }

    /// <summary>
    /// Sets the specified index value as the center of the data collection
    /// value. If no add hoc value work, defaults to no set
    /// </summary>
    protected void ScrollIndexToZoomArea(int iIndexData)
    {
      /// if zoomed then zoom the center area
      if (true == this.DefaultXAxis.ScaleView.IsZoomed)
      {
        double nPositionDataPoint = iIndexData;

        double nPositionZoomRange = this.DefaultXAxis.ScaleView.Size;

        if (nPositionZoomRange != _dblZoomRange)
        {
          // changing _dblZoomRange
          nPositionZoomRange = _dblZoomRange;

          // recalculate the zoomed range
          double nRangePosition = (double)nPositionDataPoint - _dblZoomRange / 2;
          if (nRangePosition < 0)
            nRangePosition = 0; // no negative range. if the zoom range gets beyond zero, we will make zero

          int nPointsInCollection = this.DataCollCount;
          if (nPointsInCollection < nPositionZoomRange)
            nPositionZoomRange = nPointsInCollection - 2;

          if (nPositionZoomRange > 0)
            this.DefaultXAxis.ScaleView.Zoom(nRangePosition, nPositionZoomRange, System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number);
        }
        else
        {
          if (nPositionDataPoint >= 0)
            if (nPositionDataPoint < this.DataCollCount)
              this.DefaultXAxis.ScaleView.Scroll(nPositionDataPoint);
        } //< end if zoom range has changed
      } //< end valid index and zooming is set
    }//< end ScrollIndexToZoomArea
    /// <summary>
    /// Sorts the series data based on the order of sortation specified by <see cref="_DataSortOrder"/>
    /// </summary>
    /// <param name="iIndex"></param>
    protected virtual void SortDataSeries(int iIndex)
    {
      if (iIndex >= 0 && iIndex < _seriesNames.Length)
        if (_DataSortOrder == RangeSortOrder.SortAscending)
          chart1.Series[_seriesNames[iIndex]].Sort(PointSortOrder.Ascending, "Y");
        else if (_DataSortOrder == RangeSortOrder.SortDescending)
          chart1.Series[_seriesNames[iIndex]].Sort(PointSortOrder.Descending, "Y");
    }

    #endregion

    #region Persistence of variables used by derived classes.
    /// <summary>
    /// Get or Sets the _BasicViewServer variable.
    /// </summary>
    protected IxmeVex.NetViewSrv.ViewSrvImpl BasicViewServer
    {
      set
      {
        _BasicViewServer = value;
      }
      get
      {
        return _BasicViewServer;
      }
    }

    /// <summary>
    /// Restores the _DataSortOrder and _ZoomRangeKey using
    /// _BasicViewServer.LocalStorage.
    /// </summary>
    virtual public void RestoreSetting()
    {
      //Restores the last _DataSortOrder from storage.
      if (null != _BasicViewServer)
      {
        UDELib.DIUDEStorage localStorage = _BasicViewServer.LocalStorage;
        _DataSortOrder = (RangeSortOrder)(short)localStorage.ReadLong(_SortOrderKey, (uint)RangeSortOrder.SortAscending);
        _dblZoomRange = localStorage.ReadDouble(_ZoomRangeKey, _dblZoomRange);
      }
    } //< end MSGraphCtrlBase.RestoreSetting 

    /// <summary>
    /// Stores the _DataSortOrder and _ZoomRangeKey using
    /// _BasicViewServer.LocalStorage.
    /// </summary>
    virtual public void StoreSetting()
    {
      if (null != _BasicViewServer)
      {
        UDELib.DIUDEStorage localStorage = _BasicViewServer.LocalStorage;
        localStorage.WriteLong(_SortOrderKey, (uint)_DataSortOrder
            ,0, 2);
        localStorage.WriteDouble(_ZoomRangeKey, _dblZoomRange);
      }
    } //< end MSGraphCtrlBase.StoreSetting
    #endregion

    #region Graph control support - print - copy - context menu and user selection
    /// <summary>
    /// Prints the chart
    /// </summary>
    public void Print()
    {
      try
      {
        chart1.Printing.Print(true);
      }
      catch (System.Exception)
      {
      }
    } //< end  public void Print

    /// <summary>
    /// Copies the chart to the clipboard as a bitmap
    /// </summary>
    public void Copy()
    {
      MemoryStream ms = new MemoryStream();

      chart1.SaveImage(ms, ImageFormat.Bmp);

      Clipboard.SetDataObject(new Bitmap(ms));

    } //< end public void Copy

    /// <summary>
    /// Supports the mouse double click in derived classes. By default does nothing
    /// </summary>
    /// <param name="pt"></param>
    protected virtual void OnMouseDblClick(DataPoint pt)
    {

    } //< end protected virtual void OnMouseDblClick

    /// <summary>
    /// This virtual method allows to override and add more menu items to the context menu.
    /// </summary>
    protected virtual void FillContextMenu(ContextMenuStrip menuStrip, HitTestResult hitResult)
    {
      FillContextMenuPrintandSave(menuStrip, false);
    } //< end protected virtual void FillContextMenu

    /// <summary>
    /// Overridden to return the infoText for a DataPoint. By default, return null and lets the
    /// GetToolTipText event handler return the default info
    /// </summary>
    protected virtual string GetToolTipdataPointText(DataPoint pt)
    {
      return null;
    }//< end protected virtual string GetToolTipdataPointText(DataPoint pt)

    #region Context Menu Helpers
    protected virtual string UserDataPath
    {
      get { return null; }
    }
    protected void FillContextMenuPrintandSave(ContextMenuStrip menuStrip, bool bInsertSeparator)
    {
      if (true==bInsertSeparator)
        menuStrip.Items.Add(new ToolStripSeparator());

      ToolStripMenuItem item = new ToolStripMenuItem("Print page setup");
      item.Click += new System.EventHandler(PageSetup_Click);
      menuStrip.Items.Add(item);

      item = new ToolStripMenuItem("Print preview");
      item.Click += new System.EventHandler(Preview_Click);
      menuStrip.Items.Add(item);

      item = new ToolStripMenuItem("Print chart");
      item.Click += new System.EventHandler(Print_Click);
      menuStrip.Items.Add(item);

      menuStrip.Items.Add(new ToolStripSeparator());

      item = new ToolStripMenuItem("Copy chart to clipboard");
      item.Click += new System.EventHandler(Copy_Click);
      menuStrip.Items.Add(item);

      item = new ToolStripMenuItem("Save chart to file");
      item.Click += new System.EventHandler(Save_Click);
      menuStrip.Items.Add(item);


    }
    private void MSGraphCtrlBase_Load(object sender, EventArgs e)
    {
      DefaultXAxis.ScaleView.ZoomReset(0);
    }

    private void PageSetup_Click(object sender, EventArgs e)
    {
      try
      {
        chart1.Printing.PageSetup();
      }
      catch (System.Exception)
      {
      }
    }

    private void Preview_Click(object sender, EventArgs e)
    {
      try
      {
        chart1.Printing.PrintPreview();
      }
      catch (System.Exception)
      {
      }
    }

    private void Print_Click(object sender, EventArgs e)
    {
      try
      {
        chart1.Printing.Print(true);
      }
      catch (System.Exception)
      {
      }
    }

    private void Copy_Click(object sender, EventArgs e)
    {
      Copy();
    }

    private void Save_Click(object sender, EventArgs e)
    {
      SaveFileDialog saveFileDialog1 = new SaveFileDialog();

      saveFileDialog1.Title = _saveFileDialog1_Title;
      saveFileDialog1.FileName = _saveFileDialog1_FileName;
      saveFileDialog1.Filter =
          "Bitmap (*.bmp)|*.bmp|" +
          "JPEG (*.jpg)|*.jpg|" +
          "EMF (*.emf)|*.emf|" +
          "PNG (*.png)|*.png|" +
          "SVG (*.svg)|*.svg|" +
          "GIF (*.gif)|*.gif|" +
          "TIFF (*.tif)|*.tif";
      saveFileDialog1.FilterIndex = 2;
      saveFileDialog1.RestoreDirectory = true;
      saveFileDialog1.InitialDirectory = UserDataPath;

      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        ChartImageFormat format = ChartImageFormat.Bmp;

        if (saveFileDialog1.FileName.EndsWith("bmp"))
        {
          format = ChartImageFormat.Bmp;
        }
        else if (saveFileDialog1.FileName.EndsWith("jpg"))
        {
          format = ChartImageFormat.Jpeg;
        }
        else if (saveFileDialog1.FileName.EndsWith("emf"))
        {
          format = ChartImageFormat.Emf;
        }

        else if (saveFileDialog1.FileName.EndsWith("gif"))
        {
          format = ChartImageFormat.Gif;
        }
        else if (saveFileDialog1.FileName.EndsWith("png"))
        {
          format = ChartImageFormat.Png;
        }
        else if (saveFileDialog1.FileName.EndsWith("tif"))
        {
          format = ChartImageFormat.Tiff;
        }

        chart1.SaveImage(saveFileDialog1.FileName, format);
      }
    }

    #endregion

    #region Hittest
    /// <summary>
    /// Handles the double click over the chart area with DataPoint selected. 
    /// All other hits are ignored
    /// </summary>
    private void chart1_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        // Hit test data point under mouse
        HitTestResult result = chart1.HitTest(e.X, e.Y);
        DataPoint pt = result.Object as DataPoint;
        if (null != pt)
        {
          this.OnMouseDblClick(pt);
        } //< end if valid DataPoint
      }//< end if left mouse button
    }//< end end of chart1_MouseDoubleClick(object sender, MouseEventArgs e)

    /// <summary>
    /// Shows the context menu when the right mouse button is pressed while the mouse pointer
    /// is over the chart.
    /// </summary>
    private void chart1_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        Point ptClicked = new Point(e.X, e.Y);
        // Hit test to see which element was right clicked.
        HitTestResult clickedResult = chart1.HitTest(e.X, e.Y);

        // Show Context menu
        ContextMenuStrip menuStrip = new ContextMenuStrip();
        FillContextMenu(menuStrip, clickedResult);
        menuStrip.Show(chart1.PointToScreen(ptClicked));
      }
    } //< end end of chart1_MouseDown(object sender, MouseEventArgs e)

    /// <summary>
    /// Above each element, there is a tooltip that indicates what type of item this is (Series, Title etc..)
    /// </summary>
    void Chart1_GetToolTipText(object sender, ToolTipEventArgs e)
    {
      ChartElementType chartElement = e.HitTestResult.ChartElementType;

      switch (chartElement)
      {
        case ChartElementType.Axis:
          e.Text = e.HitTestResult.Axis.Name;
          break;
        case ChartElementType.ScrollBarLargeDecrement:
          e.Text = "A scrollbar large decrement button";
          break;
        case ChartElementType.ScrollBarLargeIncrement:
          e.Text = "A scrollbar large increment button";
          break;
        case ChartElementType.ScrollBarSmallDecrement:
          e.Text = "A scrollbar small decrement button";
          break;
        case ChartElementType.ScrollBarSmallIncrement:
          e.Text = "A scrollbar small increment button";
          break;
        case ChartElementType.ScrollBarThumbTracker:
          e.Text = "A scrollbar tracking thumb";
          break;
        case ChartElementType.ScrollBarZoomReset:
          e.Text = "The ZoomReset button of a scrollbar";
          break;
        case ChartElementType.DataPoint:
          {
            DataPoint pt = e.HitTestResult.Object as DataPoint;
            if (null != pt)
              e.Text = GetToolTipdataPointText(pt);
            else
              /// Else, unexpected pt, show default..
              e.Text = String.Format("Range_{0}", e.HitTestResult.PointIndex.ToString());
          } //< end inner scope
          break;
        default:
          break;
      } //< end switch chartElement

    } //< end end private void Chart1_GetToolTipText(object sender, ToolTipEventArgs e)
    #endregion

    #region Data Selection Chart support
    /// <summary>
    /// Handles the mouse click to set the focus on the chart so that the currently displayed
    /// cursor for this chart can be used to select ranges.
    /// </summary>
    private void chart1_Click(object sender, EventArgs e)
    {
      chart1.Focus();

      _SelectionStart = DefaultXCursor.Position;
    }

    /// <summary>
    /// Handles the key pressed and performs
    /// pan and zoom if the cursor keys are used.
    /// </summary>
    private void chart1_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Shift)
        chart1_KeyDown(sender, e);
    }//< end private void chart1_KeyUp(object sender, KeyEventArgs e)


    /// <summary>
    /// Handles the key pressed and performs
    /// pan and zoom if the cursor keys are used.
    /// </summary>
    private void chart1_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
      {
        if (e.Shift)
          ProcessSelect(e);
        else
          ProcessScroll(e);
      }
      else if (e.KeyCode == Keys.Return)
      {
        double diLen;
        double diStart;

        System.Windows.Forms.DataVisualization.Charting.Cursor theCursor = DefaultXCursor;

        if (theCursor.SelectionStart > theCursor.SelectionEnd)
        {
          diStart = theCursor.SelectionEnd;
          diLen = theCursor.SelectionStart;
        }
        else
        {
          diStart = theCursor.SelectionStart;
          diLen = theCursor.SelectionEnd;
        }

        if (diStart == diLen) // nothing to do
          return;

        DefaultXAxis.ScaleView.Zoom(diStart, diLen - diStart, System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number, true);
        
        _SelectionStart = theCursor.Position;
        theCursor.SelectionStart = Double.NaN;
        theCursor.SelectionEnd = Double.NaN;
      }
      else if (e.KeyCode == Keys.Back)
      {
        System.Windows.Forms.DataVisualization.Charting.Cursor theCursor = DefaultXCursor;

        DefaultXAxis.ScaleView.ZoomReset(1);

        _SelectionStart = theCursor.Position;
        theCursor.SelectionStart = Double.NaN;
        theCursor.SelectionEnd = Double.NaN;
      }
    } //< end private void chart1_KeyDown(object sender, KeyEventArgs e)

    /// <summary>
    /// SHIFT + key up or down to select area
    /// </summary>
    private void ProcessSelect(KeyEventArgs e)
    {
      System.Windows.Forms.DataVisualization.Charting.Cursor theCursor = DefaultXCursor;

      if (e.KeyCode == Keys.Up)
      {
        if (Double.IsNaN(_SelectionStart))
          _SelectionStart = theCursor.Position;
        theCursor.Position += theCursor.Interval;
      }
      else if (e.KeyCode == Keys.Down)
      {
        if (Double.IsNaN(_SelectionStart))
          _SelectionStart = theCursor.Position;
        theCursor.Position -= theCursor.Interval;
      }

      this.SetView();

      theCursor.SelectionStart = _SelectionStart;
      theCursor.SelectionEnd = theCursor.Position;
    } //< end  private void ProcessSelect(KeyEventArgs e)

    /// <summary>
    /// Keep the cursor within the data range and scroll the X-axis view to show the cursor
    /// </summary>
    private void SetView()
    {
      System.Windows.Forms.DataVisualization.Charting.Cursor theCursor = DefaultXCursor;
      Axis XAxis = DefaultXAxis;
      int theEnd = this.DataCollCount;

      /// Make sure we are not outside chart range
      if (theCursor.Position < 0.0)
        theCursor.Position = 0.0;
      else if (theCursor.Position > theEnd)
        theCursor.Position = theEnd;

      /// Keep the cursor in view
      if (theCursor.Position < XAxis.ScaleView.Position)
        XAxis.ScaleView.Position = theCursor.Position;
      else if (theCursor.Position > XAxis.ScaleView.Position + XAxis.ScaleView.Size)
        XAxis.ScaleView.Position = theCursor.Position - XAxis.ScaleView.Size;

    } //< end private void SetView

    /// <summary>
    /// Key up or down
    /// </summary>
    private void ProcessScroll(KeyEventArgs e)
    {
      System.Windows.Forms.DataVisualization.Charting.Cursor theCursor = DefaultXCursor;

      if (e.KeyCode == Keys.Up)
      {
        theCursor.Position += theCursor.Interval;
      }
      else if (e.KeyCode == Keys.Down)
      {
        theCursor.Position -= theCursor.Interval;
      }

      this.SetView();

      _SelectionStart = theCursor.Position;
      theCursor.SelectionStart = Double.NaN;
      theCursor.SelectionEnd = Double.NaN;
    } //< end private void ProcessScroll(KeyEventArgs e)
    #endregion
    #endregion
    #region Component Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    protected void InitializeComponent()
    {
      this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
      ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
      this.SuspendLayout();
      // 
      // chart1
      // 
      this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));

      this.InitGraphBackground();
      this.InitChartArea();
      this.InitTitle();
      this.InitLegend();
      this.InitAllDataSeries();

      this.chart1.Location = new System.Drawing.Point(0, 1);
      this.chart1.Name = _ChartName;

      this.chart1.Size = new System.Drawing.Size(506, 397);
      this.chart1.TabIndex = 0;
      this.chart1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseDoubleClick);
      this.chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseDown);
      this.chart1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart1_KeyDown);
      this.chart1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.chart1_KeyUp);
      this.chart1.Click += new System.EventHandler(this.chart1_Click);
      this.chart1.GetToolTipText += new System.EventHandler<ToolTipEventArgs>(this.Chart1_GetToolTipText);

      // 
      // MSGraphCtrlBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.Controls.Add(this.chart1);
      this.Name = _ControlName;
      this.Size = new System.Drawing.Size(509, 400);
      this.Load += new System.EventHandler(MSGraphCtrlBase_Load);
      ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
      this.ResumeLayout(false);

    }
#endregion
    /// <summary>
    /// Normal public child controls or non public child controls - doesn't matter.
    /// Note: Without public or private, the object is automatically private.
    /// You have to manualy adjust this with set with the c# editor
    /// </summary>
    protected Chart chart1;

  }//< end public class MSGraphCtrlBase : UserControl
}
