/*
 * XML-serializable stand-ins for the System.Drawing value types that the layout records hold
 * (XmlSerializer writes them as plain X/Y/Width/Height elements), with implicit conversions to
 * and from the drawing types. PlatformInvokeUDELib places a window rectangle on the monitors
 * attached now when no saved monitor matches it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization
{
    public class PersistableRectangle
    {
        private int _x, _y, _width, _height;

        public PersistableRectangle() { }
        public PersistableRectangle(Rectangle rect)
        {
            _x = rect.X; _y = rect.Y; _width = rect.Width; _height = rect.Height;
        }

        [XmlElement] public int X { get { return _x; } set { _x = value; } }
        [XmlElement] public int Y { get { return _y; } set { _y = value; } }
        [XmlElement] public int Width { get { return _width; } set { _width = value; } }
        [XmlElement] public int Height { get { return _height; } set { _height = value; } }

        public static implicit operator Rectangle(PersistableRectangle rect)
        {
            return rect == null ? Rectangle.Empty : new Rectangle(rect._x, rect._y, rect._width, rect._height);
        }
        public static implicit operator PersistableRectangle(Rectangle rect)
        {
            return new PersistableRectangle(rect);
        }

        /// <summary>
        /// Share of the window's area that lies inside this rectangle: 1.0 when the window lies
        /// completely inside, 0.0 when it lies outside or has no area.
        /// </summary>
        public double IntersectRectRate(Rectangle windowRect)
        {
            long windowArea = (long)windowRect.Width * windowRect.Height;
            if (windowArea <= 0)
                return 0.0;
            Rectangle inside = Rectangle.Intersect(this, windowRect);
            return (double)((long)inside.Width * inside.Height) / windowArea;
        }

        /// <summary>
        /// The window rectangle relative to the origin of this rectangle.
        /// </summary>
        public Rectangle ClientRect(Rectangle windowRect)
        {
            return new Rectangle(windowRect.X - _x, windowRect.Y - _y, windowRect.Width, windowRect.Height);
        }
    }

    public class PersistableSize
    {
        private int _width, _height;

        public PersistableSize() { }
        public PersistableSize(Size size)
        {
            _width = size.Width; _height = size.Height;
        }

        [XmlElement] public int Width { get { return _width; } set { _width = value; } }
        [XmlElement] public int Height { get { return _height; } set { _height = value; } }

        public static implicit operator Size(PersistableSize size)
        {
            return size == null ? Size.Empty : new Size(size._width, size._height);
        }
        public static implicit operator PersistableSize(Size size)
        {
            return new PersistableSize(size);
        }
    }

    public class PersistablePoint
    {
        private int _x, _y;

        public PersistablePoint() { }
        public PersistablePoint(Point point)
        {
            _x = point.X; _y = point.Y;
        }

        [XmlElement] public int X { get { return _x; } set { _x = value; } }
        [XmlElement] public int Y { get { return _y; } set { _y = value; } }

        public static implicit operator Point(PersistablePoint point)
        {
            return point == null ? Point.Empty : new Point(point._x, point._y);
        }
        public static implicit operator PersistablePoint(Point point)
        {
            return new PersistablePoint(point);
        }
    }

    public static class PlatformInvokeUDELib
    {
        /// <summary>
        /// Fits the window rectangle into the working area of the monitor it overlaps most (the
        /// primary monitor when it overlaps none): a window larger than the area is shrunk to it,
        /// and the window is centred in the area. A maximized window keeps its size and is only
        /// moved onto that monitor. Returns false when the rectangle or the client size is empty.
        /// </summary>
        public static bool CenterResizeScreenRect(ref Rectangle rect, Size clientSize, bool bMaximized)
        {
            if (rect.Width <= 0 || rect.Height <= 0 || clientSize.Width <= 0 || clientSize.Height <= 0)
                return false;

            Screen screen = Screen.FromRectangle(rect) ?? Screen.PrimaryScreen;
            Rectangle area = screen.WorkingArea;

            int width = Math.Min(rect.Width, area.Width);
            int height = Math.Min(rect.Height, area.Height);
            if (bMaximized)
            {
                rect = new Rectangle(area.X, area.Y, width, height);
                return true;
            }
            rect = new Rectangle(area.X + (area.Width - width) / 2, area.Y + (area.Height - height) / 2, width, height);
            return true;
        }
    }
}
