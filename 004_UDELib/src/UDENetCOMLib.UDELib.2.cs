/*
 * Lets .NET delegates subscribe to COM connection-point events from a container object, with one
 * provider class per outgoing event interface. Each provider keeps only a weak reference to its
 * container. The first subscription looks up the connection point by interface id. Each
 * subscription advises a fresh sink helper that carries the delegate and its cookie, and adds that
 * helper to a list shared by every event of the interface. Removal unadvises the first matching
 * helper, and removing the last helper releases the connection point, so a later subscription
 * looks it up again. All add and remove calls lock on the provider instance.
 */
namespace UDELib
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System;
    using ComTypes = System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _UdeAddInLoadUnloadEvents_EventProvider : _UdeAddInLoadUnloadEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            // Runs only from an add method, under the instance lock, while m_ConnectionPoint is
            // null: at the first subscription and again after the last one is removed.
            ComTypes.IConnectionPoint point = null;
            // Id of the outgoing interface this provider connects to, passed as raw bytes to the
            // Guid byte-array constructor; each provider class uses a different id.
            Guid iid = new Guid(new byte[] { 0x91, 0xec, 0x5f, 140, 0x39, 0x65, 0x24, 0x49, 0xa1, 0xab, 0x10, 0x6c, 0x6d, 200, 0x49, 0xf6 });
            ((ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out point);
            // The connection point and the helper list are set together here and cleared together
            // on the last removal, so both are null or both are set.
            this.m_ConnectionPoint = point;
            // Any earlier list was already cleared with the connection point, so a new list starts
            // with no helpers.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Makes no COM call: the container is only cast and stored, and the lookup is deferred
        /// until the first subscription.
        /// </summary>
        public _UdeAddInLoadUnloadEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException for a container without
            // IConnectionPointContainer. The weak reference, created without resurrection
            // tracking, does not keep the container alive.
            this.m_wkConnectionPointContainer = new WeakReference((ComTypes.IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// Every call makes its own helper and its own Advise, so adding the same delegate twice
        /// gives two helpers with two cookies, and that delegate is invoked twice per event.
        /// </summary>
        public void add_NotifyLoadAddIn(_UdeAddInLoadUnloadEvents_NotifyLoadAddInEventHandler NotifyLoadAddInDelegate)
        {
            bool lockTaken = false;
            try
            {
                // This Monitor.Enter overload sets lockTaken only once the lock is held, so the
                // finally block exits only a lock this call actually took.
                Monitor.Enter(this, ref lockTaken);
                // Testing the connection point rather than the list is enough, because both are
                // set and cleared together.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _UdeAddInLoadUnloadEvents_SinkHelper helper = new _UdeAddInLoadUnloadEvents_SinkHelper();
                int cookie = 0;
                // The helper is passed as the sink, and the returned cookie identifies this one
                // connection. If Advise throws, the helper is never added and the list is
                // unchanged.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie must stay on the helper, because the remove method passes it to
                // Unadvise to end this exact connection.
                helper.m_dwCookie = cookie;
                // Only the load delegate is set on this helper, so remove_NotifyUnloadAddIn skips
                // it even though both events share the list.
                helper.m_NotifyLoadAddInDelegate = NotifyLoadAddInDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_NotifyLoadAddIn. The helper gets only the unload delegate, so a load
        /// subscription and an unload subscription stay separate entries in the shared list.
        /// </summary>
        public void add_NotifyUnloadAddIn(_UdeAddInLoadUnloadEvents_NotifyUnloadAddInEventHandler NotifyUnloadAddInDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _UdeAddInLoadUnloadEvents_SinkHelper helper = new _UdeAddInLoadUnloadEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyUnloadAddInDelegate = NotifyUnloadAddInDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Calls GC.SuppressFinalize so the garbage collector does not run the finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Searches the shared list in order and removes only the first helper whose load delegate
        /// equals the argument, meaning the same method and target. With no match, or before any
        /// subscription while the list is null, it does nothing.
        /// </summary>
        public void remove_NotifyLoadAddIn(_UdeAddInLoadUnloadEvents_NotifyLoadAddInEventHandler NotifyLoadAddInDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once. The loop ends right after the only RemoveAt, so the
                    // shifted list is never indexed with the stale bound.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _UdeAddInLoadUnloadEvents_SinkHelper helper = (_UdeAddInLoadUnloadEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NotifyLoadAddInDelegate != null) && helper.m_NotifyLoadAddInDelegate.Equals(NotifyLoadAddInDelegate))
                        {
                            // The helper leaves the list before Unadvise, so a later search no
                            // longer finds it.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count is the size before removal and includes helpers for either
                            // event. With 3 helpers it is 3, so the connection stays open for the
                            // remaining 2.
                            if (count > 1)
                            {
                                break;
                            }
                            // Reached only when count was 1 and the list is now empty. The
                            // connection point is released and both fields are nulled, so the next
                            // add calls Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors remove_NotifyLoadAddIn but matches on the unload delegate. A subscription to
        /// either event keeps the shared connection point alive, because count covers both kinds of
        /// helper.
        /// </summary>
        public void remove_NotifyUnloadAddIn(_UdeAddInLoadUnloadEvents_NotifyUnloadAddInEventHandler NotifyUnloadAddInDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _UdeAddInLoadUnloadEvents_SinkHelper helper = (_UdeAddInLoadUnloadEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NotifyUnloadAddInDelegate != null) && helper.m_NotifyUnloadAddInDelegate.Equals(NotifyUnloadAddInDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        // Fields
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Non-null only between the first subscription and the removal of the last one.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Read only by Init, which casts Target back to IConnectionPointContainer.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
    }

    internal sealed partial class _IUdeAnimateQueueCtrlEvents_EventProvider : _IUdeAnimateQueueCtrlEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            // Same lazy lookup as the other providers, here for the animate queue event interface.
            ComTypes.IConnectionPoint point = null;
            Guid iid = new Guid(new byte[] { 0x40, 0x1a, 0x45, 0xf1, 0, 0x9f, 0xce, 0x40, 160, 0x8b, 0xff, 230, 0x77, 13, 0x29, 0xc1 });
            ((ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Stores the container weakly, and no Advise happens until a handler is added.
        /// </summary>
        public _IUdeAnimateQueueCtrlEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((ComTypes.IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// Adds one helper per call, carrying only the held-period delegate, to the list shared
        /// with running-period subscriptions.
        /// </summary>
        public void add_NotifyHoldedPeriodChanged(_IUdeAnimateQueueCtrlEvents_NotifyHoldedPeriodChangedEventHandler NotifyHoldedPeriodChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IUdeAnimateQueueCtrlEvents_SinkHelper helper = new _IUdeAnimateQueueCtrlEvents_SinkHelper();
                int cookie = 0;
                // The connection point may call the helper as soon as Advise succeeds, before the
                // delegate is stored on the next lines. The instance lock does not cover those
                // callbacks.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyHoldedPeriodChangedDelegate = NotifyHoldedPeriodChangedDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as the held-period add. Its helper carries only the running-period delegate,
        /// so each helper answers one event kind.
        /// </summary>
        public void add_NotifyRunningPeriodChanged(_IUdeAnimateQueueCtrlEvents_NotifyRunningPeriodChangedEventHandler NotifyRunningPeriodChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IUdeAnimateQueueCtrlEvents_SinkHelper helper = new _IUdeAnimateQueueCtrlEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyRunningPeriodChangedDelegate = NotifyRunningPeriodChangedDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Keeps the garbage collector from finalizing this provider.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// If one delegate was added twice, the list holds two matching helpers. Each call removes
        /// one, so it takes two calls to stop both deliveries.
        /// </summary>
        public void remove_NotifyHoldedPeriodChanged(_IUdeAnimateQueueCtrlEvents_NotifyHoldedPeriodChangedEventHandler NotifyHoldedPeriodChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IUdeAnimateQueueCtrlEvents_SinkHelper helper = (_IUdeAnimateQueueCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers made by add_NotifyRunningPeriodChanged have this field null and
                        // are skipped.
                        if ((helper.m_NotifyHoldedPeriodChangedDelegate != null) && helper.m_NotifyHoldedPeriodChangedDelegate.Equals(NotifyHoldedPeriodChangedDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            // The last helper of either event is gone, so the connection is
                            // released and the lookup repeats on the next add.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper holding an equal running-period delegate, unadvises its cookie,
        /// and releases the connection point only if that helper was the last in the list.
        /// </summary>
        public void remove_NotifyRunningPeriodChanged(_IUdeAnimateQueueCtrlEvents_NotifyRunningPeriodChangedEventHandler NotifyRunningPeriodChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IUdeAnimateQueueCtrlEvents_SinkHelper helper = (_IUdeAnimateQueueCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_NotifyRunningPeriodChangedDelegate != null) && helper.m_NotifyRunningPeriodChangedDelegate.Equals(NotifyRunningPeriodChangedDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        // Fields
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null both before the first subscription and after the last removal.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Weak, so a released container is not held alive by this provider.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
    }

    internal sealed partial class _ProfilingCtrlEvents_EventProvider : _ProfilingCtrlEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            ComTypes.IConnectionPoint point = null;
            // Lookup for the profiling settings interface, run from add_NotifySettingsChanged
            // whenever no connection point is held.
            Guid iid = new Guid(new byte[] { 0x1c, 0x2a, 0xc7, 0x93, 0x52, 0x4f, 0x49, 0x4b, 0x83, 7, 0xca, 0x57, 0xb6, 0xb2, 0x25, 0x8a });
            ((ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _ProfilingCtrlEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((ComTypes.IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// This interface has a single event, so every helper in the list holds a settings
        /// delegate.
        /// </summary>
        public void add_NotifySettingsChanged(_ProfilingCtrlEvents_NotifySettingsChangedEventHandler NotifySettingsChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ProfilingCtrlEvents_SinkHelper helper = new _ProfilingCtrlEvents_SinkHelper();
                int cookie = 0;
                // If Advise fails, the exception leaves the method after the lock is released, and
                // no helper is recorded.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifySettingsChangedDelegate = NotifySettingsChangedDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Suppresses the later finalizer call.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Since every helper here carries a settings delegate, count equals the number of live
        /// settings subscriptions.
        /// </summary>
        public void remove_NotifySettingsChanged(_ProfilingCtrlEvents_NotifySettingsChangedEventHandler NotifySettingsChangedDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ProfilingCtrlEvents_SinkHelper helper = (_ProfilingCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Matching uses delegate equality, so an equal delegate built separately
                        // from the same method and target also matches.
                        if ((helper.m_NotifySettingsChangedDelegate != null) && helper.m_NotifySettingsChangedDelegate.Equals(NotifySettingsChangedDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With 2 subscriptions, count is 2 and the connection point stays.
                            // Removing the other one later sees count 1 and releases it.
                            if (count > 1)
                            {
                                break;
                            }
                            // Releasing the runtime wrapper ends this provider's use of the
                            // connection point. The field is nulled so it is not used again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        // Fields
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Set by Init and cleared when the last settings subscription is removed.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Keeps the container reachable for Init without keeping it alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
    }

    internal sealed partial class _SymProcEvents_EventProvider : _SymProcEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            ComTypes.IConnectionPoint point = null;
            // Lookup for the symbol processing interface, creating a new empty helper list
            // alongside it.
            Guid iid = new Guid(new byte[] { 0xf1, 13, 0x2e, 0x63, 0xc0, 0x73, 210, 0x11, 0xb2, 0xe8, 0, 160, 0x24, 0x57, 0xbf, 15 });
            ((ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The container must implement IConnectionPointContainer or this cast throws, before any
        /// subscription can be made.
        /// </summary>
        public _SymProcEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((ComTypes.IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// Registers the delegate through its own helper and cookie. The lock keeps a concurrent
        /// remove from clearing the fields while they are in use.
        /// </summary>
        public void add_FireSymbolProcReadyState(_SymProcEvents_FireSymbolProcReadyStateEventHandler FireSymbolProcReadyStateDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SymProcEvents_SinkHelper helper = new _SymProcEvents_SinkHelper();
                int cookie = 0;
                // The out cookie pairs this helper with its connection, and Unadvise later needs
                // exactly this value.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FireSymbolProcReadyStateDelegate = FireSymbolProcReadyStateDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Opts out of finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing while no subscription exists, because the list is null then.
        /// </summary>
        public void remove_FireSymbolProcReadyState(_SymProcEvents_FireSymbolProcReadyStateEventHandler FireSymbolProcReadyStateDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _SymProcEvents_SinkHelper helper = (_SymProcEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null check guards against helpers that never had this delegate set.
                        if ((helper.m_FireSymbolProcReadyStateDelegate != null) && helper.m_FireSymbolProcReadyStateDelegate.Equals(FireSymbolProcReadyStateDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Any other subscription remaining keeps the connection point open.
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Nulling the list lets later removes return at once and makes the
                            // next add start over through Init.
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
                    Monitor.Exit(this);
                }
            }
        }

        // Fields
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Holds the connection point only while at least one helper is registered.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint = null;
        private WeakReference m_wkConnectionPointContainer;
    }

    internal sealed partial class _DUDEHostVariableContainerEvents_EventProvider : _DUDEHostVariableContainerEvents_Event, IDisposable
    {
        // Methods
        private void Init()
        {
            ComTypes.IConnectionPoint point = null;
            // Lookup for the host-variable container interface, whose three events share one
            // connection point and one helper list.
            Guid iid = new Guid(new byte[] { 0xec, 0xcc, 11, 0x99, 0xcd, 0xf5, 0xd4, 70, 0x81, 0x3f, 0x27, 0xeb, 0x6c, 0xda, 0xaf, 0 });
            ((ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Weakly remembers the container, and no connection is made until the first handler is
        /// added.
        /// </summary>
        public _DUDEHostVariableContainerEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new WeakReference((ComTypes.IConnectionPointContainer) container, false);
        }

        /// <summary>
        /// Each of the three add methods makes a helper with only its own delegate set, so one list
        /// can hold mixed boundary-reached, boundary-violation and step helpers.
        /// </summary>
        public void add_OnBoundaryReached(_DUDEHostVariableContainerEvents_OnBoundaryReachedEventHandler OnBoundaryReachedDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DUDEHostVariableContainerEvents_SinkHelper helper = new _DUDEHostVariableContainerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnBoundaryReachedDelegate = OnBoundaryReachedDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnBoundaryReached, storing the delegate in the violation field.
        /// </summary>
        public void add_OnBoundaryViolation(_DUDEHostVariableContainerEvents_OnBoundaryViolationEventHandler OnBoundaryViolationDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DUDEHostVariableContainerEvents_SinkHelper helper = new _DUDEHostVariableContainerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnBoundaryViolationDelegate = OnBoundaryViolationDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern for the step event: the delegate goes into the step field of a fresh helper
        /// with its own cookie.
        /// </summary>
        public void add_OnStep(_DUDEHostVariableContainerEvents_OnStepEventHandler OnStepDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DUDEHostVariableContainerEvents_SinkHelper helper = new _DUDEHostVariableContainerEvents_SinkHelper();
                int cookie = 0;
                // Each Advise creates a separate connection, so three handlers across these events
                // mean three cookies.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStepDelegate = OnStepDelegate;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finds the first helper whose boundary-reached delegate equals the argument. Helpers for
        /// the other two events are skipped by the null check.
        /// </summary>
        public void remove_OnBoundaryReached(_DUDEHostVariableContainerEvents_OnBoundaryReachedEventHandler OnBoundaryReachedDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DUDEHostVariableContainerEvents_SinkHelper helper = (_DUDEHostVariableContainerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnBoundaryReachedDelegate != null) && helper.m_OnBoundaryReachedDelegate.Equals(OnBoundaryReachedDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count includes helpers of all three events. With one step and one
                            // boundary-reached helper, removing boundary-reached sees count 2 and
                            // keeps the connection for the step handler.
                            if (count > 1)
                            {
                                break;
                            }
                            // Only when the removed helper was the sole entry of any kind is the
                            // connection point released.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same as remove_OnBoundaryReached but compares the violation delegate. Removing a
        /// delegate that was never added changes nothing.
        /// </summary>
        public void remove_OnBoundaryViolation(_DUDEHostVariableContainerEvents_OnBoundaryViolationEventHandler OnBoundaryViolationDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DUDEHostVariableContainerEvents_SinkHelper helper = (_DUDEHostVariableContainerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnBoundaryViolationDelegate != null) && helper.m_OnBoundaryViolationDelegate.Equals(OnBoundaryViolationDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one step subscription. The connection point is released only when no helper for
        /// any of the three events remains.
        /// </summary>
        public void remove_OnStep(_DUDEHostVariableContainerEvents_OnStepEventHandler OnStepDelegate)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DUDEHostVariableContainerEvents_SinkHelper helper = (_DUDEHostVariableContainerEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OnStepDelegate != null) && helper.m_OnStepDelegate.Equals(OnStepDelegate))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // The list is dropped with the connection point, so remove calls
                            // return at once until the next add rebuilds both through Init.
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
                    Monitor.Exit(this);
                }
            }
        }

        // Fields
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Shared by all three event kinds, and null exactly when no helper is registered.
        /// </summary>
        private ComTypes.IConnectionPoint m_ConnectionPoint = null;
        /// <summary>
        /// Weak reference to the container, read by Init on every fresh lookup.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
    }
}
