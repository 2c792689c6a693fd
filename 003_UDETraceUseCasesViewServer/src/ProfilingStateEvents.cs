/*
 * Relays profiling callbacks from the UDELib _UDEProfilingStateEvents interface to one
 * ProfilingWindow, which is set once in the constructor. Each callback calls the matching
 * ...Invoke method on that window and passes its arguments unchanged; the state-change callback
 * also passes true.
 */
using System.Runtime.InteropServices;

using UDELib;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Events interface implementation for profiling state callbacks.
    /// </summary>
    [ComVisible(false)]
    public class ProfilingStateEvents : _UDEProfilingStateEvents
    {
        /// <summary>
        /// Every forwarded callback dereferences this window, so a null window makes each callback
        /// throw.
        /// </summary>
        protected ProfilingWindow _ProfilingWindow;

        public ProfilingStateEvents(ProfilingWindow ProfilingWindow)
        {
            _ProfilingWindow = ProfilingWindow;
        }

        #region Implementation of _UDEProfilingStateEvents

        public void NotifyProfilingSettingsChange()
        {
            _ProfilingWindow.NotifyProfilingSettingsChangeInvoke();
        }

        public void NotifyProfilingStateChange(uint eOldState, uint eNewState)
        {
            // Both states arrive as raw uint values; ProfilingStateEventsArgs.StateEnum can map
            // them to tagPRunState.
            _ProfilingWindow.NotifyProfilingStateChangeInvoke(eOldState, eNewState, true);
        }

        public void NotifyProfilingNewHTMLReport(string wszHTMLReportFile)
        {
            _ProfilingWindow.NotifyProfilingNewHTMLReportInvoke(wszHTMLReportFile);
        }

        public void NotifyProfilingRefreshChange()
        {
            _ProfilingWindow.NotifyProfilingRefreshChangeInvoke();
        }


        #endregion

    }
}
