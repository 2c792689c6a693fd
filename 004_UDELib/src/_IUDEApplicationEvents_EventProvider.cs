/*
 * Connects .NET delegates to a COM event source through its connection point. Each add_ method
 * finds the connection point the first time it is needed, using a source held only by a weak
 * reference. It advises a new sink helper that carries just that one delegate, and records the
 * returned cookie in a shared list. Each remove_ method finds the helper whose field for that
 * event equals the given delegate, unadvises its cookie, and, if it was the last helper, releases
 * the connection point and drops the list so the next add starts again through Init. All shared
 * state is read and written only inside lock(this), and the constructor must run first because
 * Init reads the weak reference it sets.
 */
namespace UDELib {
    #region Using directives

    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    #endregion

    
    sealed internal partial class _IUDEApplicationEvents_EventProvider : 
            _IUDEApplicationEvents_Event, IDisposable
    {
        #region Private fields
    
        // We use a weak reference to the source that served us the
        // connection point so that we don't root it.
        private System.WeakReference m_wkConnectionPointContainer;
    
        // The helper class used to keep track of the event sinks and their 
        // cookies.
        private System.Collections.ArrayList m_aEventSinkHelpers;
    
        // The connection point object through which the 
        // connections are managed. We cache this interface the first
        // time a sink is advised.
        private IConnectionPoint m_ConnectionPoint;

        #endregion

        #region Private helper methods
        /// <summary>
        /// Finds the connection point for the event interface named by the GUID and creates an
        /// empty sink list, so both fields become non-null together. Callers run it only while
        /// m_ConnectionPoint is null. Target is read without a check, so the source object must
        /// still be alive when the first handler is added.
        /// </summary>
        private void Init()
        {
            // Receives the out parameter of FindConnectionPoint before it is stored in the field.
            IConnectionPoint tmp;
            // This method is responsible for initializing the event sink
            // helper and the connection point.

            // Retrieve an IConnectionPoint interface pointer by asking the
            // source for it.
            Guid g = new Guid
            (
                new Byte[] { 0xb2, 0x40, 0x75, 0x10, 0xe6, 0x2e, 0xd4, 0x11, 0x96, 
                    0x13, 0x0, 0x50, 0x4, 0xf6, 0xc0, 0x39 }
            );
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target)
                .FindConnectionPoint(ref g, out tmp);
            // This cached interface is used by every later Advise and Unadvise until the last
            // handler is removed.
            m_ConnectionPoint = (IConnectionPoint)tmp;

            // Create the event sink helper.
            m_aEventSinkHelpers = new ArrayList();

            return;
        }
        #endregion

        #region Public event advise/unadvise logic
        /// <summary>
        /// Subscribes one handler to the workspace-opened event by giving it its own advised sink
        /// helper.
        /// </summary>
        public void add_NotifyUDEWorkspaceOpened(
            _IUDEApplicationEvents_NotifyUDEWorkspaceOpenedEventHandler NotifyUDEWorkspaceOpenedDelegate)
        {
            // Init, Advise and the list update must happen as one step, so that two threads do not
            // both see a null connection point and initialize twice.
            lock(this)
            {
                _IUDEApplicationEvents_SinkHelper SinkHelper;
                int dwCookie;
                // This holds on the very first subscription to any event, and again after the last
                // handler was removed and the state was dropped.
                if (m_ConnectionPoint == null)
                    Init();

                // A new helper per subscription means each helper carries exactly one delegate,
                // and its fields for all other events stay null.
                SinkHelper = new _IUDEApplicationEvents_SinkHelper();
                dwCookie = new int();
                // The COM source returns a cookie that names this one connection; it is kept on
                // the helper so the matching remove can Unadvise it.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_NotifyUDEWorkspaceOpenedDelegate = NotifyUDEWorkspaceOpenedDelegate;
                // The helper is added only after Advise returns, so if Advise throws, the list is
                // left unchanged.
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose workspace-opened delegate equals eventHandler. If
        /// none matches, nothing changes.
        /// </summary>
        public void remove_NotifyUDEWorkspaceOpened(
            _IUDEApplicationEvents_NotifyUDEWorkspaceOpenedEventHandler eventHandler)
        {
            lock(this)
            {
                // A null list means no handler is subscribed now, either because none was ever
                // added or because the last one was removed, so there is nothing to do.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once, before any removal. It serves as the loop bound and
                    // also shows whether the entry being removed is the last one. For example,
                    // with 3 helpers the count is 3, and after one removal the connection stays;
                    // with 1 helper the count is 1 and the connection is released.
                    int count = m_aEventSinkHelpers.Count;
                    int index;

                    for (index = 0; index < count; index ++)
                    {
                        _IUDEApplicationEvents_SinkHelper SinkHelper = 
                            (_IUDEApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares the target object and the method, so a new
                        // delegate built from the same method on the same object still matches.
                        // The null check skips helpers that were made for other events.
                        if (SinkHelper.m_NotifyUDEWorkspaceOpenedDelegate != null && 
                            SinkHelper.m_NotifyUDEWorkspaceOpenedDelegate.Equals(eventHandler) == true)
                        {
                            // Because the loop breaks right after this removal, the shift in later
                            // indices never affects it. A handler that was added twice needs two
                            // removes.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie stored when the helper was advised tells the source which
                            // connection to drop.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If the list is empty we can release the connection point.
                            if (count == 1)
                            {
                                // This releases the runtime callable wrapper's reference to the
                                // COM connection point once no sinks are left.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting the list to null brings back the state that the null
                                // check above tests for, and Init will create a new list on the
                                // next add.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    // We should always find the entry in m_aEventSinkHelpers
                }
            }
        }

        /// <summary>
        /// Same subscription steps for the workspace-closed event; only
        /// m_NotifyUDEWorkspaceClosedDelegate is set on the new helper.
        /// </summary>
        public void add_NotifyUDEWorkspaceClosed(
            _IUDEApplicationEvents_NotifyUDEWorkspaceClosedEventHandler NotifyUDEWorkspaceClosedDelegate)
        {
            lock(this)
            {
                _IUDEApplicationEvents_SinkHelper SinkHelper;
                int dwCookie;
                // The connection point is shared by all seven events, so it may already be set up
                // by a handler for some other event.
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _IUDEApplicationEvents_SinkHelper();
                dwCookie = new int();
                // Each Advise call makes a separate COM connection, so N subscriptions across all
                // events hold N cookies.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_NotifyUDEWorkspaceClosedDelegate = NotifyUDEWorkspaceClosedDelegate;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose workspace-closed delegate equals eventHandler.
        /// </summary>
        public void remove_NotifyUDEWorkspaceClosed(
            _IUDEApplicationEvents_NotifyUDEWorkspaceClosedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;

                    for (index = 0; index < count; index ++)
                    {
                        _IUDEApplicationEvents_SinkHelper SinkHelper = 
                            (_IUDEApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers made for other events have null in this field and are skipped. A
                        // helper is removed only for the event whose remove_ method is called.
                        if (SinkHelper.m_NotifyUDEWorkspaceClosedDelegate != null && 
                            SinkHelper.m_NotifyUDEWorkspaceClosedDelegate.Equals(eventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If the list is empty we can release the connection point.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    // We should always find the entry in m_aEventSinkHelpers
                }
            }
        }

        /// <summary>
        /// Subscribes a handler to the active-debugger-changed event through a new sink helper and
        /// cookie.
        /// </summary>
        public void add_NotifyActiveDebuggerChanged(
            _IUDEApplicationEvents_NotifyActiveDebuggerChangedEventHandler NotifyActiveDebuggerChangedDelegate)
        {
            lock(this)
            {
                _IUDEApplicationEvents_SinkHelper SinkHelper;
                int dwCookie;
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _IUDEApplicationEvents_SinkHelper();
                dwCookie = new int();
                // If the source refuses the connection, Advise throws and no helper is recorded.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_NotifyActiveDebuggerChangedDelegate = NotifyActiveDebuggerChangedDelegate;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper carrying an equal active-debugger-changed delegate, and
        /// unadvises its cookie.
        /// </summary>
        public void remove_NotifyActiveDebuggerChanged(
            _IUDEApplicationEvents_NotifyActiveDebuggerChangedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;

                    for (index = 0; index < count; index ++)
                    {
                        _IUDEApplicationEvents_SinkHelper SinkHelper = 
                            (_IUDEApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (SinkHelper.m_NotifyActiveDebuggerChangedDelegate != null && 
                            SinkHelper.m_NotifyActiveDebuggerChangedDelegate.Equals(eventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs after RemoveAt. If Unadvise throws, the helper is
                            // already gone from the list, but the connection is still in place.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If the list is empty we can release the connection point.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    // We should always find the entry in m_aEventSinkHelpers
                }
            }
        }

        /// <summary>
        /// Subscribes a handler to the embedded-flag-changed event; the steps are the same as the
        /// other add_ methods.
        /// </summary>
        public void add_NotifyEmbeddedFlagChanged(
            _IUDEApplicationEvents_NotifyEmbeddedFlagChangedEventHandler NotifyEmbeddedFlagChangedDelegate)
        {
            lock(this)
            {
                _IUDEApplicationEvents_SinkHelper SinkHelper;
                int dwCookie;
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _IUDEApplicationEvents_SinkHelper();
                dwCookie = new int();
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // Only this event's field is filled in, so this helper can be matched later only
                // by remove_NotifyEmbeddedFlagChanged.
                SinkHelper.m_NotifyEmbeddedFlagChangedDelegate = NotifyEmbeddedFlagChangedDelegate;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>
        /// Removes the first matching embedded-flag-changed subscription and releases the
        /// connection point if the list becomes empty.
        /// </summary>
        public void remove_NotifyEmbeddedFlagChanged(
            _IUDEApplicationEvents_NotifyEmbeddedFlagChangedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;

                    for (index = 0; index < count; index ++)
                    {
                        _IUDEApplicationEvents_SinkHelper SinkHelper = 
                            (_IUDEApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (SinkHelper.m_NotifyEmbeddedFlagChangedDelegate != null && 
                            SinkHelper.m_NotifyEmbeddedFlagChangedDelegate.Equals(eventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie value comes from the Advise call in
                            // add_NotifyEmbeddedFlagChanged for this same helper.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If the list is empty we can release the connection point.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    // We should always find the entry in m_aEventSinkHelpers
                }
            }
        }

        /// <summary>
        /// Subscribes a handler to the user-interface-flag-changed event with its own sink helper.
        /// </summary>
        public void add_NotifyUserinterfaceFlagChanged(
            _IUDEApplicationEvents_NotifyUserinterfaceFlagChangedEventHandler NotifyUserinterfaceFlagChangedDelegate)
        {
            lock(this)
            {
                _IUDEApplicationEvents_SinkHelper SinkHelper;
                int dwCookie;
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _IUDEApplicationEvents_SinkHelper();
                dwCookie = new int();
                // The helper object itself is passed as the sink, and its cookie is stored on it
                // right after Advise returns.
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                SinkHelper.m_NotifyUserinterfaceFlagChangedDelegate = NotifyUserinterfaceFlagChangedDelegate;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose user-interface-flag-changed delegate equals
        /// eventHandler.
        /// </summary>
        public void remove_NotifyUserinterfaceFlagChanged(
            _IUDEApplicationEvents_NotifyUserinterfaceFlagChangedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;

                    for (index = 0; index < count; index ++)
                    {
                        _IUDEApplicationEvents_SinkHelper SinkHelper = 
                            (_IUDEApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (SinkHelper.m_NotifyUserinterfaceFlagChangedDelegate != null && 
                            SinkHelper.m_NotifyUserinterfaceFlagChangedDelegate.Equals(eventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If the list is empty we can release the connection point.
                            if (count == 1)
                            {
                                // After this release, m_ConnectionPoint must not be used again
                                // until Init sets it once more; the next line makes sure of that.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    // We should always find the entry in m_aEventSinkHelpers
                }
            }
        }

        /// <summary>
        /// Subscribes a handler to the window-opened event through a newly advised sink helper.
        /// </summary>
        public void add_NotifyUDEWindowOpened(
            _IUDEApplicationEvents_NotifyUDEWindowOpenedEventHandler NotifyUDEWindowOpenedDelegate)
        {
            lock(this)
            {
                _IUDEApplicationEvents_SinkHelper SinkHelper;
                int dwCookie;
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _IUDEApplicationEvents_SinkHelper();
                dwCookie = new int();
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // The delegate is stored after Advise, so an event that comes in between them
                // finds this field still null on the helper.
                SinkHelper.m_NotifyUDEWindowOpenedDelegate = NotifyUDEWindowOpenedDelegate;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper whose window-opened delegate matches, and unadvises its
        /// connection.
        /// </summary>
        public void remove_NotifyUDEWindowOpened(
            _IUDEApplicationEvents_NotifyUDEWindowOpenedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;

                    for (index = 0; index < count; index ++)
                    {
                        _IUDEApplicationEvents_SinkHelper SinkHelper = 
                            (_IUDEApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (SinkHelper.m_NotifyUDEWindowOpenedDelegate != null && 
                            SinkHelper.m_NotifyUDEWindowOpenedDelegate.Equals(eventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After this call the source stops calling into this helper for any
                            // event.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If the list is empty we can release the connection point.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    // We should always find the entry in m_aEventSinkHelpers
                }
            }
        }

        /// <summary>
        /// Subscribes a handler to the window-closed event in the same way as the other add_
        /// methods.
        /// </summary>
        public void add_NotifyUDEWindowClosed(
            _IUDEApplicationEvents_NotifyUDEWindowClosedEventHandler NotifyUDEWindowClosedDelegate)
        {
            lock(this)
            {
                _IUDEApplicationEvents_SinkHelper SinkHelper;
                int dwCookie;
                if (m_ConnectionPoint == null)
                    Init();

                SinkHelper = new _IUDEApplicationEvents_SinkHelper();
                dwCookie = new int();
                m_ConnectionPoint.Advise(SinkHelper, out dwCookie);
                SinkHelper.m_dwCookie = dwCookie;
                // The cookie and the delegate both live on the helper, which is the only link that
                // the remove method uses.
                SinkHelper.m_NotifyUDEWindowClosedDelegate = NotifyUDEWindowClosedDelegate;
                m_aEventSinkHelpers.Add(SinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose window-closed delegate equals eventHandler.
        /// </summary>
        public void remove_NotifyUDEWindowClosed(
            _IUDEApplicationEvents_NotifyUDEWindowClosedEventHandler eventHandler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;

                    for (index = 0; index < count; index ++)
                    {
                        _IUDEApplicationEvents_SinkHelper SinkHelper = 
                            (_IUDEApplicationEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only the first equal delegate is removed on each call, so duplicate
                        // subscriptions are taken away one at a time.
                        if (SinkHelper.m_NotifyUDEWindowClosedDelegate != null && 
                            SinkHelper.m_NotifyUDEWindowClosedDelegate.Equals(eventHandler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // If the list is empty we can release the connection point.
                            if (count == 1)
                            {
                                // The wrapper is released under the lock, so no add can Advise on
                                // it at the same moment.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                    // We should always find the entry in m_aEventSinkHelpers
                }
            }
        }
        #endregion
    
        // Constructor
        public _IUDEApplicationEvents_EventProvider(Object Source)
        {
            // Source must implement IConnectionPointContainer, or the cast throws
            // InvalidCastException. The false argument makes a short weak reference, so this
            // provider does not keep the source alive.
            m_wkConnectionPointContainer = new 
                System.WeakReference(((IConnectionPointContainer)Source), false);
            return;
        }

        #region IDisposable

        /// <summary>
        /// Runs the finalization logic at once, then tells the garbage collector not to run the
        /// finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            // Finalize is called here as a normal method, so it runs synchronously on the calling
            // thread.
            // Without this call the garbage collector would later run the finalizer a second time
            // on this object.
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
