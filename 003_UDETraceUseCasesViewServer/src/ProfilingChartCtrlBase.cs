using System.Windows.Forms;
using System.Runtime.InteropServices;
using UDELib;
using System.Windows.Forms.DataVisualization.Charting;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Base class of charts showing profiling results
    /// </summary>
    [ComVisible(false)]
    public class ProfilingChartCtrlBase : MSGraphCtrlBase
    {
        protected ProfilingWindow _ViewServer = null;                   // view server instance object used to update view client upon data change
        protected ProfilingDataSet _lastProfilingDataSet = null;        // filled, when state change event comes
        //--------------------------------------------------------------------
        // public constructor - wrappercode don't have default constructor
        //--------------------------------------------------------------------
        public ProfilingChartCtrlBase()
        {
        }

        //--------------------------------------------------------------------
        // property viewServer
        //--------------------------------------------------------------------
        public ProfilingWindow ViewServer
        {
            get  { return _ViewServer; }
            set
            {
                if (value == null && _ViewServer != null)
                {
                    _ViewServer.ProfilingEvent -= new ProfilingEventHandler(_ViewServer_ProfilingEvent);
                    _ViewServer.ProfilingSourceAvailableEvent -= new ProfilingSourceAvailableEventHandler(_ViewServer_ProfilingSourceAvailableEvent);
                }
                _ViewServer = value;
                BasicViewServer = value;
                if (_ViewServer != null)
                {
                    _ViewServer.ProfilingEvent += new ProfilingEventHandler(_ViewServer_ProfilingEvent);
                    _ViewServer.ProfilingSourceAvailableEvent += new ProfilingSourceAvailableEventHandler(_ViewServer_ProfilingSourceAvailableEvent);
                }
            }
        }

        protected override string UserDataPath
        {
            get
            {
                return ViewServer.UserDataPath;
            }
        }

        //--------------------------------------------------------------------
        // public FillContextMenu: to be called by main window, to add chart context menu
        //--------------------------------------------------------------------
        public void FillContextMenu (ContextMenuStrip menuStrip)
        {
        }

        //--------------------------------------------------------------------
        // calculate and draw results coming from profiler
        //--------------------------------------------------------------------
        protected virtual void DrawResultsToChart(ProfilingDataSet ProfilingDataSet, bool bClearOnly)
        {
        }

        //--------------------------------------------------------------------
        // Set chart title when we are waiting for an updated data set because we have a new profiling window attached 
        //--------------------------------------------------------------------
        protected virtual void SetChartWaitingTitle()
        {
        }

        //--------------------------------------------------------------------
        // called when new profiling source is available
        //--------------------------------------------------------------------
        private void _ViewServer_ProfilingSourceAvailableEvent()
        {
            SetChartWaitingTitle();
        }

        //--------------------------------------------------------------------
        // called when an event from profiling window has happend
        //--------------------------------------------------------------------
        private void _ViewServer_ProfilingEvent ( object sender, ProfilingStateEventsArgs e)
        {
            if (e.IsStateChange())
            {
                if (e.ProfilingDataSet != null)
                {
                    DrawResultsToChart(e.ProfilingDataSet, false);
                    _lastProfilingDataSet = e.ProfilingDataSet;
                }
                // when stopped with no profiling results, clear stuff
                if (tagPRunState.PRS_PROGRAM_STOPPED == e.NewState && e.ProfilingDataSet.RangeCount == 0)
                {
                    DrawResultsToChart(e.ProfilingDataSet, true);
                    _lastProfilingDataSet = null;
                }
            }
        }

    }
}
