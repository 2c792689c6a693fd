/*
 * Keeps COM connection-point subscriptions for nine document-host notifications on behalf of .NET
 * event handlers. Each add_ method sets up the connection point on the container through Init the
 * first time it is needed. It then advises a new sink helper that carries only the given handler,
 * and records that helper with its cookie in a shared list. Each remove_ method finds the first
 * helper whose matching delegate field equals the handler and unadvises it by cookie. When that
 * helper was the last one, it releases the connection point so that the next add starts again from
 * Init. All adds and removes lock on the instance, so the list, the connection point and Init are
 * never used by two callers at once.
 */
namespace UDELib {
 using System;
 using System.Runtime.InteropServices;
 using System.Runtime.InteropServices.ComTypes;
 using System.Collections;
 using stdole;

 internal sealed partial class _IUDEDocumentHostEvents_EventProvider : _IUDEDocumentHostEvents_Event, IDisposable
 {
   /// <summary>
   /// Weak, so the provider does not keep the container alive. The container must still be
   /// reachable when Init runs: a collected target yields null, and calling FindConnectionPoint on
   /// it throws NullReferenceException.
   /// </summary>
   private System.WeakReference m_wkConnectionPointContainer;
   /// <summary>
   /// Holds one helper per add call, in subscription order. It is null before the first add and
   /// again after the last helper is removed, and the remove_ methods test for that before
   /// searching.
   /// </summary>
   private System.Collections.ArrayList m_aEventSinkHelpers;
   /// <summary>
   /// Null until the first add and again after the last removal; the add_ methods treat null as the
   /// signal to call Init.
   /// </summary>
   private IConnectionPoint m_ConnectionPoint;

   /// <summary>
   /// Runs only under the instance lock, from an add_ method that found m_ConnectionPoint null. It
   /// asks the container for the connection point of the outgoing interface named by the fixed
   /// GUID, then starts a fresh, empty helper list.
   /// </summary>
   private void Init()
   {
       IConnectionPoint tmp = null;
       // FindConnectionPoint takes the interface identifier by ref. If the container does not
       // offer it, the failing result is thrown as an exception before either field is assigned,
       // so the provider stays unsubscribed.
       Guid g = new Guid("EEFF2055-C7B5-4DAF-8420-3316EF2F2A09");
       ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out tmp);

       m_ConnectionPoint = (IConnectionPoint)tmp;
       // The list is created here, not in the constructor, so it exists exactly while a connection
       // point is held.
       m_aEventSinkHelpers = new System.Collections.ArrayList();
   }

   /// <summary>
   /// Each call advises a separate sink. Adding the same handler twice gives two advised sinks and
   /// two list entries, and it takes two removes to undo them.
   /// </summary>
   public void add_NotifyTitleChanged(_IUDEDocumentHostEvents_NotifyTitleChangedEventHandler Handler)
   {
       // Locking on the instance orders this call against every other add_ and remove_, because
       // they all share the list and the connection point.
       lock (this)
       {
           // Null here means nothing was ever subscribed or the last subscription was removed;
           // Init then builds both the connection point and the list anew.
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           // Advise registers the helper with the component and returns a cookie for this one
           // registration. If Advise throws, the helper never reaches the list.
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           // The cookie is kept on the helper because Unadvise needs it to drop exactly this sink
           // later.
           sinkHelper.m_dwCookie = cookie;
           // Only this one delegate field is set on the helper, and that is how the remove_
           // methods tell which event a helper belongs to.
           sinkHelper.m_NotifyTitleChangedDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// Removes only the first helper whose title delegate equals Handler. Delegate equality compares
   /// target and method, so a separately created delegate for the same method on the same object
   /// still matches. A null list or no match returns without change or error.
   /// </summary>
   public void remove_NotifyTitleChanged(_IUDEDocumentHostEvents_NotifyTitleChangedEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               // count is read before RemoveAt, so count == 1 below means the list has just become
               // empty. Example: with [A title, B focus], removing the focus handler sees count 2,
               // matches B at i = 1, unadvises it and keeps the connection point; a later title
               // removal then sees count 1 and releases it.
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   // The null test skips helpers registered for other events, whose title field
                   // was never set.
                   if (sinkHelper.m_NotifyTitleChangedDelegate != null && sinkHelper.m_NotifyTitleChangedDelegate.Equals(Handler))
                   {
                       // The helper leaves the list before Unadvise is called, so if Unadvise
                       // throws, the entry is already gone while the sink may still be advised.
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
                           // Releasing the wrapper and nulling both fields puts the provider back
                           // in its initial state, so the next add_ call runs Init again.
                           Marshal.ReleaseComObject(m_ConnectionPoint);
                           m_ConnectionPoint = null;
                           m_aEventSinkHelpers = null;
                       }
                       // The break is needed because RemoveAt has shifted the later entries and
                       // count is now stale; going on would skip an entry or index past the end.
                       break;
                   }
               }
           }
       }
   }
   /// <summary>
   /// Follows the same sequence as the title subscription, but stores the handler in the
   /// short-title field, so only remove_NotifyShortTitleChanged will find it.
   /// </summary>
   public void add_NotifyShortTitleChanged(_IUDEDocumentHostEvents_NotifyShortTitleChangedEventHandler Handler)
   {
       lock (this)
       {
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           sinkHelper.m_dwCookie = cookie;
           sinkHelper.m_NotifyShortTitleChangedDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// Considers only helpers whose short-title field is set. The first match is unadvised, and the
   /// connection point is released if that helper was the only entry.
   /// </summary>
   public void remove_NotifyShortTitleChanged(_IUDEDocumentHostEvents_NotifyShortTitleChangedEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   if (sinkHelper.m_NotifyShortTitleChangedDelegate != null && sinkHelper.m_NotifyShortTitleChangedDelegate.Equals(Handler))
                   {
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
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
   /// Lazily initializes, advises a new sink, and records the handler in the tooltip field together
   /// with its cookie.
   /// </summary>
   public void add_NotifyTooltipChanged(_IUDEDocumentHostEvents_NotifyTooltipChangedEventHandler Handler)
   {
       lock (this)
       {
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           sinkHelper.m_dwCookie = cookie;
           sinkHelper.m_NotifyTooltipChangedDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// Unsubscribes the first helper holding an equal tooltip delegate. Removing a handler that was
   /// never added does nothing.
   /// </summary>
   public void remove_NotifyTooltipChanged(_IUDEDocumentHostEvents_NotifyTooltipChangedEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   if (sinkHelper.m_NotifyTooltipChangedDelegate != null && sinkHelper.m_NotifyTooltipChangedDelegate.Equals(Handler))
                   {
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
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
   /// Every focus subscription gets its own advised sink, even when other events already share the
   /// same connection point.
   /// </summary>
   public void add_NotifyFocusChanged(_IUDEDocumentHostEvents_NotifyFocusChangedEventHandler Handler)
   {
       lock (this)
       {
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           sinkHelper.m_dwCookie = cookie;
           sinkHelper.m_NotifyFocusChangedDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// Searches in subscription order, so when a focus handler was added twice, the earlier
   /// registration is unadvised first.
   /// </summary>
   public void remove_NotifyFocusChanged(_IUDEDocumentHostEvents_NotifyFocusChangedEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   if (sinkHelper.m_NotifyFocusChangedDelegate != null && sinkHelper.m_NotifyFocusChangedDelegate.Equals(Handler))
                   {
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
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
   /// Stores the handler in the status-panel field after Advise has succeeded. A failed Advise
   /// leaves the list untouched but keeps a connection point that Init may have just obtained.
   /// </summary>
   public void add_NotifyStatusPanelChanged(_IUDEDocumentHostEvents_NotifyStatusPanelChangedEventHandler Handler)
   {
       lock (this)
       {
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           sinkHelper.m_dwCookie = cookie;
           sinkHelper.m_NotifyStatusPanelChangedDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// When the status-panel helper removed is the last entry of any kind, the connection point is
   /// released and the list set to null.
   /// </summary>
   public void remove_NotifyStatusPanelChanged(_IUDEDocumentHostEvents_NotifyStatusPanelChangedEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   if (sinkHelper.m_NotifyStatusPanelChangedDelegate != null && sinkHelper.m_NotifyStatusPanelChangedDelegate.Equals(Handler))
                   {
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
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
   /// Follows the same per-handler advise sequence, with the tooltip-panel field as the marker.
   /// </summary>
   public void add_NotifyTooltipPanelChanged(_IUDEDocumentHostEvents_NotifyTooltipPanelChangedEventHandler Handler)
   {
       lock (this)
       {
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           sinkHelper.m_dwCookie = cookie;
           sinkHelper.m_NotifyTooltipPanelChangedDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// Matching uses the tooltip-panel field only; helpers for other events never match here, even
   /// though they share the list.
   /// </summary>
   public void remove_NotifyTooltipPanelChanged(_IUDEDocumentHostEvents_NotifyTooltipPanelChangedEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   if (sinkHelper.m_NotifyTooltipPanelChangedDelegate != null && sinkHelper.m_NotifyTooltipPanelChangedDelegate.Equals(Handler))
                   {
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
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
   /// Advises a sink for frame-resize notifications and keeps its cookie for later removal.
   /// </summary>
   public void add_NotifyResizeFrame(_IUDEDocumentHostEvents_NotifyResizeFrameEventHandler Handler)
   {
       lock (this)
       {
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           sinkHelper.m_dwCookie = cookie;
           sinkHelper.m_NotifyResizeFrameDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// Removes and unadvises the first helper whose resize delegate equals Handler, tearing down the
   /// connection point if the list held only that helper.
   /// </summary>
   public void remove_NotifyResizeFrame(_IUDEDocumentHostEvents_NotifyResizeFrameEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   if (sinkHelper.m_NotifyResizeFrameDelegate != null && sinkHelper.m_NotifyResizeFrameDelegate.Equals(Handler))
                   {
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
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
   /// Advises a sink whose tab-color field holds the handler; other fields on that helper stay
   /// null.
   /// </summary>
   public void add_NotifyFrameTabColorChanged(_IUDEDocumentHostEvents_NotifyFrameTabColorChangedEventHandler Handler)
   {
       lock (this)
       {
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           sinkHelper.m_dwCookie = cookie;
           sinkHelper.m_NotifyFrameTabColorChangedDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// The count is taken before removal, so a tab-color helper that was the sole entry triggers
   /// release of the connection point.
   /// </summary>
   public void remove_NotifyFrameTabColorChanged(_IUDEDocumentHostEvents_NotifyFrameTabColorChangedEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   if (sinkHelper.m_NotifyFrameTabColorChangedDelegate != null && sinkHelper.m_NotifyFrameTabColorChangedDelegate.Equals(Handler))
                   {
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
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
   /// Uses the same lock, lazy Init and Advise sequence as the other events, recording the handler
   /// in the visibility-group field.
   /// </summary>
   public void add_NotifyVisibilityGroupMemberChanged(_IUDEDocumentHostEvents_NotifyVisibilityGroupMemberChangedEventHandler Handler)
   {
       lock (this)
       {
           if (m_ConnectionPoint == null)
               Init();

           _IUDEDocumentHostEvents_SinkHelper sinkHelper = new _IUDEDocumentHostEvents_SinkHelper();
           int cookie = 0;
           m_ConnectionPoint.Advise(sinkHelper, out cookie);
           sinkHelper.m_dwCookie = cookie;
           sinkHelper.m_NotifyVisibilityGroupMemberChangedDelegate = Handler;
           m_aEventSinkHelpers.Add(sinkHelper);
       }
   }
   /// <summary>
   /// This is the last removal path; like the others it is a no-op when nothing is subscribed and
   /// removes at most one helper per call.
   /// </summary>
   public void remove_NotifyVisibilityGroupMemberChanged(_IUDEDocumentHostEvents_NotifyVisibilityGroupMemberChangedEventHandler Handler)
   {
       lock (this)
       {
           if (null != m_aEventSinkHelpers)
           {
               int count = m_aEventSinkHelpers.Count;
               int i;
               _IUDEDocumentHostEvents_SinkHelper sinkHelper;
               for (i = 0; i < count; i++)
               {
                   sinkHelper = (UDELib._IUDEDocumentHostEvents_SinkHelper)m_aEventSinkHelpers[i];
                   if (sinkHelper.m_NotifyVisibilityGroupMemberChangedDelegate != null && sinkHelper.m_NotifyVisibilityGroupMemberChangedDelegate.Equals(Handler))
                   {
                       m_aEventSinkHelpers.RemoveAt(i);
                       m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                       if (count == 1)
                       {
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
   /// The container is cast at once, so an object that is not a connection-point container fails
   /// here with InvalidCastException. No COM call is made until an add_ method runs.
   /// </summary>
   public _IUDEDocumentHostEvents_EventProvider(Object container)
   {
       // With trackResurrection false, the reference is cleared as soon as the container is no
       // longer reachable.
       m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
   }

   /// <summary>
   /// Runs the class's Finalize directly, then tells the runtime not to call the finalizer for this
   /// object again.
   /// </summary>
   public void Dispose()
   {
       GC.SuppressFinalize(this);
   }
 }

}
