/*
 * Attaches .NET delegates to a debugger COM object's outgoing events through the standard COM
 * connection point protocol, with one sealed provider per event interface. Each constructor keeps
 * the source object as an IConnectionPointContainer behind a weak reference. The first add call
 * runs Init, which looks up the connection point for a fixed event interface id and creates an
 * empty helper list. Every add advises a new sink helper, stores its cookie and the delegate, and
 * appends it to the list. Every remove unadvises the first helper whose delegate matches, and
 * releases the connection point when that helper was the last one. Add and remove lock on the
 * provider, and all events of one provider share a single list and connection point.
 */
namespace UDELib {
   using System;
   using System.Collections;
   using System.Runtime.InteropServices;
   using System.Runtime.InteropServices.ComTypes;
   /// Input interface wrapper class for the coclass interface UDENetCOMLib.UdeUserStreamEvents
   [ComVisible(false), CLSCompliant(false), ClassInterface(ClassInterfaceType.None), TypeLibType((System.Int16)4096)]
   internal sealed partial class _UdeUserStreamEvents_EventProvider : _UdeUserStreamEvents_Event, IDisposable {
      /// Object declarations
      private WeakReference m_wkConnectionPointContainer;
      /// <summary>
      /// One sink helper per attached delegate, covering every event of this provider; it is null
      /// before the first add and again after the last helper is removed.
      /// </summary>
      private ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// The add methods run Init when this is null, so its value marks whether the provider is
      /// currently connected to the source.
      /// </summary>
      private IConnectionPoint m_ConnectionPoint;

      /// Initialize the IConnectionPoint and ArrayList objects
      private void Init() {
            IConnectionPoint tmp;
            // Identifies the outgoing event interface whose connection point this provider uses;
            // Guid(byte[]) reads exactly 16 bytes in the Guid's raw layout.
            Guid g = new Guid(new byte[]{105,72,116,66,184,185,212,17,150,154,0,80,4,246,192,57});
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // A new, empty list is made on every Init, so after a full release the next add starts
            // with no helpers.
            m_aEventSinkHelpers = new ArrayList();
      }

      /// <summary>
      /// Each call advises its own sink, so adding the same delegate twice gives two helpers with
      /// two cookies, and each one needs its own remove call.
      /// </summary>
      public void add_NotifyUserStreamRXBuffer(_UdeUserStreamEvents_NotifyUserStreamRXBufferEventHandler NotifyUserStreamRXBufferDelegate) {
         // Locking on the provider makes add and remove run one at a time, so Init runs once and
         // the list and connection point always change together.
         lock (this) {
            // Set-up is lazy: no connection point is held until a handler is first attached, or
            // after the last one was removed.
            if (this.m_ConnectionPoint == null)
               Init();
            _UdeUserStreamEvents_SinkHelper helper = new _UdeUserStreamEvents_SinkHelper();
            int cookie = 0;
            // Advise gives the helper to the COM source as an event sink and returns a cookie;
            // Unadvise later needs that cookie to detach this exact sink.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // Only this event's delegate field is set here, so the helper is tied to one event and
            // one handler.
            helper.m_NotifyUserStreamRXBufferDelegate = NotifyUserStreamRXBufferDelegate;
            // Keeping the helper in the list keeps it reachable and lets remove find its cookie
            // later.
            m_aEventSinkHelpers.Add(helper);
         }
      }
      /// <summary>
      /// If no handler is attached, or the delegate was never added, nothing changes.
      /// </summary>
      public void remove_NotifyUserStreamRXBuffer(_UdeUserStreamEvents_NotifyUserStreamRXBufferEventHandler NotifyUserStreamRXBufferDelegate) {
         lock (this) {
            if (m_aEventSinkHelpers != null) {
               // len is taken before removal and counts helpers for both stream events, not only
               // RX helpers.
               int len = m_aEventSinkHelpers.Count;
               for (int i = 0; i < len; i++) {
                  _UdeUserStreamEvents_SinkHelper helper = (_UdeUserStreamEvents_SinkHelper)m_aEventSinkHelpers[i];
                  // Helpers added for the TX event have a null RX field and are skipped; delegate
                  // Equals compares target and method, so a separately created delegate for the
                  // same method and object also matches.
                  if (helper.m_NotifyUserStreamRXBufferDelegate != null && helper.m_NotifyUserStreamRXBufferDelegate.Equals(NotifyUserStreamRXBufferDelegate)) {
                     m_aEventSinkHelpers.RemoveAt(i);
                     // Detaches the sink with the cookie saved at add time, so the source stops
                     // calling this helper.
                     m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                     // Example: with two helpers, the first remove sees len 2 and keeps the
                     // connection point; the second sees len 1 and releases it.
                     if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                        // ReleaseComObject drops this runtime wrapper's reference to the
                        // connection point.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // Nulling both fields puts the provider back in its starting state, so the
                        // next add runs Init again.
                        m_aEventSinkHelpers = null;
                     }
                     // Only the first match is removed, and break also keeps the loop from reading
                     // past the shortened list.
                     break;
                  }
               }
            }
         }
      }
      /// <summary>
      /// Same steps as the RX add, but the TX delegate field is set; RX and TX helpers share one
      /// connection point and one list.
      /// </summary>
      public void add_NotifyUserStreamTXBuffer(_UdeUserStreamEvents_NotifyUserStreamTXBufferEventHandler NotifyUserStreamTXBufferDelegate) {
         lock (this) {
            if (this.m_ConnectionPoint == null)
               Init();
            _UdeUserStreamEvents_SinkHelper helper = new _UdeUserStreamEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            // The RX field of this helper stays unset, so RX removals skip it.
            helper.m_NotifyUserStreamTXBufferDelegate = NotifyUserStreamTXBufferDelegate;
            m_aEventSinkHelpers.Add(helper);
         }
      }
      /// <summary>
      /// Counterpart of the TX add; it detaches at most one helper per call.
      /// </summary>
      public void remove_NotifyUserStreamTXBuffer(_UdeUserStreamEvents_NotifyUserStreamTXBufferEventHandler NotifyUserStreamTXBufferDelegate) {
         lock (this) {
            if (m_aEventSinkHelpers != null) {
               // Because RX helpers are counted too, the connection point is released only when
               // this TX helper was the only helper of either kind.
               int len = m_aEventSinkHelpers.Count;
               for (int i = 0; i < len; i++) {
                  _UdeUserStreamEvents_SinkHelper helper = (_UdeUserStreamEvents_SinkHelper)m_aEventSinkHelpers[i];
                  // Matching on the TX field alone keeps an RX handler from being detached by a TX
                  // remove, even if the two delegates are equal.
                  if (helper.m_NotifyUserStreamTXBufferDelegate != null && helper.m_NotifyUserStreamTXBufferDelegate.Equals(NotifyUserStreamTXBufferDelegate)) {
                     m_aEventSinkHelpers.RemoveAt(i);
                     // The cookie is unique to this helper's Advise, so other sinks on the same
                     // connection point stay attached.
                     m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                     if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                     }
                     break;
                  }
               }
            }
         }
      }

      /// Constructor
      public _UdeUserStreamEvents_EventProvider(object objToWrap) {
            // The cast makes a source without IConnectionPointContainer fail here with
            // InvalidCastException rather than at the first add; a weak reference without
            // resurrection tracking does not keep the source alive.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objToWrap, false);
       }

      /// Dispose
      public void Dispose() {
            // GC.SuppressFinalize stops the garbage collector from finalizing this object.
            GC.SuppressFinalize(this);
      }
    }

   /// Input interface wrapper class for the coclass interface UDENetCOMLib.UDENetCOM
   [ComVisible(false), CLSCompliant(false), ClassInterface(ClassInterfaceType.None), TypeLibType((System.Int16)4096)]
   internal sealed partial class _UdeCommQueueEvents_EventProvider : _UdeCommQueueEvents_Event, IDisposable {
      /// Object declarations
      private WeakReference m_wkConnectionPointContainer;
      /// <summary>
      /// Holds the helpers for the write target event; null while no handler is attached.
      /// </summary>
      private ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// Connection point for the communication queue event interface; a null value tells add to
      /// call Init.
      /// </summary>
      private IConnectionPoint m_ConnectionPoint;

      /// Initialize the IConnectionPoint and ArrayList objects
      private void Init() {
            IConnectionPoint tmp;
            // Fixed id of the communication queue event interface, passed by reference as
            // FindConnectionPoint expects.
            Guid g = new Guid(new byte[]{199,218,82,156,59,18,213,17,151,71,0,80,4,246,192,57});
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // The list is replaced, not cleared, so no stale helpers survive a release and
            // reconnect.
            m_aEventSinkHelpers = new ArrayList();
      }

      /// <summary>
      /// Lazily connects, then advises one new sink per call and records its cookie with the
      /// delegate.
      /// </summary>
      public void add_NotifyUserWriteTarget(_UdeCommQueueEvents_NotifyUserWriteTargetEventHandler NotifyUserWriteTargetDelegate) {
         lock (this) {
            if (this.m_ConnectionPoint == null)
               Init();
            _UdeCommQueueEvents_SinkHelper helper = new _UdeCommQueueEvents_SinkHelper();
            int cookie = 0;
            // Advise can return a failing HRESULT as an exception; the helper is added to the list
            // only after Advise returns, so a failed Advise leaves the list unchanged.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_NotifyUserWriteTargetDelegate = NotifyUserWriteTargetDelegate;
            m_aEventSinkHelpers.Add(helper);
         }
      }
      /// <summary>
      /// Searches the helpers in insertion order and detaches the first one holding an equal
      /// delegate.
      /// </summary>
      public void remove_NotifyUserWriteTarget(_UdeCommQueueEvents_NotifyUserWriteTargetEventHandler NotifyUserWriteTargetDelegate) {
         lock (this) {
            if (m_aEventSinkHelpers != null) {
               int len = m_aEventSinkHelpers.Count;
               for (int i = 0; i < len; i++) {
                  _UdeCommQueueEvents_SinkHelper helper = (_UdeCommQueueEvents_SinkHelper)m_aEventSinkHelpers[i];
                  if (helper.m_NotifyUserWriteTargetDelegate != null && helper.m_NotifyUserWriteTargetDelegate.Equals(NotifyUserWriteTargetDelegate)) {
                     m_aEventSinkHelpers.RemoveAt(i);
                     // Unadvise runs after RemoveAt, and the index has already been used, so the
                     // shortened list does not affect this step.
                     m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                     // This provider has a single event, so len 1 always means its last handler is
                     // going away.
                     if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        // The next add after this point runs Init and finds the connection point
                        // again.
                        m_aEventSinkHelpers = null;
                     }
                     break;
                  }
               }
            }
         }
      }

      /// Constructor
      public _UdeCommQueueEvents_EventProvider(object objToWrap) {
            // Only the weak reference is stored; the connection point and helpers are created on
            // the first add.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objToWrap, false);
       }

      /// Dispose
      public void Dispose() {
            // The same Dispose pattern as the other providers: finalizer suppression.
            GC.SuppressFinalize(this);
      }
    }

   /// Input interface wrapper class for the coclass interface UDENetCOMLib.MultiCoreRunControl
   [ComVisible(false), CLSCompliant(false), ClassInterface(ClassInterfaceType.None), TypeLibType((System.Int16)4096)]
   internal sealed partial class _UdeMultiCoreRunCtrlEvents_EventProvider : _UdeMultiCoreRunCtrlEvents_Event, IDisposable {
      /// Object declarations
      private WeakReference m_wkConnectionPointContainer;
      /// <summary>
      /// One list shared by all six run control events; len in every remove counts helpers of every
      /// event kind.
      /// </summary>
      private ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// Shared by all six events: one Advise cookie per helper, all on this connection point.
      /// </summary>
      private IConnectionPoint m_ConnectionPoint;

      /// Initialize the IConnectionPoint and ArrayList objects
      private void Init() {
            IConnectionPoint tmp;
            // Fixed id of the multi-core run control event interface; each provider in this
            // namespace uses its own id.
            Guid g = new Guid(new byte[]{77,129,98,118,32,220,131,65,144,33,188,79,60,215,154,251});
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            // Created together with the connection point so the two are always either both set or
            // both null.
            m_aEventSinkHelpers = new ArrayList();
      }

         /// <summary>
         /// Every event of this provider follows the same add pattern; only the delegate field set
         /// on the helper differs.
         /// </summary>
         public void add_NotifyPrepareMultiCoreRunControlGo(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlGoEventHandler NotifyPrepareMultiCoreRunControlGoDelegate) {
            lock (this) {
               if (this.m_ConnectionPoint == null)
                  Init();
               _UdeMultiCoreRunCtrlEvents_SinkHelper helper = new _UdeMultiCoreRunCtrlEvents_SinkHelper();
               int cookie = 0;
               // The cookie is written into the helper before the helper is added to the list, so
               // every listed helper has a valid cookie.
               m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_NotifyPrepareMultiCoreRunControlGoDelegate = NotifyPrepareMultiCoreRunControlGoDelegate;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         /// <summary>
         /// Removing a Go handler also releases the connection point only if no helpers remain for
         /// the step, break or group events.
         /// </summary>
         public void remove_NotifyPrepareMultiCoreRunControlGo(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlGoEventHandler NotifyPrepareMultiCoreRunControlGoDelegate) {
            lock (this) {
               if (m_aEventSinkHelpers != null) {
                  int len = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < len; i++) {
                     _UdeMultiCoreRunCtrlEvents_SinkHelper helper = (_UdeMultiCoreRunCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                     // Helpers for the other five events keep this field null, so they are never
                     // matched here.
                     if (helper.m_NotifyPrepareMultiCoreRunControlGoDelegate != null && helper.m_NotifyPrepareMultiCoreRunControlGoDelegate.Equals(NotifyPrepareMultiCoreRunControlGoDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with one Go helper and one Break helper, removing Go sees len 2
                        // and keeps the connection; removing Break afterwards sees len 1 and
                        // releases it.
                        if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                           Marshal.ReleaseComObject(m_ConnectionPoint);
                           m_ConnectionPoint = null;
                           m_aEventSinkHelpers = null;
                        }
                        break;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Attaches a step in handler; like every add here, it reconnects through Init if the last
         /// handler was removed earlier.
         /// </summary>
         public void add_NotifyPrepareMultiCoreRunControlStepIn(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepInEventHandler NotifyPrepareMultiCoreRunControlStepInDelegate) {
            lock (this) {
               if (this.m_ConnectionPoint == null)
                  Init();
               _UdeMultiCoreRunCtrlEvents_SinkHelper helper = new _UdeMultiCoreRunCtrlEvents_SinkHelper();
               int cookie = 0;
               m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_NotifyPrepareMultiCoreRunControlStepInDelegate = NotifyPrepareMultiCoreRunControlStepInDelegate;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         /// <summary>
         /// Detaches one step in handler; calling it with a delegate that is not attached leaves
         /// the list and connection point as they are.
         /// </summary>
         public void remove_NotifyPrepareMultiCoreRunControlStepIn(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepInEventHandler NotifyPrepareMultiCoreRunControlStepInDelegate) {
            lock (this) {
               if (m_aEventSinkHelpers != null) {
                  int len = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < len; i++) {
                     _UdeMultiCoreRunCtrlEvents_SinkHelper helper = (_UdeMultiCoreRunCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                     // Only the step in field is compared, so an equal delegate attached to
                     // another event stays attached.
                     if (helper.m_NotifyPrepareMultiCoreRunControlStepInDelegate != null && helper.m_NotifyPrepareMultiCoreRunControlStepInDelegate.Equals(NotifyPrepareMultiCoreRunControlStepInDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                           Marshal.ReleaseComObject(m_ConnectionPoint);
                           m_ConnectionPoint = null;
                           m_aEventSinkHelpers = null;
                        }
                        break;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Attaches a step over handler with its own sink and cookie.
         /// </summary>
         public void add_NotifyPrepareMultiCoreRunControlStepOver(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepOverEventHandler NotifyPrepareMultiCoreRunControlStepOverDelegate) {
            lock (this) {
               if (this.m_ConnectionPoint == null)
                  Init();
               _UdeMultiCoreRunCtrlEvents_SinkHelper helper = new _UdeMultiCoreRunCtrlEvents_SinkHelper();
               int cookie = 0;
               m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_NotifyPrepareMultiCoreRunControlStepOverDelegate = NotifyPrepareMultiCoreRunControlStepOverDelegate;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         /// <summary>
         /// Detaches the first matching step over helper; duplicates need repeated calls.
         /// </summary>
         public void remove_NotifyPrepareMultiCoreRunControlStepOver(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepOverEventHandler NotifyPrepareMultiCoreRunControlStepOverDelegate) {
            lock (this) {
               if (m_aEventSinkHelpers != null) {
                  int len = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < len; i++) {
                     _UdeMultiCoreRunCtrlEvents_SinkHelper helper = (_UdeMultiCoreRunCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                     if (helper.m_NotifyPrepareMultiCoreRunControlStepOverDelegate != null && helper.m_NotifyPrepareMultiCoreRunControlStepOverDelegate.Equals(NotifyPrepareMultiCoreRunControlStepOverDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // len was counted before RemoveAt, so 1 here means the list is now empty.
                        if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                           Marshal.ReleaseComObject(m_ConnectionPoint);
                           m_ConnectionPoint = null;
                           m_aEventSinkHelpers = null;
                        }
                        break;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Attaches a step out handler; the lock keeps it from racing with a remove that is
         /// releasing the connection point.
         /// </summary>
         public void add_NotifyPrepareMultiCoreRunControlStepOut(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepOutEventHandler NotifyPrepareMultiCoreRunControlStepOutDelegate) {
            lock (this) {
               if (this.m_ConnectionPoint == null)
                  Init();
               _UdeMultiCoreRunCtrlEvents_SinkHelper helper = new _UdeMultiCoreRunCtrlEvents_SinkHelper();
               int cookie = 0;
               m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_NotifyPrepareMultiCoreRunControlStepOutDelegate = NotifyPrepareMultiCoreRunControlStepOutDelegate;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         /// <summary>
         /// Detaches one step out handler and releases the shared connection only when no helper of
         /// any event remains.
         /// </summary>
         public void remove_NotifyPrepareMultiCoreRunControlStepOut(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepOutEventHandler NotifyPrepareMultiCoreRunControlStepOutDelegate) {
            lock (this) {
               if (m_aEventSinkHelpers != null) {
                  int len = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < len; i++) {
                     _UdeMultiCoreRunCtrlEvents_SinkHelper helper = (_UdeMultiCoreRunCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                     if (helper.m_NotifyPrepareMultiCoreRunControlStepOutDelegate != null && helper.m_NotifyPrepareMultiCoreRunControlStepOutDelegate.Equals(NotifyPrepareMultiCoreRunControlStepOutDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                           Marshal.ReleaseComObject(m_ConnectionPoint);
                           m_ConnectionPoint = null;
                           m_aEventSinkHelpers = null;
                        }
                        break;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Attaches a break handler through a new advised sink.
         /// </summary>
         public void add_NotifyPrepareMultiCoreRunControlBreak(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlBreakEventHandler NotifyPrepareMultiCoreRunControlBreakDelegate) {
            lock (this) {
               if (this.m_ConnectionPoint == null)
                  Init();
               _UdeMultiCoreRunCtrlEvents_SinkHelper helper = new _UdeMultiCoreRunCtrlEvents_SinkHelper();
               int cookie = 0;
               m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_NotifyPrepareMultiCoreRunControlBreakDelegate = NotifyPrepareMultiCoreRunControlBreakDelegate;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         /// <summary>
         /// Detaches the first break helper whose delegate is equal to the one passed in.
         /// </summary>
         public void remove_NotifyPrepareMultiCoreRunControlBreak(_UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlBreakEventHandler NotifyPrepareMultiCoreRunControlBreakDelegate) {
            lock (this) {
               if (m_aEventSinkHelpers != null) {
                  int len = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < len; i++) {
                     _UdeMultiCoreRunCtrlEvents_SinkHelper helper = (_UdeMultiCoreRunCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                     if (helper.m_NotifyPrepareMultiCoreRunControlBreakDelegate != null && helper.m_NotifyPrepareMultiCoreRunControlBreakDelegate.Equals(NotifyPrepareMultiCoreRunControlBreakDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                           Marshal.ReleaseComObject(m_ConnectionPoint);
                           m_ConnectionPoint = null;
                           m_aEventSinkHelpers = null;
                        }
                        break;
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Attaches a handler for the group query event, on the same connection point as the run
         /// control events.
         /// </summary>
         public void add_NotifyGetMultiCoreRunControlGroup(_UdeMultiCoreRunCtrlEvents_NotifyGetMultiCoreRunControlGroupEventHandler NotifyGetMultiCoreRunControlGroupDelegate) {
            lock (this) {
               if (this.m_ConnectionPoint == null)
                  Init();
               _UdeMultiCoreRunCtrlEvents_SinkHelper helper = new _UdeMultiCoreRunCtrlEvents_SinkHelper();
               int cookie = 0;
               m_ConnectionPoint.Advise(helper, out cookie);
               helper.m_dwCookie = cookie;
               helper.m_NotifyGetMultiCoreRunControlGroupDelegate = NotifyGetMultiCoreRunControlGroupDelegate;
               m_aEventSinkHelpers.Add(helper);
            }
         }
         /// <summary>
         /// Removes at most one group query helper and unadvises it by its stored cookie.
         /// </summary>
         public void remove_NotifyGetMultiCoreRunControlGroup(_UdeMultiCoreRunCtrlEvents_NotifyGetMultiCoreRunControlGroupEventHandler NotifyGetMultiCoreRunControlGroupDelegate) {
            lock (this) {
               if (m_aEventSinkHelpers != null) {
                  int len = m_aEventSinkHelpers.Count;
                  for (int i = 0; i < len; i++) {
                     _UdeMultiCoreRunCtrlEvents_SinkHelper helper = (_UdeMultiCoreRunCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
                     if (helper.m_NotifyGetMultiCoreRunControlGroupDelegate != null && helper.m_NotifyGetMultiCoreRunControlGroupDelegate.Equals(NotifyGetMultiCoreRunControlGroupDelegate)) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (len == 1) { // Just removed the last event handler, so release the ConnectionPoint object and the ArrayList object
                           // After this release every run control event is detached, and the next
                           // add of any kind calls Init.
                           Marshal.ReleaseComObject(m_ConnectionPoint);
                           m_ConnectionPoint = null;
                           m_aEventSinkHelpers = null;
                        }
                        break;
                     }
                  }
               }
            }
         }

      /// Constructor
      public _UdeMultiCoreRunCtrlEvents_EventProvider(object objToWrap) {
            // The source must implement IConnectionPointContainer or this cast throws; no
            // connection is made until a handler is added.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objToWrap, false);
       }

      /// Dispose
      public void Dispose() {
          // Tells the garbage collector not to run the finalizer for this object.
          GC.SuppressFinalize(this);
      }
   }
}
