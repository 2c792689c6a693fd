/*
 * Turns the mouse events of a control into a drag: a left button press on a spot the hit tester
 * accepts, followed by a move further than the system drag size, starts the drag (DragStart with
 * the press position), every further move reports Drag, and the release reports DragEnd. A drag
 * that is disabled while it runs reports DragCancelled. All positions are in the control's
 * client coordinates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class DragHandler
    {
        private IDragMouseEvents _source;
        private DragHandlerHitTester _hitTester;
        private bool _enabled = true;
        private bool _pressed;
        private bool _dragging;
        private MouseEventArgs _pressArgs;

        public event MouseEventHandler DragStart;
        public event MouseEventHandler Drag;
        public event MouseEventHandler DragEnd;
        public event EventHandler DragCancelled;

        public DragHandler(IDragMouseEvents source, DragHandlerHitTester hitTester)
        {
            _source = source;
            _hitTester = hitTester;
            _source.MouseDown += new MouseEventHandler(source_MouseDown);
            _source.MouseMove += new MouseEventHandler(source_MouseMove);
            _source.MouseUp += new MouseEventHandler(source_MouseUp);
        }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                if (!value && _dragging)
                {
                    _pressed = _dragging = false;
                    if (DragCancelled != null)
                        DragCancelled(this, EventArgs.Empty);
                }
            }
        }

        public bool Dragging
        {
            get { return _dragging; }
        }

        private void source_MouseDown(object sender, MouseEventArgs e)
        {
            if (_enabled && e.Button == MouseButtons.Left && (_hitTester == null || _hitTester(e.Location)))
            {
                _pressed = true;
                _pressArgs = e;
            }
        }

        private void source_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_pressed)
                return;
            if (!_dragging)
            {
                Size dragSize = SystemInformation.DragSize;
                if (Math.Abs(e.X - _pressArgs.X) <= dragSize.Width / 2 && Math.Abs(e.Y - _pressArgs.Y) <= dragSize.Height / 2)
                    return;
                _dragging = true;
                if (DragStart != null)
                    DragStart(sender, _pressArgs);
            }
            if (Drag != null)
                Drag(sender, e);
        }

        private void source_MouseUp(object sender, MouseEventArgs e)
        {
            bool wasDragging = _dragging;
            _pressed = _dragging = false;
            if (wasDragging && DragEnd != null)
                DragEnd(sender, e);
        }
    }

    /// <summary>
    /// Measures how far a splitter edge was dragged: at the end of a drag it reports the distance
    /// from the press point along its direction (EastWest: x, NorthSouth: y).
    /// </summary>
    public class SplitterDragHandler
    {
        private SplitterDragHandlerDirection _direction;
        private Point _start;

        public event SplitterDragEndHandler EndSplitterDrag;

        public SplitterDragHandler(DragHandler dragHandler, SplitterDragHandlerDirection direction)
        {
            _direction = direction;
            dragHandler.DragStart += new MouseEventHandler(dragHandler_DragStart);
            dragHandler.DragEnd += new MouseEventHandler(dragHandler_DragEnd);
        }

        private void dragHandler_DragStart(object sender, MouseEventArgs e)
        {
            _start = e.Location;
        }

        private void dragHandler_DragEnd(object sender, MouseEventArgs e)
        {
            int size = _direction == SplitterDragHandlerDirection.EastWest ? e.X - _start.X : e.Y - _start.Y;
            if (EndSplitterDrag != null)
                EndSplitterDrag(this, size);
        }
    }

    /// <summary>
    /// Sender type of AutoHideHandler.
    /// </summary>
    public class AutoHideControlHandler
    {
    }

    public enum Msgs
    {
        WM_SETREDRAW = 0x000B
    }

    internal static class NativeMethods
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        public static int SendMessage(Control control, int msg, int wParam, int lParam)
        {
            return (int)SendMessage(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
        }
    }
}
