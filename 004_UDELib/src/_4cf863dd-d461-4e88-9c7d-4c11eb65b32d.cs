/*
 * Turns COM call-graph update notifications into a .NET event. Adding a handler first calls Init
 * if needed, which finds the connection point through the weakly held container, and then advises
 * a new sink helper that records the handler and cookie. Removing one unadvises the first equal
 * handler; when it was the last, the connection point is released and the next add looks it up
 * again. A lock on this instance serializes both paths.
 */
#pragma warning disable 1591

namespace UDELib
{
    using System;

    internal sealed partial class _DIUDECallGraphAnalysisEvents_EventProvider :
        _DIUDECallGraphAnalysisEvents_Event,
        IDisposable
    {
        /// <summary>
        /// The container is held weakly, so it must outlive the first add for Init to reach it.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null marks that no handler is subscribed; it is set by Init and cleared by the last
        /// remove.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the lock and only when m_ConnectionPoint is null, so the lookup happens once
        /// per subscription cycle.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid iid = new System.Guid(new byte[] { 244,145,23,74,71,162,241,70,132,32,81,148,43,42,36,156 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// One sink helper and one Advise per call; adding the same delegate twice needs two
        /// removes.
        /// </summary>
        public void add_OnCallGraphUpdate(_DIUDECallGraphAnalysisEvents_OnCallGraphUpdateEventHandler OnCallGraphUpdateDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DIUDECallGraphAnalysisEvents_SinkHelper sinkHelper =
                    new _DIUDECallGraphAnalysisEvents_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is kept on the helper because Unadvise needs it to break
                // this exact connection.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCallGraphUpdateDelegate =
                    OnCallGraphUpdateDelegate;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes at most the first helper whose delegate is equal; with no helpers or no match,
        /// nothing changes.
        /// </summary>
        public void remove_OnCallGraphUpdate(_DIUDECallGraphAnalysisEvents_OnCallGraphUpdateEventHandler OnCallGraphUpdateDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DIUDECallGraphAnalysisEvents_SinkHelper sinkHelper =
                            (_DIUDECallGraphAnalysisEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_OnCallGraphUpdateDelegate != null) &&
                            sinkHelper.m_OnCallGraphUpdateDelegate.Equals(OnCallGraphUpdateDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal: 2 or more keeps the connection
                            // point for the remaining helpers, while 1 releases it and nulls both
                            // fields.
                            if (count > 1)
                            {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }


        /// <summary>
        /// The cast throws immediately for an object that is not a connection point container.
        /// </summary>
        public _DIUDECallGraphAnalysisEvents_EventProvider(object ConnectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// Runs this instance's finalizer through reflection, then suppresses finalization so it is
        /// not repeated.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
