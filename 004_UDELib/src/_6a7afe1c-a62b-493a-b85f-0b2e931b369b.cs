/*
 * Exposes the container-added and container-removed notifications of a marker root as .NET events
 * backed by a single COM connection point. Both add methods use one lazily found connection point
 * and advise one sink helper per handler. Each helper stores its cookie and fills only the
 * delegate field for its own event. Removal unadvises the first helper whose field for that event
 * equals the given delegate. When the list held just that helper, the connection point is released
 * and both fields are cleared. All of this runs under a lock on the provider, so concurrent adds
 * and removes see a consistent list and connection point.
 */
#pragma warning disable 1591

namespace UDELib
{
    using System;

    internal sealed partial class IMarkerRootEvents_EventProvider :
        IMarkerRootEvents_Event,
        IDisposable
    {
        /// <summary>
        /// Does not keep the container alive, so the container must still exist when Init reads
        /// Target during the first add.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds the helpers for both events in one list, because the events share the connection
        /// point and its lifetime.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called under the lock whenever m_ConnectionPoint is null, including after an earlier
        /// last remove, so setup can run more than once during the provider's life.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // This fixed IID selects the event interface's connection point from the container.
            System.Guid iid = new System.Guid(new byte[] { 170,120,101,0,124,136,42,67,160,123,165,152,113,133,135,58 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Adds a handler for containers being added; every call makes a new sink and a new Advise,
        /// even for a delegate that was already added.
        /// </summary>
        public void add_OnContainerAdded(IMarkerRootEvents_OnContainerAddedEventHandler OnContainerAddedDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMarkerRootEvents_SinkHelper sinkHelper =
                    new IMarkerRootEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the new helper is never stored, so the list holds only helpers
                // with live cookies.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnContainerAddedDelegate =
                    OnContainerAddedDelegate;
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
        /// Walks the helpers in insertion order and removes only the first whose added-container
        /// delegate is equal, so a duplicate added twice leaves one subscription behind.
        /// </summary>
        public void remove_OnContainerAdded(IMarkerRootEvents_OnContainerAddedEventHandler OnContainerAddedDelegate)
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
                        IMarkerRootEvents_SinkHelper sinkHelper =
                            (IMarkerRootEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers created for the removed-container event keep this field null and
                        // are passed over.
                        if ((sinkHelper.m_OnContainerAddedDelegate != null) &&
                            sinkHelper.m_OnContainerAddedDelegate.Equals(OnContainerAddedDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Because count was read before RemoveAt, count 1 means the list is
                            // now empty and the shared connection point can be released.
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
        /// Adds a handler for containers being removed, on the same connection point as the
        /// added-container event.
        /// </summary>
        public void add_OnContainerRemoved(IMarkerRootEvents_OnContainerRemovedEventHandler OnContainerRemovedDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMarkerRootEvents_SinkHelper sinkHelper =
                    new IMarkerRootEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnContainerRemovedDelegate =
                    OnContainerRemovedDelegate;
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
        /// Unsubscribing here can release the connection point even while added-container handlers
        /// once existed, but only if none of them are still in the list.
        /// </summary>
        public void remove_OnContainerRemoved(IMarkerRootEvents_OnContainerRemovedEventHandler OnContainerRemovedDelegate)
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
                        IMarkerRootEvents_SinkHelper sinkHelper =
                            (IMarkerRootEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Compares only the removed-container field, so an added-container
                        // subscription with an equal delegate is left alone.
                        if ((sinkHelper.m_OnContainerRemovedDelegate != null) &&
                            sinkHelper.m_OnContainerRemovedDelegate.Equals(OnContainerRemovedDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        /// Only the weak reference is set here; the connection point lookup waits for the first
        /// add.
        /// </summary>
        public IMarkerRootEvents_EventProvider(object ConnectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// Invokes the finalizer through reflection so it runs now, then tells the collector not to
        /// run it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
