/*
 * Records the zoom of a graph's default X axis when constructed, and later restores it onto a
 * graph through ApplyState. The minimum view size is always saved, while position and size are
 * saved only when the axis is zoomed.
 */
using System;
using System.Runtime.InteropServices;

namespace UDETraceUseCasesViewServer
{
    ///CLASS VIEW:GraphCtrlZoomState
    /// <summary>
    /// Graph Control Zoom State
    /// </summary>
    [ComVisible(false)]
    public class GraphCtrlZoomState
    {
        private Boolean _bXAxisZoomed;
        /// <summary>
        /// Stays zero unless the axis was zoomed at capture.
        /// </summary>
        private Double _dblXAxisPosition;
        private Double _dblXAxisSize;
        private Double _dblXAxisMinSize;

        ///CLASS VIEW:GraphCtrlZoomState
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Graph">Graph</param>
        public GraphCtrlZoomState(MSGraphCtrlBase Graph)
        {
            // Saved regardless of zoom, so ApplyState always restores it.
            _dblXAxisMinSize = Graph.DefaultXAxis.ScaleView.MinSize;

            _bXAxisZoomed = Graph.DefaultXAxis.ScaleView.IsZoomed;
            if (true == _bXAxisZoomed)
            {
                _dblXAxisPosition = Graph.DefaultXAxis.ScaleView.Position;
                _dblXAxisSize = Graph.DefaultXAxis.ScaleView.Size;
            }
        }

        ///CLASS VIEW:GraphCtrlZoomState
        /// <summary>
        /// Function to apply the state
        /// </summary>
        /// <param name="Graph">Graph</param>
        public void ApplyState(MSGraphCtrlBase Graph)
        {
            Graph.DefaultXAxis.ScaleView.MinSize = _dblXAxisMinSize;
            Graph.DefaultXAxis.ScaleView.Zoomable = true;
            Graph.DefaultXAxis.ScrollBar.IsPositionedInside = true;
            Graph.DefaultXAxis.IsLabelAutoFit = true;
            if (true == _bXAxisZoomed)
            {
                // An unzoomed graph is zoomed to the saved range as plain numbers; an already
                // zoomed one keeps its current view size and is only scrolled to the saved
                // position.
                if (!Graph.DefaultXAxis.ScaleView.IsZoomed && true == _bXAxisZoomed)
                {
                    Graph.DefaultXAxis.ScaleView.Zoom(
                       _dblXAxisPosition,
                       _dblXAxisSize,
                       System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number);
                }
                else
                {
                    Graph.DefaultXAxis.ScaleView.Scroll(_dblXAxisPosition);
                }
            }
            else
            {
                // Without a saved zoom, any zoom on the target graph is cleared.
                Graph.DefaultXAxis.ScaleView.ZoomReset();
            }
        }
    }
}
