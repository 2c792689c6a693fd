// Stand-in for the elements of Microsoft's chart control (System.Windows.Forms.DataVisualization.Charting: chart
// areas, axes and their views, cursors, series, data points, titles, legends), whose Mono build is an empty shell.
// Written from the calls of 003_UDETraceUseCasesViewServer: only the members it uses, keeping what it puts in and
// doing the work it asks for (adding, finding and sorting points; zooming, scrolling and resetting an axis view).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Each element reaches its Chart through OwnerChart, which the chart's named collections set
    /// and clear, or through ParentElement, which links an axis to its area and a point to its
    /// series. Collection changes and the setters of texts, labels, view and cursor positions call
    /// Invalidate along that chain, so an element not yet in a chart redraws nothing. Axis ranges
    /// are not stored but worked out on each read from the points of the series the area draws.
    /// Points are found and sorted by the value named X, Y, Y2 and so on.
    /// </summary>
    public enum ChartDashStyle { Solid }
    public enum GradientStyle { None, TopBottom }
    public enum SeriesChartType { Bar }
    public enum PointSortOrder { Ascending, Descending }
    public enum ScrollType { Last }
    public enum DateTimeIntervalType { Number }
    public enum ChartImageFormat { Jpeg, Png, Bmp, Tiff, Gif, Emf }
    /// <summary>
    /// Each enum holds only some of the library's members, so their numbers are not the library's:
    /// ChartDashStyle.Solid is 0 here, while the library puts NotSet at 0. Cast none of these to or
    /// from integers.
    /// </summary>
    public enum ChartElementType
    {
        Nothing, DataPoint, Axis, ScrollBarLargeDecrement, ScrollBarLargeIncrement, ScrollBarSmallDecrement,
        ScrollBarSmallIncrement, ScrollBarThumbTracker, ScrollBarZoomReset
    }

    /// <summary>Base of every chart element; a change to an element redraws the chart it belongs to.</summary>
    public abstract class ChartElement
    {
        internal Chart OwnerChart;          // set on the elements of the chart's own collections
        internal ChartElement ParentElement; // set on the elements held by another element
        public object Tag { get; set; }
        internal Chart Chart => OwnerChart ?? ParentElement?.Chart;
        internal void Invalidate() => Chart?.Invalidate();
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public string Name { get; set; } = "";
    }

    /// <summary>The chart's areas, series, titles and legends, found by index or by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart _chart;
        internal ChartNamedElementCollection(Chart chart) { _chart = chart; }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name)
                        return item;
                throw new ArgumentException(String.Format("A chart element with the name '{0}' could not be found in the '{1}'.", name, GetType().Name));
            }
        }

        /// <summary>
        /// Unlike the library, which gives an element with an empty name the next free name such as
        /// Series1 and throws ArgumentException on a name already in the collection, this stub
        /// keeps names as given, so several elements may share a name, even the empty one, and the
        /// name indexer returns the first of them.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.OwnerChart = _chart;
            base.InsertItem(index, item);
            _chart.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            this[index].OwnerChart = null;
            item.OwnerChart = _chart;
            base.SetItem(index, item);
            _chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].OwnerChart = null;
            base.RemoveItem(index);
            _chart.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item.OwnerChart = null;
            base.ClearItems();
            _chart.Invalidate();
        }
    }

    public class Title : ChartNamedElement
    {
        private string _text = "";
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        public int ShadowOffset { get; set; }
        public string Text { get => _text; set { _text = value; Invalidate(); } }
    }

    public class Legend : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public bool Enabled { get; set; } = true;
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; } = true;
    }

    public class ChartArea3DStyle
    {
        public int Inclination { get; set; }
        public bool IsClustered { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis(this, "X axis", true);
            AxisY = new Axis(this, "Y axis", false);
            CursorX = new Cursor(this);
        }

        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public Color BackColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public Cursor CursorX { get; }
        public Color ShadowColor { get; set; }

        /// <summary>The series drawn in this area: those naming it, and in the first area those naming no area.</summary>
        internal List<Series> SeriesInArea()
        {
            Chart chart = Chart;
            if (chart == null)
                return new List<Series>();
            bool first = chart.ChartAreas.Count > 0 && chart.ChartAreas[0] == this;
            return chart.Series.Where(s => s.ChartArea == Name
                                           || (first && !chart.ChartAreas.Any(a => a.Name == s.ChartArea))).ToList();
        }

        /// <summary>The points of a series stand side by side at X = 1, 2, ... in the order of the collection.</summary>
        internal int PointCount => SeriesInArea().Select(s => s.Points.Count).DefaultIfEmpty(0).Max();
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class Axis : ChartNamedElement
    {
        private string _title = "";
        private readonly bool _isX;

        internal Axis(ChartArea area, string name, bool isX)
        {
            ParentElement = area;
            Name = name;
            _isX = isX;
            ScaleView = new AxisScaleView(this);
        }

        internal ChartArea Area => (ChartArea)ParentElement;
        public double Interval { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsMarginVisible { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public AxisScaleView ScaleView { get; }
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public string Title { get => _title; set { _title = value; Invalidate(); } }

        /// <summary>The whole range of the axis: the point positions with half a step each side for X, 0..largest value for Y.</summary>
        internal double Minimum => _isX ? 0.5 : Math.Min(0, ValuesInArea().DefaultIfEmpty(0).Min());
        internal double Maximum
        {
            get
            {
                // The library places points at their X values unless all of them are zero; this
                // stub always places them by index, so an XValue set through AddXY moves nothing
                // on the axis.
                if (_isX)
                    return Area.PointCount + 0.5;
                double max = ValuesInArea().DefaultIfEmpty(0).Max();
                return max > Minimum ? max : Minimum + 1;
            }
        }

        private IEnumerable<double> ValuesInArea() =>
            Area.SeriesInArea().SelectMany(s => s.Points).Select(p => p.YValues.Length > 0 ? p.YValues[0] : 0);
    }

    public class AxisScrollBar
    {
        public Color BackColor { get; set; } = Color.White;
        public Color ButtonColor { get; set; } = Color.LightGray;
        public bool IsPositionedInside { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public double Size { get; set; } = 14;
    }

    /// <summary>The part of an axis that is shown: all of it, or Size units from Position when zoomed.</summary>
    public class AxisScaleView
    {
        private readonly Axis _axis;
        private readonly Stack<double[]> _savedViews = new Stack<double[]>();
        private double _position = Double.NaN;
        private double _size = Double.NaN;

        internal AxisScaleView(Axis axis) { _axis = axis; }

        public double MinSize { get; set; } = Double.NaN;
        public bool Zoomable { get; set; } = true;
        public bool IsZoomed => !Double.IsNaN(_size);
        public double Position { get => _position; set { _position = value; _axis.Invalidate(); } }
        public double Size { get => _size; set { _size = value; _axis.Invalidate(); } }

        internal double ViewMinimum => IsZoomed && !Double.IsNaN(_position) ? _position : _axis.Minimum;
        internal double ViewMaximum => IsZoomed ? ViewMinimum + _size : _axis.Maximum;

        public void Zoom(double viewPosition, double viewSize, DateTimeIntervalType viewSizeType)
        {
            Zoom(viewPosition, viewSize, viewSizeType, false);
        }

        /// <summary>Shows viewSize units from viewPosition; with saveState the view before can be brought back by ZoomReset.</summary>
        public void Zoom(double viewPosition, double viewSize, DateTimeIntervalType viewSizeType, bool saveState)
        {
            if (saveState)
                _savedViews.Push(new[] { _position, _size });
            if (!Double.IsNaN(MinSize) && viewSize < MinSize)
                viewSize = MinSize;
            _size = viewSize;
            Position = viewPosition;
        }

        /// <summary>Moves a zoomed view to newPosition, kept within the axis.</summary>
        public void Scroll(double newPosition)
        {
            if (!IsZoomed)
                return;
            double last = _axis.Maximum - _size;
            Position = Math.Max(_axis.Minimum, Math.Min(newPosition, last));
        }

        public void Scroll(ScrollType scrollType)
        {
            // The argument is ignored, so any value scrolls to the end of the axis, as the library
            // does only for Last.
            Scroll(_axis.Maximum);
        }

        public void ZoomReset()
        {
            ZoomReset(1);
        }

        /// <summary>Goes back numberOfViews saved views; 0, or more views than were saved, shows the whole axis.</summary>
        public void ZoomReset(int numberOfViews)
        {
            double[] view = null;
            for (int i = 0; i < numberOfViews && _savedViews.Count > 0; i++)
                view = _savedViews.Pop();
            if (numberOfViews <= 0 || view == null)
            {
                _savedViews.Clear();
                view = new[] { Double.NaN, Double.NaN };
            }
            _size = view[1];
            Position = view[0];
        }
    }

    /// <summary>The cursor of a chart area along an axis: a position and a selected range, set by the user or by code.</summary>
    public class Cursor
    {
        private readonly ChartArea _area;
        private double _position = Double.NaN;
        private double _selectionStart = Double.NaN;
        private double _selectionEnd = Double.NaN;

        internal Cursor(ChartArea area) { _area = area; }

        public double Interval { get; set; } = 1;
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color SelectionColor { get; set; } = Color.LightGray;
        public double Position { get => _position; set { _position = value; _area.Invalidate(); } }
        public double SelectionStart { get => _selectionStart; set { _selectionStart = value; _area.Invalidate(); } }
        public double SelectionEnd { get => _selectionEnd; set { _selectionEnd = value; _area.Invalidate(); } }
    }

    public class DataPointCustomProperties : ChartNamedElement
    {
        private string _label = "";
        private string _axisLabel = "";
        public string AxisLabel { get => _axisLabel; set { _axisLabel = value; Invalidate(); } }
        public Color BorderColor { get; set; }
        public Color Color { get; set; }
        public string CustomProperties { get; set; } = "";
        public string Label { get => _label; set { _label = value; Invalidate(); } }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint() : this(0, 0) { }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
        internal Series Series => ParentElement as Series;

        /// <summary>The value named as the chart names them: "X", "Y" (the first Y value), "Y2", "Y3", ...</summary>
        internal double GetValueByName(string valueName)
        {
            string name = (valueName ?? "Y").Trim().ToUpperInvariant();
            if (name == "X")
                return XValue;
            int index = name == "Y" ? 0 : Int32.Parse(name.Substring(1), CultureInfo.InvariantCulture) - 1;
            return YValues[index];
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;
        internal DataPointCollection(Series series) { _series = series; }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        /// <summary>A text X value becomes the point's axis label; the Y values are taken as numbers.</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            DataPoint point = new DataPoint();
            if (xValue is string label)
                point.AxisLabel = label;
            else if (xValue != null)
                point.XValue = Convert.ToDouble(xValue, CultureInfo.InvariantCulture);
            point.YValues = yValue.Select(y => Convert.ToDouble(y, CultureInfo.InvariantCulture)).ToArray();
            Add(point);
            return Count - 1;
        }

        public int AddY(double yValue)
        {
            Add(new DataPoint(0, yValue));
            return Count - 1;
        }

        public IEnumerable<DataPoint> FindAllByValue(double valueToFind)
        {
            return FindAllByValue(valueToFind, "Y");
        }

        public IEnumerable<DataPoint> FindAllByValue(double valueToFind, string useValue)
        {
            return FindAllByValue(valueToFind, useValue, 0);
        }

        public IEnumerable<DataPoint> FindAllByValue(double valueToFind, string useValue, int startIndex)
        {
            return this.Skip(startIndex).Where(p => p.GetValueByName(useValue) == valueToFind).ToList();
        }

        internal void Reorder(IEnumerable<DataPoint> points)
        {
            List<DataPoint> ordered = points.ToList();
            Items.Clear();
            foreach (DataPoint point in ordered)
                Items.Add(point);
            _series.Invalidate();
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.ParentElement = _series;
            base.InsertItem(index, item);
            _series.Invalidate();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            item.ParentElement = _series;
            base.SetItem(index, item);
            _series.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _series.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Invalidate();
        }
    }

    public class Series : DataPointCustomProperties
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; } = "";
        public DataPointCollection Points { get; }

        /// <summary>Sorts the points by the named value ("X", "Y", "Y2", ...); points of equal value keep their order.</summary>
        public void Sort(PointSortOrder pointSortOrder, string sortBy)
        {
            Points.Reorder(pointSortOrder == PointSortOrder.Ascending
                ? Points.OrderBy(p => p.GetValueByName(sortBy))
                : Points.OrderByDescending(p => p.GetValueByName(sortBy)));
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public object Object { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
        public Axis Axis { get; internal set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        internal ToolTipEventArgs(string text, HitTestResult result)
        {
            Text = text;
            HitTestResult = result;
        }

        public HitTestResult HitTestResult { get; }
        public string Text { get; set; }
    }
}
