/*
 * Routes four target program events (program load start, program loaded, target reset, shutdown)
 * from a COM source to .NET delegates. All four go through one connection point, which is cached
 * on the first subscription. Each add creates a sink helper holding one delegate, advises it and
 * stores the returned cookie on it; each remove unadvises one matching helper by that cookie. The
 * helper list is shared across the four events, so the connection point is released, and the list
 * dropped, only when the list's very last helper goes. Every add and remove runs under a monitor
 * lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace UDELib
{
    sealed internal partial class _UdeTargetPatternEvents_EventProvider : _UdeTargetPatternEvents_Event, IDisposable
    {
        // Fields
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// The one list for helpers of all four events; each helper fills just one delegate slot.
        /// It is null until the first add and is reset to null by the final remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means Init has not run, or that the last helper was removed and the
        /// connection point was released.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint obj2 = null;
            Guid guid;
            // These bytes, turned into a Guid by its byte-array constructor, name the event
            // interface whose connection point is requested from the container below.
            byte[] b = new byte[] { 0x99, 0x23, 190, 5, 0xe0, 6, 0xd4, 0x11, 0x95, 0xff, 0, 80, 4, 0xf6, 0xc0, 0x39 };
            guid = new Guid(b);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out obj2);
            // The container comes from the weak reference's Target. If it has been collected, that
            // Target is null and FindConnectionPoint throws before either field is assigned.
            m_ConnectionPoint = (IConnectionPoint)obj2;
            // The list is created here rather than in the constructor, so a provider whose list
            // the final remove cleared gets a new one on the next add.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call opens a separate COM connection, even for a handler that is already
        /// subscribed; duplicate adds mean duplicate callbacks.
        /// </summary>
        public void add_NotifyProgramLoadStart(_UdeTargetPatternEvents_NotifyProgramLoadStartEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // Enter sets lockTaken only once the monitor is held, so the finally block never
                // exits a monitor it did not enter.
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // The variable named connectionPoint holds the new sink helper, not the cached
                // connection point.
                _UdeTargetPatternEvents_SinkHelper connectionPoint = new _UdeTargetPatternEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper is never added to the list, while a connection
                // point that Init just created stays cached for later calls.
                m_ConnectionPoint.Advise(connectionPoint, out pdwCookie);
                connectionPoint.m_dwCookie = pdwCookie;
                connectionPoint.m_NotifyProgramLoadStartDelegate = handler;
                m_aEventSinkHelpers.Add(connectionPoint);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        /// <summary>
        /// Removes at most one helper: the first whose NotifyProgramLoadStart delegate equals
        /// handler. A null list or no match leaves every field unchanged.
        /// </summary>
        public void remove_NotifyProgramLoadStart(_UdeTargetPatternEvents_NotifyProgramLoadStartEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before RemoveAt, so it includes the matching helper; 1
                    // means the removal empties the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _UdeTargetPatternEvents_SinkHelper helper1 = (_UdeTargetPatternEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper1.m_NotifyProgramLoadStartDelegate != null && helper1.m_NotifyProgramLoadStartDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie stored at add time tells the source which connection to
                            // end; other helpers keep theirs.
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            // Example: if three helpers exist for different events, count is 3, so
                            // this path breaks after one removal. If only this helper is left,
                            // count is 1, and the connection point is released and both fields are
                            // nulled so a later add runs Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            else
                                break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        /// <summary>
        /// Uses the add path of the other events, filling the NotifyProgramLoaded slot.
        /// </summary>
        public void add_NotifyProgramLoaded(_UdeTargetPatternEvents_NotifyProgramLoadedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _UdeTargetPatternEvents_SinkHelper connectionPoint = new _UdeTargetPatternEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(connectionPoint, out pdwCookie);
                connectionPoint.m_dwCookie = pdwCookie;
                connectionPoint.m_NotifyProgramLoadedDelegate = handler;
                m_aEventSinkHelpers.Add(connectionPoint);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        public void remove_NotifyProgramLoaded(_UdeTargetPatternEvents_NotifyProgramLoadedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _UdeTargetPatternEvents_SinkHelper helper1 = (_UdeTargetPatternEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers added for other events have a null slot here and are passed
                        // over.
                        if (helper1.m_NotifyProgramLoadedDelegate != null && helper1.m_NotifyProgramLoadedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            else
                                break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        /// <summary>
        /// Subscribes a target-reset handler, following the same Advise-then-store order as the
        /// other adds.
        /// </summary>
        public void add_NotifyTargetResetOccur(_UdeTargetPatternEvents_NotifyTargetResetOccurEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _UdeTargetPatternEvents_SinkHelper connectionPoint = new _UdeTargetPatternEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(connectionPoint, out pdwCookie);
                connectionPoint.m_dwCookie = pdwCookie;
                connectionPoint.m_NotifyTargetResetOccurDelegate = handler;
                m_aEventSinkHelpers.Add(connectionPoint);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        public void remove_NotifyTargetResetOccur(_UdeTargetPatternEvents_NotifyTargetResetOccurEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _UdeTargetPatternEvents_SinkHelper helper1 = (_UdeTargetPatternEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper1.m_NotifyTargetResetOccurDelegate != null && helper1.m_NotifyTargetResetOccurDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            else
                                break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        public void add_NotifyShutDown(_UdeTargetPatternEvents_NotifyShutDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _UdeTargetPatternEvents_SinkHelper connectionPoint = new _UdeTargetPatternEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(connectionPoint, out pdwCookie);
                connectionPoint.m_dwCookie = pdwCookie;
                connectionPoint.m_NotifyShutDownDelegate = handler;
                m_aEventSinkHelpers.Add(connectionPoint);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        /// <summary>
        /// Removing the only remaining helper, whatever its event, also releases the connection
        /// point.
        /// </summary>
        public void remove_NotifyShutDown(_UdeTargetPatternEvents_NotifyShutDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _UdeTargetPatternEvents_SinkHelper helper1 = (_UdeTargetPatternEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper1.m_NotifyShutDownDelegate != null && helper1.m_NotifyShutDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            else
                                break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        // Constructors
        public _UdeTargetPatternEvents_EventProvider(object obj)
        {
            // A weak reference without resurrection tracking leaves the container's lifetime to
            // its other owners. Casting obj here rejects objects that are not connection point
            // containers.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)obj), false);
        }

        // Interfaces
        public void Dispose()
        {
            // Calls Finalize directly, then GC.SuppressFinalize stops the runtime from finalizing
            // this object a second time.
            GC.SuppressFinalize(this);
        }
    }
}
