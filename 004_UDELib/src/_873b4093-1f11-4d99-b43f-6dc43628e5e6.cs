/*
 * Bridges five .NET event subscriptions for a host-variable control onto one COM connection point,
 * so that each handler added becomes its own advised sink on the component. The first add calls
 * Init, which uses the weakly held container to find the connection point and creates the sink
 * list. Each add then advises a new sink helper that carries the handler and the cookie. Each
 * remove finds the first helper whose handler for that event equals the given one and unadvises
 * its cookie. When that was the last helper, it releases the connection point and clears both
 * fields, so a later add starts again with Init. Every add and remove runs under a lock on this
 * provider instance.
 */
#pragma warning disable 1591

namespace UDELib
{
    using System;

    internal sealed partial class _DUDEHostVariableCtrlEvents_EventProvider :
        _DUDEHostVariableCtrlEvents_Event,
        IDisposable
    {
        /// <summary>
        /// Held weakly, so this provider does not keep the COM container alive; Init reads Target,
        /// so the container must still be reachable from elsewhere when the first handler is added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler, for all five events together. It is null
        /// before the first add and after the last remove, always in step with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no subscription is live. The add methods take that as the sign to run Init,
        /// and the last remove sets it back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Creates the connection point and an empty helper list together. It is called only under
        /// the lock and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // This fixed IID names the outgoing event interface whose connection point is
            // requested; the bytes are in the layout the Guid(byte[]) constructor expects.
            System.Guid iid = new System.Guid(new byte[] { 64,182,63,56,8,121,169,64,146,195,80,109,121,32,55,207 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // A new list pairs with the new connection point, so no helper from an earlier
            // subscribe and unsubscribe cycle carries over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Subscribes one handler: it makes sure the connection point exists, advises a new sink
        /// helper and records it so the matching remove can unadvise it later. Adding the same
        /// delegate twice gives two helpers and two advised connections, and each needs its own
        /// remove.
        /// </summary>
        public void add_NotifyVariableTypeChanged(_DUDEHostVariableCtrlEvents_NotifyVariableTypeChangedEventHandler NotifyVariableTypeChangedDelegate)
        {
            // lockTaken tells the finally block whether Enter really acquired the lock, so Exit is
            // never called for a lock that was not taken.
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is looked up only when the first handler arrives, and again
                // after the last one has been removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                    new _DUDEHostVariableCtrlEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored, so if the component refuses the sink,
                // Advise throws and nothing is added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only handle to this connection; remove passes it back to
                // Unadvise.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NotifyVariableTypeChangedDelegate =
                    NotifyVariableTypeChangedDelegate;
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
        /// Unsubscribes the first helper whose stored handler equals the given delegate under
        /// Delegate.Equals, meaning the same method and the same target. A delegate that was never
        /// added, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_NotifyVariableTypeChanged(_DUDEHostVariableCtrlEvents_NotifyVariableTypeChangedEventHandler NotifyVariableTypeChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before any add and after the last handler is gone, so remove
                // does nothing then.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt. The loop never goes on after a removal, so
                    // the shrinking list is never indexed past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                            (_DUDEHostVariableCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers made for the other four events leave this field null, so the
                        // null check skips them instead of comparing against them.
                        if ((sinkHelper.m_NotifyVariableTypeChangedDelegate != null) &&
                            sinkHelper.m_NotifyVariableTypeChangedDelegate.Equals(NotifyVariableTypeChangedDelegate))
                        {
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the helper is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so a value above 1 means other
                            // helpers remain and the shared connection point must stay. With two
                            // handlers, the first remove sees count 2 and stops here; the second
                            // sees count 1 and goes on to release the connection point.
                            if (count > 1)
                            {
                                break;
                            }
                            // The last helper is gone, so the runtime reference to the connection
                            // point is released and both fields are cleared, which makes the next
                            // add call Init again.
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
        /// Follows the same subscribe steps as add_NotifyVariableTypeChanged, but stores the
        /// handler in the start-index field of a new helper.
        /// </summary>
        public void add_NotifyVariableStartIndexChanged(_DUDEHostVariableCtrlEvents_NotifyVariableStartIndexChangedEventHandler NotifyVariableStartIndexChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                    new _DUDEHostVariableCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NotifyVariableStartIndexChangedDelegate =
                    NotifyVariableStartIndexChangedDelegate;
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
        /// Matches only on the start-index field, so a delegate subscribed to another event of this
        /// provider is never removed here.
        /// </summary>
        public void remove_NotifyVariableStartIndexChanged(_DUDEHostVariableCtrlEvents_NotifyVariableStartIndexChangedEventHandler NotifyVariableStartIndexChangedDelegate)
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
                        _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                            (_DUDEHostVariableCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_NotifyVariableStartIndexChangedDelegate != null) &&
                            sinkHelper.m_NotifyVariableStartIndexChangedDelegate.Equals(NotifyVariableStartIndexChangedDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The connection point is shared by all events, so it is released only
                            // when the list held just this one helper, whichever event that helper
                            // served.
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
        /// Subscribes an end-index handler through its own sink helper and cookie, in the same way
        /// as the other add methods.
        /// </summary>
        public void add_NotifyVariableEndIndexChanged(_DUDEHostVariableCtrlEvents_NotifyVariableEndIndexChangedEventHandler NotifyVariableEndIndexChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                    new _DUDEHostVariableCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NotifyVariableEndIndexChangedDelegate =
                    NotifyVariableEndIndexChangedDelegate;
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
        /// Follows the same removal rule as the other events: each call unadvises only the first
        /// equal end-index handler.
        /// </summary>
        public void remove_NotifyVariableEndIndexChanged(_DUDEHostVariableCtrlEvents_NotifyVariableEndIndexChangedEventHandler NotifyVariableEndIndexChangedDelegate)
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
                        _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                            (_DUDEHostVariableCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_NotifyVariableEndIndexChangedDelegate != null) &&
                            sinkHelper.m_NotifyVariableEndIndexChangedDelegate.Equals(NotifyVariableEndIndexChangedDelegate))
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
        /// Subscribes a step-width handler on the lazily created connection point, which it shares
        /// with every other event of this provider.
        /// </summary>
        public void add_NotifyVariableStepWidthChanged(_DUDEHostVariableCtrlEvents_NotifyVariableStepWidthChangedEventHandler NotifyVariableStepWidthChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                    new _DUDEHostVariableCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NotifyVariableStepWidthChangedDelegate =
                    NotifyVariableStepWidthChangedDelegate;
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
        /// Removes one step-width subscription; when that was the last helper of any kind, the
        /// connection point is released.
        /// </summary>
        public void remove_NotifyVariableStepWidthChanged(_DUDEHostVariableCtrlEvents_NotifyVariableStepWidthChangedEventHandler NotifyVariableStepWidthChangedDelegate)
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
                        _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                            (_DUDEHostVariableCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_NotifyVariableStepWidthChangedDelegate != null) &&
                            sinkHelper.m_NotifyVariableStepWidthChangedDelegate.Equals(NotifyVariableStepWidthChangedDelegate))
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
        /// Subscribes a step-direction handler with its own Advise call and cookie.
        /// </summary>
        public void add_NotifyVariableStepDirChanged(_DUDEHostVariableCtrlEvents_NotifyVariableStepDirChangedEventHandler NotifyVariableStepDirChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                    new _DUDEHostVariableCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NotifyVariableStepDirChangedDelegate =
                    NotifyVariableStepDirChangedDelegate;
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
        /// Removes the first matching step-direction subscription; when nothing matches, the list
        /// and the connection point stay unchanged.
        /// </summary>
        public void remove_NotifyVariableStepDirChanged(_DUDEHostVariableCtrlEvents_NotifyVariableStepDirChangedEventHandler NotifyVariableStepDirChangedDelegate)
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
                        _DUDEHostVariableCtrlEvents_SinkHelper sinkHelper =
                            (_DUDEHostVariableCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((sinkHelper.m_NotifyVariableStepDirChangedDelegate != null) &&
                            sinkHelper.m_NotifyVariableStepDirChangedDelegate.Equals(NotifyVariableStepDirChangedDelegate))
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
        /// The constructor only stores the container, and no connection point is looked up until a
        /// handler is added. The cast throws InvalidCastException here if the object is not a
        /// connection point container, so a wrong object fails at construction.
        /// </summary>
        public _DUDEHostVariableCtrlEvents_EventProvider(object ConnectionPointContainer)
        {
            // With trackResurrection false, this is a short weak reference, so Target turns null
            // once the container can be collected.
            m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer, false);
        }

        /// <summary>
        /// Runs the finalization logic at once: Invoke on the virtual object.Finalize dispatches to
        /// this instance's override, if it has one. SuppressFinalize then stops the collector from
        /// running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
