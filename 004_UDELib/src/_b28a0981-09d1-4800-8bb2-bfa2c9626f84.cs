/*
 * Lets .NET code subscribe to and unsubscribe from a coverage component's state-change
 * notifications through its COM connection point. The first add calls Init, which finds the
 * connection point through the weakly held container, and then advises a new sink helper that
 * holds the handler and its cookie. Remove unadvises the first equal handler; once no handler
 * remains, it releases the connection point so the next add starts over. Both run under a lock on
 * this instance.
 */
#pragma warning disable 1591

namespace UDELib
{
    using System;

    internal sealed partial class _MCDSGCovEvents_EventProvider :
        _MCDSGCovEvents_Event,
        IDisposable
    {
        /// <summary>
        /// Weak, so the container must stay alive elsewhere until Init has read its Target.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last remove; the add method takes null as
        /// the cue to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock and only when m_ConnectionPoint is null, creating the
        /// connection point and the helper list together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid iid = new System.Guid(new byte[] { 120,80,39,8,244,233,94,64,141,6,200,230,79,196,41,11 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Each call advises a separate sink helper, so adding one delegate twice needs two
        /// removes.
        /// </summary>
        public void add_NotifyStateChange(_MCDSGCovEvents_NotifyStateChangeEventHandler NotifyStateChangeDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _MCDSGCovEvents_SinkHelper sinkHelper =
                    new _MCDSGCovEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NotifyStateChangeDelegate =
                    NotifyStateChangeDelegate;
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
        /// Compares with Delegate.Equals and removes at most one helper per call; a delegate that
        /// was never added is ignored.
        /// </summary>
        public void remove_NotifyStateChange(_MCDSGCovEvents_NotifyStateChangeEventHandler NotifyStateChangeDelegate)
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
                        _MCDSGCovEvents_SinkHelper sinkHelper =
                            (_MCDSGCovEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_NotifyStateChangeDelegate != null) &&
                            sinkHelper.m_NotifyStateChangeDelegate.Equals(NotifyStateChangeDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal: above 1 keeps the connection point
                            // for the others, while exactly 1 means this helper was the last, so
                            // the connection point is released and both fields are reset.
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
        /// The cast fails here if the object is not a connection point container; the lookup waits
        /// for the first add.
        /// </summary>
        public _MCDSGCovEvents_EventProvider(object ConnectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// Runs this instance's finalizer through reflection, then suppresses the later
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
