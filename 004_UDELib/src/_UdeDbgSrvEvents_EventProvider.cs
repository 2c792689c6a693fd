/*
 * Connects a COM event source to .NET delegates for four server events (Init, RestoreSettings,
 * Cleanup, StoreSettings) through one connection point, which is looked up on the source the first
 * time a handler is added. Each add wraps its single handler in a new sink helper, advises that
 * helper on the connection point and keeps it, with its cookie, in a list shared by all four
 * events. Each remove finds a helper by delegate equality, unadvises it by cookie and drops it.
 * When the last helper of any kind goes, the connection point is released and reset. All add and
 * remove calls lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace UDELib
{
    sealed internal partial class _UdeDbgSrvEvents_EventProvider: _UdeDbgSrvEvents_Event, IDisposable
    {
        // Fields
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Helpers for all four events share this list, and each helper carries exactly one
        /// delegate plus the cookie its Advise returned. The list is null before the first add and
        /// again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Only Init sets this and only the final remove clears it. A null value is what makes an
        /// add call run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint obj2 = null;
            Guid guid;
            // These sixteen bytes, passed to the Guid(byte[]) constructor, give the interface ID
            // that FindConnectionPoint uses to select this event interface's connection point on
            // the container.
            byte[] b = new byte[] { 0x2a, 0x8e, 190, 0x33, 14, 7, 0x61, 0x4a, 0x8c, 1, 0x3a, 200, 0x86, 150, 0x1b, 0x27 };
            guid = new Guid(b);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out obj2);
            // FindConnectionPoint above runs on the weak reference's Target. If the container has
            // already been collected, that Target is null and the call throws before either field
            // is set.
            m_ConnectionPoint = (IConnectionPoint)obj2;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Gives one Init handler its own COM connection. Adding the same handler twice therefore
        /// creates two helpers and two cookies, and each event then reaches that handler twice.
        /// </summary>
        public void add_Init(_UdeDbgSrvEvents_InitEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // The ref flag lets the finally block exit the monitor only if it was actually
                // entered. Locking on this serialises every add and remove on the provider.
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                _UdeDbgSrvEvents_SinkHelper helper;
                int num;
                // The first subscription of any event, or the first one after everything was
                // removed, looks up and caches the connection point.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _UdeDbgSrvEvents_SinkHelper();
                num = 0;
                // Advise returns the cookie that Unadvise needs later. If Advise throws, the
                // helper never reaches the list, but a connection point created just above stays
                // cached.
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_InitDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        /// <summary>
        /// Removes the first helper whose Init delegate equals handler, so with duplicates one call
        /// removes only one. If nothing matches, or the list is null, nothing changes.
        /// </summary>
        public void remove_Init(_UdeDbgSrvEvents_InitEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so it still includes the helper being
                    // removed: a count of 1 means the list is about to become empty.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _UdeDbgSrvEvents_SinkHelper helper1 = (_UdeDbgSrvEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers added for the other three events have a null Init slot, so this
                        // test skips them, but they still count toward count.
                        if (helper1.m_InitDelegate != null && helper1.m_InitDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            // Example: with one Init handler and one Cleanup handler, count is 2,
                            // so removing Init breaks out and keeps the connection point. Removing
                            // Cleanup afterwards sees count 1 and releases it. Nulling both fields
                            // makes the next add call Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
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
        /// Follows the same steps as add_Init; only the delegate slot filled on the new helper
        /// differs.
        /// </summary>
        public void add_RestoreSettings(_UdeDbgSrvEvents_RestoreSettingsEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                _UdeDbgSrvEvents_SinkHelper helper;
                int num;
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _UdeDbgSrvEvents_SinkHelper();
                num = 0;
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_RestoreSettingsDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        public void remove_RestoreSettings(_UdeDbgSrvEvents_RestoreSettingsEventHandler handler)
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
                        _UdeDbgSrvEvents_SinkHelper helper1 = (_UdeDbgSrvEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper1.m_RestoreSettingsDelegate != null && helper1.m_RestoreSettingsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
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

        public void add_Cleanup(_UdeDbgSrvEvents_CleanupEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                _UdeDbgSrvEvents_SinkHelper helper;
                int num;
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _UdeDbgSrvEvents_SinkHelper();
                num = 0;
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_CleanupDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        /// <summary>
        /// Releases the shared connection point only when this Cleanup helper was the last helper
        /// of any event.
        /// </summary>
        public void remove_Cleanup(_UdeDbgSrvEvents_CleanupEventHandler handler)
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
                        _UdeDbgSrvEvents_SinkHelper helper1 = (_UdeDbgSrvEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper1.m_CleanupDelegate != null && helper1.m_CleanupDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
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

        public void add_StoreSettings(_UdeDbgSrvEvents_StoreSettingsEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                _UdeDbgSrvEvents_SinkHelper helper;
                int num;
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _UdeDbgSrvEvents_SinkHelper();
                num = 0;
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_StoreSettingsDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        public void remove_StoreSettings(_UdeDbgSrvEvents_StoreSettingsEventHandler handler)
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
                        _UdeDbgSrvEvents_SinkHelper helper1 = (_UdeDbgSrvEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper1.m_StoreSettingsDelegate != null && helper1.m_StoreSettingsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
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
        public _UdeDbgSrvEvents_EventProvider(object obj)
        {
            // The container is held only weakly (trackResurrection false), so the provider does
            // not keep the COM source alive. The cast throws InvalidCastException if obj does not
            // implement IConnectionPointContainer. No lookup happens until the first add.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)obj), false);
        }

        // Interfaces
        public void Dispose()
        {
            // Calls Finalize directly, then calls GC.SuppressFinalize so the runtime does not run
            // the finalizer again for this object.
            GC.SuppressFinalize(this);
        }
    }
}
