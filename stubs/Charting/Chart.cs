// Stand-in for Microsoft's chart control (System.Windows.Forms.DataVisualization.Charting.Chart and its
// PrintingManager), whose Mono build is an empty shell. Written from the calls of 003_UDETraceUseCasesViewServer:
// it keeps the areas, series, titles and legends the code adds and draws a plain bar chart of the series (one row per
// point along the X axis, a bar per series, the X axis upright as in a bar chart), with the zoomed view of the X axis,
// its scroll bar and the area's cursor and selection. It hit-tests points, axes and scroll-bar parts, raises
// GetToolTipText, saves itself as an image and prints through its print document.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private string _lastToolTip;
        private Cursor _selectingCursor;   // cursor whose selection follows the mouse while the left button is down

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Printing = new PrintingManager(this);
            BackColor = Color.White;
        }

        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Series> Series { get; }
        public ChartNamedElementCollection<Title> Titles { get; }
        /// <summary>
        /// Legends are kept but never drawn, unlike the real Chart, which draws each legend with
        /// entries for the series.
        /// </summary>
        public ChartNamedElementCollection<Legend> Legends { get; }
        public PrintingManager Printing { get; }

        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        #region Layout
        /// <summary>Where an area, its plot, its axis labels and its X scroll bar lie inside given bounds.</summary>
        private class AreaLayout
        {
            public ChartArea Area;
            public Rectangle Outer, Plot, ScrollBar;
            public List<Series> Series;
            public double XMin, XMax, YMin, YMax;

            public float PixelOfX(double x) => (float)(Plot.Bottom - (x - XMin) / (XMax - XMin) * Plot.Height);
            public float PixelOfY(double y) => (float)(Plot.Left + (y - YMin) / (YMax - YMin) * Plot.Width);
            public double XOfPixel(int py) => XMin + (Plot.Bottom - py) * (XMax - XMin) / Plot.Height;

            /// <summary>The bar of the point at index in the series at seriesIndex: a slice of the point's row.</summary>
            public RectangleF Bar(int seriesIndex, int index, double y)
            {
                double slice = 0.8 / Series.Count;
                double low = index + 1 - 0.4 + seriesIndex * slice;
                float top = PixelOfX(low + slice), bottom = PixelOfX(low);
                float x0 = PixelOfY(Math.Max(0, YMin)), x1 = PixelOfY(y);
                return new RectangleF(Math.Min(x0, x1), top, Math.Abs(x1 - x0), bottom - top);
            }

            /// <summary>Scroll-bar parts from the bottom (axis start) up: zoom reset, small decrement, track, small increment.</summary>
            public Dictionary<ChartElementType, RectangleF> ScrollBarParts()
            {
                var parts = new Dictionary<ChartElementType, RectangleF>();
                if (ScrollBar.IsEmpty)
                    return parts;
                float w = ScrollBar.Width, left = ScrollBar.Left;
                parts[ChartElementType.ScrollBarZoomReset] = new RectangleF(left, ScrollBar.Bottom - w, w, w);
                parts[ChartElementType.ScrollBarSmallDecrement] = new RectangleF(left, ScrollBar.Bottom - 2 * w, w, w);
                parts[ChartElementType.ScrollBarSmallIncrement] = new RectangleF(left, ScrollBar.Top, w, w);
                float trackTop = ScrollBar.Top + w, trackBottom = ScrollBar.Bottom - 2 * w;
                Axis axis = Area.AxisX;
                double full = axis.Maximum - axis.Minimum;
                float thumbBottom = trackBottom - (float)((XMin - axis.Minimum) / full * (trackBottom - trackTop));
                float thumbTop = trackBottom - (float)((XMax - axis.Minimum) / full * (trackBottom - trackTop));
                thumbTop = Math.Max(trackTop, Math.Min(thumbTop, trackBottom));
                thumbBottom = Math.Max(thumbTop, Math.Min(thumbBottom, trackBottom));
                parts[ChartElementType.ScrollBarLargeIncrement] = RectangleF.FromLTRB(left, trackTop, left + w, thumbTop);
                parts[ChartElementType.ScrollBarThumbTracker] = RectangleF.FromLTRB(left, thumbTop, left + w, thumbBottom);
                parts[ChartElementType.ScrollBarLargeDecrement] = RectangleF.FromLTRB(left, thumbBottom, left + w, trackBottom);
                return parts;
            }
        }

        private Font FontOf(Font font) => font ?? Font;

        private static string AxisLabelAt(List<Series> series, int index) =>
            series.Where(s => index < s.Points.Count).Select(s => s.Points[index].AxisLabel)
                  .FirstOrDefault(l => !String.IsNullOrEmpty(l)) ?? "";

        /// <summary>Lays out the titles (returned in titleRects) and the areas, stacked, inside bounds.</summary>
        private List<AreaLayout> Layout(Graphics g, Rectangle bounds, List<RectangleF> titleRects)
        {
            float top = bounds.Top + 4;
            foreach (Title title in Titles)
            {
                SizeF size = g.MeasureString(title.Text ?? "", FontOf(title.Font));
                titleRects.Add(new RectangleF(bounds.Left, top, bounds.Width, size.Height));
                top += size.Height + 2;
            }

            var layouts = new List<AreaLayout>();
            if (ChartAreas.Count == 0)
                return layouts;
            float areaHeight = (bounds.Bottom - top) / ChartAreas.Count;
            for (int a = 0; a < ChartAreas.Count; a++)
            {
                ChartArea area = ChartAreas[a];
                var layout = new AreaLayout { Area = area, Series = area.SeriesInArea() };
                layout.Outer = Rectangle.Round(new RectangleF(bounds.Left, top + a * areaHeight, bounds.Width, areaHeight));
                layout.XMin = area.AxisX.ScaleView.ViewMinimum;
                layout.XMax = area.AxisX.ScaleView.ViewMaximum;
                if (layout.XMax <= layout.XMin)
                    layout.XMax = layout.XMin + 1;
                layout.YMin = area.AxisY.Minimum;
                layout.YMax = area.AxisY.Maximum + (area.AxisY.Maximum - layout.YMin) * 0.1;   // room for the labels

                Font xFont = FontOf(area.AxisX.LabelStyle.Font), yFont = FontOf(area.AxisY.LabelStyle.Font);
                float labelWidth = 0;
                for (int i = 0; i < area.PointCount; i++)
                    labelWidth = Math.Max(labelWidth, g.MeasureString(AxisLabelAt(layout.Series, i), xFont).Width);
                labelWidth = Math.Min(labelWidth, layout.Outer.Width / 3f);
                float left = Font.Height + 6 + labelWidth + 4;
                float bottom = yFont.Height + Font.Height + 8;
                layout.Plot = Rectangle.Round(RectangleF.FromLTRB(layout.Outer.Left + left, layout.Outer.Top + 6,
                                                                  layout.Outer.Right - 40, layout.Outer.Bottom - bottom));
                if (layout.Plot.Width < 1 || layout.Plot.Height < 1)
                    layout.Plot = new Rectangle(layout.Outer.Location, new Size(1, 1));

                AxisScrollBar scrollBar = area.AxisX.ScrollBar;
                if (area.AxisX.ScaleView.IsZoomed && scrollBar.Size > 0)
                {
                    int w = (int)scrollBar.Size;
                    layout.ScrollBar = new Rectangle(scrollBar.IsPositionedInside ? layout.Plot.Left : layout.Plot.Left - w,
                                                     layout.Plot.Top, w, layout.Plot.Height);
                }
                layouts.Add(layout);
            }
            return layouts;
        }

        private List<AreaLayout> Layout(Rectangle bounds)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
                return Layout(g, bounds, new List<RectangleF>());
        }
        #endregion

        #region Drawing
        private static Brush BackBrush(RectangleF rect, Color color, Color secondColor, GradientStyle style)
        {
            if (style == GradientStyle.TopBottom && rect.Width > 0 && rect.Height > 0)
                return new LinearGradientBrush(rect, color, secondColor, LinearGradientMode.Vertical);
            return new SolidBrush(color);
        }

        /// <summary>Draws the chart into bounds: background, titles, then per area the plot, grid, bars, labels, axes,
        /// cursor, selection and scroll bar.</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush back = BackBrush(bounds, BackColor, Color.White, BackGradientStyle))
                g.FillRectangle(back, bounds);
            if (!BorderlineColor.IsEmpty)
                using (Pen border = new Pen(BorderlineColor))
                    g.DrawRectangle(border, bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);

            var titleRects = new List<RectangleF>();
            List<AreaLayout> layouts = Layout(g, bounds, titleRects);
            var centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            for (int t = 0; t < Titles.Count; t++)
            {
                Title title = Titles[t];
                RectangleF rect = titleRects[t];
                if (title.ShadowOffset != 0)
                    using (Brush shadow = new SolidBrush(title.ShadowColor))
                        g.DrawString(title.Text, FontOf(title.Font), shadow, new RectangleF(rect.X + title.ShadowOffset, rect.Y + title.ShadowOffset, rect.Width, rect.Height), centered);
                using (Brush fore = new SolidBrush(title.ForeColor))
                    g.DrawString(title.Text, FontOf(title.Font), fore, rect, centered);
            }
            foreach (AreaLayout layout in layouts)
                DrawArea(g, layout, centered);
        }

        private void DrawArea(Graphics g, AreaLayout layout, StringFormat centered)
        {
            ChartArea area = layout.Area;
            Rectangle plot = layout.Plot;
            using (Brush back = BackBrush(plot, area.BackColor, area.BackSecondaryColor, area.BackGradientStyle))
                g.FillRectangle(back, plot);

            // Y grid and labels: about five round steps
            Font yFont = FontOf(area.AxisY.LabelStyle.Font), xFont = FontOf(area.AxisX.LabelStyle.Font);
            double range = layout.YMax - layout.YMin;
            double step = Math.Pow(10, Math.Floor(Math.Log10(range / 5)));
            step *= range / step > 25 ? 5 : range / step > 10 ? 2 : 1;
            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor))
                for (double y = Math.Ceiling(layout.YMin / step) * step; y <= layout.YMax + step / 1000; y += step)
                {
                    float px = layout.PixelOfY(y);
                    g.DrawLine(grid, px, plot.Top, px, plot.Bottom);
                    g.DrawString(y.ToString("G4"), yFont, Brushes.Black, new RectangleF(px - 40, plot.Bottom + 2, 80, yFont.Height), centered);
                }

            // rows: grid line, axis label (every n-th when they don't fit) and one bar per series
            var clip = g.Clip;
            g.SetClip(plot);
            float rowHeight = Math.Abs(layout.PixelOfX(1) - layout.PixelOfX(0));
            int labelEvery = Math.Max(1, (int)Math.Ceiling(xFont.Height / Math.Max(rowHeight, 0.01f)));
            var rightAligned = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            var leftAligned = new StringFormat { LineAlignment = StringAlignment.Center };
            int first = Math.Max(0, (int)Math.Floor(layout.XMin) - 1), last = Math.Min(area.PointCount - 1, (int)Math.Ceiling(layout.XMax));
            using (Pen grid = new Pen(area.AxisX.MajorGrid.LineColor))
                for (int i = first; i <= last; i++)
                {
                    float rowCenter = layout.PixelOfX(i + 1);
                    g.DrawLine(grid, plot.Left, rowCenter + rowHeight / 2, plot.Right, rowCenter + rowHeight / 2);
                    // Every series is drawn as bars here, whatever chart type it is given, unlike
                    // the real Chart, which draws each series by its ChartType.
                    for (int s = 0; s < layout.Series.Count; s++)
                    {
                        Series series = layout.Series[s];
                        if (i >= series.Points.Count)
                            continue;
                        DataPoint point = series.Points[i];
                        RectangleF bar = layout.Bar(s, i, point.YValues.Length > 0 ? point.YValues[0] : 0);
                        using (Brush fill = new SolidBrush(point.Color.IsEmpty ? series.Color : point.Color))
                            g.FillRectangle(fill, bar);
                        Color borderColor = point.BorderColor.IsEmpty ? series.BorderColor : point.BorderColor;
                        if (!borderColor.IsEmpty)
                            using (Pen border = new Pen(borderColor))
                                g.DrawRectangle(border, bar.X, bar.Y, bar.Width, bar.Height);
                        if (!String.IsNullOrEmpty(point.Label) && bar.Height >= xFont.Height * 0.6f)
                            g.DrawString(point.Label, xFont, Brushes.Black, new RectangleF(bar.Right + 2, bar.Top, 200, bar.Height), leftAligned);
                    }
                }
            g.Clip = clip;
            for (int i = first; i <= last; i += labelEvery)
            {
                float rowCenter = layout.PixelOfX(i + 1);
                if (rowCenter >= plot.Top && rowCenter <= plot.Bottom)
                    g.DrawString(AxisLabelAt(layout.Series, i), xFont, Brushes.Black,
                                 RectangleF.FromLTRB(layout.Outer.Left + Font.Height + 6, rowCenter - xFont.Height, plot.Left - 3, rowCenter + xFont.Height), rightAligned);
            }

            // axes and their titles
            using (Pen xLine = new Pen(area.AxisX.LineColor))
                g.DrawLine(xLine, plot.Left, plot.Top, plot.Left, plot.Bottom);
            using (Pen yLine = new Pen(area.AxisY.LineColor))
                g.DrawLine(yLine, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            if (area.BorderColor.A > 0)
                using (Pen border = new Pen(area.BorderColor))
                    g.DrawRectangle(border, plot);
            g.DrawString(area.AxisY.Title, Font, Brushes.Black,
                         new RectangleF(plot.Left, layout.Outer.Bottom - Font.Height - 4, plot.Width, Font.Height), centered);
            GraphicsState state = g.Save();
            g.TranslateTransform(layout.Outer.Left + 3, plot.Top + plot.Height / 2f);
            g.RotateTransform(-90);
            g.DrawString(area.AxisX.Title, Font, Brushes.Black, new RectangleF(-plot.Height / 2f, 0, plot.Height, Font.Height), centered);
            g.Restore(state);

            // cursor and selection
            Cursor cursor = area.CursorX;
            g.SetClip(plot);
            if (!Double.IsNaN(cursor.SelectionStart) && !Double.IsNaN(cursor.SelectionEnd) && cursor.SelectionStart != cursor.SelectionEnd)
            {
                float a = layout.PixelOfX(cursor.SelectionStart), b = layout.PixelOfX(cursor.SelectionEnd);
                using (Brush selection = new SolidBrush(Color.FromArgb(120, cursor.SelectionColor)))
                    g.FillRectangle(selection, plot.Left, Math.Min(a, b), plot.Width, Math.Abs(a - b));
            }
            if (!Double.IsNaN(cursor.Position))
                g.DrawLine(Pens.Red, plot.Left, layout.PixelOfX(cursor.Position), plot.Right, layout.PixelOfX(cursor.Position));
            g.Clip = clip;

            // scroll bar of the zoomed X axis
            AxisScrollBar scrollBar = area.AxisX.ScrollBar;
            foreach (var part in layout.ScrollBarParts())
            {
                bool button = part.Key != ChartElementType.ScrollBarLargeDecrement && part.Key != ChartElementType.ScrollBarLargeIncrement;
                using (Brush fill = new SolidBrush(button ? scrollBar.ButtonColor : scrollBar.BackColor))
                    g.FillRectangle(fill, part.Value);
                using (Pen line = new Pen(scrollBar.LineColor))
                    g.DrawRectangle(line, part.Value.X, part.Value.Y, part.Value.Width, part.Value.Height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            base.OnPaint(e);
        }
        #endregion

        #region Hit test, tool tips, mouse and keys
        /// <summary>The chart element at (x, y) in client coordinates: a scroll-bar part, a data point or an axis.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            // Only scroll-bar parts, data points and the axes are found here; titles, legends,
            // grid lines and the plot background give Nothing, while the real Chart reports them
            // as element types of their own.
            var result = new HitTestResult { ChartElementType = ChartElementType.Nothing };
            foreach (AreaLayout layout in Layout(ClientRectangle))
            {
                foreach (var part in layout.ScrollBarParts())
                    if (part.Value.Contains(x, y))
                    {
                        result.ChartElementType = part.Key;
                        result.Axis = layout.Area.AxisX;
                        return result;
                    }
                if (layout.Plot.Contains(x, y))
                {
                    for (int s = 0; s < layout.Series.Count; s++)
                        for (int i = 0; i < layout.Series[s].Points.Count; i++)
                        {
                            DataPoint point = layout.Series[s].Points[i];
                            RectangleF bar = layout.Bar(s, i, point.YValues.Length > 0 ? point.YValues[0] : 0);
                            bar.Inflate(0, 0.5f);
                            if (bar.Contains(x, y))
                            {
                                // The result's Series and ChartArea are left unset here, whereas
                                // the real Chart fills them in for a hit data point.
                                result.ChartElementType = ChartElementType.DataPoint;
                                result.Object = point;
                                result.PointIndex = i;
                                return result;
                            }
                        }
                }
                else if (layout.Outer.Contains(x, y) && y >= layout.Plot.Top && y <= layout.Plot.Bottom && x < layout.Plot.Left)
                {
                    result.ChartElementType = ChartElementType.Axis;
                    result.Axis = layout.Area.AxisX;
                    return result;
                }
                else if (layout.Outer.Contains(x, y) && x >= layout.Plot.Left && x <= layout.Plot.Right && y > layout.Plot.Bottom)
                {
                    result.ChartElementType = ChartElementType.Axis;
                    result.Axis = layout.Area.AxisY;
                    return result;
                }
            }
            return result;
        }

        /// <summary>Asks the GetToolTipText handlers for the text of the element at (x, y).</summary>
        private string ToolTipTextAt(int x, int y)
        {
            var e = new ToolTipEventArgs("", HitTest(x, y));
            GetToolTipText?.Invoke(this, e);
            return e.Text ?? "";
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_selectingCursor != null)
                foreach (AreaLayout layout in Layout(ClientRectangle).Where(l => l.Area.CursorX == _selectingCursor))
                    _selectingCursor.SelectionEnd = Snap(layout.XOfPixel(e.Y), _selectingCursor.Interval);
            string text = ToolTipTextAt(e.X, e.Y);
            if (text != _lastToolTip)
            {
                _lastToolTip = text;
                _toolTip.SetToolTip(this, text);
            }
        }

        private static double Snap(double value, double interval) =>
            interval > 0 ? Math.Round(value / interval) * interval : value;

        /// <summary>Left button: scroll-bar parts scroll or reset the view; in the plot it places the area's cursor and
        /// starts a selection, where the code enabled them for the user.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                foreach (AreaLayout layout in Layout(ClientRectangle))
                {
                    AxisScaleView view = layout.Area.AxisX.ScaleView;
                    double small = layout.Area.AxisX.Interval > 0 ? layout.Area.AxisX.Interval : 1;
                    var part = layout.ScrollBarParts().FirstOrDefault(p => p.Value.Contains(e.X, e.Y));
                    switch (part.Key)
                    {
                        case ChartElementType.ScrollBarSmallDecrement: view.Scroll(layout.XMin - small); break;
                        case ChartElementType.ScrollBarSmallIncrement: view.Scroll(layout.XMin + small); break;
                        case ChartElementType.ScrollBarLargeDecrement: view.Scroll(layout.XMin - view.Size); break;
                        case ChartElementType.ScrollBarLargeIncrement: view.Scroll(layout.XMin + view.Size); break;
                        case ChartElementType.ScrollBarZoomReset: view.ZoomReset(1); break;
                        case ChartElementType.Nothing:
                            Cursor cursor = layout.Area.CursorX;
                            if (layout.Plot.Contains(e.X, e.Y) && cursor.IsUserEnabled)
                            {
                                cursor.Position = Snap(layout.XOfPixel(e.Y), cursor.Interval);
                                if (cursor.IsUserSelectionEnabled)
                                {
                                    cursor.SelectionStart = cursor.SelectionEnd = cursor.Position;
                                    _selectingCursor = cursor;
                                }
                            }
                            break;
                    }
                }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _selectingCursor = null;
            base.OnMouseUp(e);
        }

        /// <summary>The keys the code handles reach the chart's KeyDown.</summary>
        protected override bool IsInputKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || key == Keys.Return || key == Keys.Back || base.IsInputKey(keyData);
        }
        #endregion

        #region Images
        /// <summary>The chart drawn at its size.</summary>
        private Bitmap ToBitmap()
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bitmap))
                Draw(g, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            return bitmap;
        }

        public void SaveImage(Stream imageStream, ImageFormat format)
        {
            using (Bitmap bitmap = ToBitmap())
                bitmap.Save(imageStream, format);
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            ImageFormat imageFormat;
            switch (format)
            {
                case ChartImageFormat.Jpeg: imageFormat = ImageFormat.Jpeg; break;
                case ChartImageFormat.Png: imageFormat = ImageFormat.Png; break;
                case ChartImageFormat.Tiff: imageFormat = ImageFormat.Tiff; break;
                case ChartImageFormat.Gif: imageFormat = ImageFormat.Gif; break;
                // libgdiplus can neither encode nor record a metafile; like GDI+ saving a bitmap without an encoder
                // for the format, the chart goes into the file as PNG
                case ChartImageFormat.Emf: imageFormat = ImageFormat.Png; break;
                // Bmp, and also EmfDual and EmfPlus, end up as a BMP file here, whereas the real
                // Chart writes those two as metafiles.
                default: imageFormat = ImageFormat.Bmp; break;
            }
            using (FileStream stream = File.Create(imageFileName))
                SaveImage(stream, imageFormat);
        }

        /// <summary>Prints the chart at its size, scaled down to fit the page's margins.</summary>
        internal void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle margins = e.MarginBounds;
            float scale = Math.Min(1f, Math.Min(margins.Width / (float)Math.Max(1, Width), margins.Height / (float)Math.Max(1, Height)));
            GraphicsState state = e.Graphics.Save();
            e.Graphics.TranslateTransform(margins.Left, margins.Top);
            e.Graphics.ScaleTransform(scale, scale);
            Draw(e.Graphics, new Rectangle(0, 0, Math.Max(1, Width), Math.Max(1, Height)));
            e.Graphics.Restore(state);
            e.HasMorePages = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip.Dispose();
                Printing.PrintDocument.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Prints the chart through its print document, with the page-setup, print and preview dialogs.</summary>
    public class PrintingManager
    {
        private readonly Chart _chart;

        public PrintingManager(Chart chart)
        {
            _chart = chart;
            PrintDocument = new PrintDocument();
            PrintDocument.PrintPage += chart.PrintPage;
        }

        public PrintDocument PrintDocument { get; }

        public void PageSetup()
        {
            using (PageSetupDialog dialog = new PageSetupDialog { Document = PrintDocument })
                dialog.ShowDialog(_chart);
        }

        public void PrintPreview()
        {
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = PrintDocument })
                dialog.ShowDialog(_chart);
        }

        public void Print(bool showPrintDialog)
        {
            if (showPrintDialog)
                using (PrintDialog dialog = new PrintDialog { Document = PrintDocument })
                    if (dialog.ShowDialog(_chart) != DialogResult.OK)
                        return;
            PrintDocument.Print();
        }
    }
}
