/*
 * Adapts COM connection-point events from the debugger's components to .NET add and remove
 * accessors, with one provider class per outgoing event interface. Each provider holds a weak
 * reference to a component's connection-point container. On the first subscription it looks up the
 * connection point for its interface and creates a list of sink helpers. Each add advises a new
 * helper on that connection point and stores the cookie and delegate in it; each remove unadvises
 * and drops the first helper holding an equal delegate. When the last helper goes, the connection
 * point is released and the next add starts over, with every add and remove locking on the
 * provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace UDELib
{
	internal sealed partial class _TargetStateEvents_EventProvider : UDELib._TargetStateEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the COM container alive; it is read only in Init,
		/// once per connection cycle.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Sink helpers for all events of this interface together, one per add call; null before
		/// the first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; every add tests it to decide whether Init must run first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs under the provider lock from an add accessor whenever the connection point is null.
		/// It finds the connection point for the interface ID below and starts a new, empty helper
		/// list, so a reconnect after the last remove never reuses an old list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cP = null;
			IConnectionPointContainer cPC = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			// Interface ID that FindConnectionPoint matches against the container's connection
			// points; each provider class uses its own.
			Guid iidSink = new Guid("{4B6FF163-8815-11D1-B222-00A02457BF0F}");
			cPC.FindConnectionPoint(ref iidSink, out cP);
			m_ConnectionPoint = cP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// The cast runs here, so an argument that is not an IConnectionPointContainer throws
		/// InvalidCastException at construction rather than on the first subscription.
		/// </summary>
		public _TargetStateEvents_EventProvider(object wkConnectionPointContainer)
		{
			m_wkConnectionPointContainer=new WeakReference((IConnectionPointContainer)wkConnectionPointContainer, false);
		}
		/// <summary>
		/// Every call advises a new helper, even for a delegate already added, so adding one
		/// handler twice yields two helpers with two cookies and needs two removes.
		/// </summary>
		public void add_NotifyStateChange(_TargetStateEvents_NotifyStateChangeEventHandler NotifyStateChangeDelegate)
		{
			// Locks on the provider object, shared by all accessors in this class, so Init, Advise
			// and the list update are not interleaved with another add or remove.
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				UDELib._TargetStateEvents_SinkHelper aSinkHelper = new UDELib._TargetStateEvents_SinkHelper();
				int iCookie = 0;
				// Passes the helper to the COM component as the sink; the returned cookie is kept
				// in the helper because Unadvise needs it later.
				m_ConnectionPoint.Advise(aSinkHelper, out iCookie);
				aSinkHelper.m_dwCookie = iCookie;
				aSinkHelper.m_NotifyStateChangeDelegate = NotifyStateChangeDelegate;
				// Listed only after Advise succeeded; if Advise throws, the list is unchanged and
				// the finally block still releases the lock.
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose NotifyStateChange delegate equals the argument; helpers
		/// made for the other events have this field null and are skipped. An unknown delegate, or
		/// a call before any add, does nothing.
		/// </summary>
		public void remove_NotifyStateChange(_TargetStateEvents_NotifyStateChangeEventHandler NotifyStateChangeDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count taken before removal. Example: with one NotifyStateChange and one
					// NotifyIPChange helper, iSize is 2, so removing either breaks after Unadvise
					// and stays connected; the later remove of the other sees iSize 1 and
					// disconnects.
					int iSize = m_aEventSinkHelpers.Count;
					for(int iCntr = 0; iCntr < iSize; iCntr++)
					{
						_TargetStateEvents_SinkHelper aSinkHelper = (UDELib._TargetStateEvents_SinkHelper)m_aEventSinkHelpers[iCntr];
						if (aSinkHelper.m_NotifyStateChangeDelegate !=null && aSinkHelper.m_NotifyStateChangeDelegate.Equals(NotifyStateChangeDelegate))
						{
							// RemoveAt shifts later entries down, which does not disturb the loop
							// because it always breaks right after a match.
							m_aEventSinkHelpers.RemoveAt(iCntr);
							m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
							if(iSize > 1)
								break;
							// Reached only when the removed helper was the last one; the
							// connection point is released and both fields reset so the next add
							// runs Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as NotifyStateChange but fills the NotifyIPChange field, sharing the helper
		/// list and connection point with the other events of this interface.
		/// </summary>
		public void add_NotifyIPChange(_TargetStateEvents_NotifyIPChangeEventHandler NotifyIPChangeDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				UDELib._TargetStateEvents_SinkHelper aSinkHelper = new UDELib._TargetStateEvents_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aSinkHelper, out iCookie);
				aSinkHelper.m_dwCookie = iCookie;
				aSinkHelper.m_NotifyIPChangeDelegate = NotifyIPChangeDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the NotifyIPChange field only; it disconnects only when its helper was the
		/// sole entry, whatever events the other helpers serve.
		/// </summary>
		public void remove_NotifyIPChange(_TargetStateEvents_NotifyIPChangeEventHandler NotifyIPChangeDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iSize = m_aEventSinkHelpers.Count;
					for(int iCntr = 0; iCntr < iSize; iCntr++)
					{
						_TargetStateEvents_SinkHelper aSinkHelper = (UDELib._TargetStateEvents_SinkHelper)m_aEventSinkHelpers[iCntr];
						if (aSinkHelper.m_NotifyIPChangeDelegate !=null && aSinkHelper.m_NotifyIPChangeDelegate.Equals(NotifyIPChangeDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(iCntr);
							m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
							if(iSize > 1)
								break;
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a helper carrying only the NotifyIPInvalid delegate, advised on the same connection
		/// point as the other two events.
		/// </summary>
		public void add_NotifyIPInvalid(_TargetStateEvents_NotifyIPInvalidEventHandler NotifyIPInvalidDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				UDELib._TargetStateEvents_SinkHelper aSinkHelper = new UDELib._TargetStateEvents_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aSinkHelper, out iCookie);
				aSinkHelper.m_dwCookie = iCookie;
				aSinkHelper.m_NotifyIPInvalidDelegate = NotifyIPInvalidDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same search and teardown rule as the other removes, matched on the NotifyIPInvalid
		/// field.
		/// </summary>
		public void remove_NotifyIPInvalid(_TargetStateEvents_NotifyIPInvalidEventHandler NotifyIPInvalidDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iSize = m_aEventSinkHelpers.Count;
					for(int iCntr = 0; iCntr < iSize; iCntr++)
					{
						_TargetStateEvents_SinkHelper aSinkHelper = (UDELib._TargetStateEvents_SinkHelper)m_aEventSinkHelpers[iCntr];
						if (aSinkHelper.m_NotifyIPInvalidDelegate !=null && aSinkHelper.m_NotifyIPInvalidDelegate.Equals(NotifyIPInvalidDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(iCntr);
							m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
							if(iSize > 1)
								break;
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}
		/// <summary>
		/// GC.SuppressFinalize keeps the garbage collector from running the finalizer for this object.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

	// End of Sink Interface _TargetStateEvents  EventProvider

	// Sink EventProvider for EventInterface _DCpuWinEvents
	internal sealed partial class _DCpuWinEvents_EventProvider : UDELib._DCpuWinEvents_Event, IDisposable
	{
		/// <summary>
		/// Same weak container reference, helper list and connection point as the other providers,
		/// for the CPU window event interface.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the CPU window interface's connection point and starts an empty helper list, as
		/// in the other providers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cP = null;
			IConnectionPointContainer cPC = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			Guid iidSink = new Guid("{EF6DD07D-131B-49F8-9E7C-C370BA2865BA}");
			cPC.FindConnectionPoint(ref iidSink, out cP);
			m_ConnectionPoint = cP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Casts to IConnectionPointContainer at construction, so an object of another type is
		/// rejected here.
		/// </summary>
		public _DCpuWinEvents_EventProvider(object wkConnectionPointContainer)
		{
			m_wkConnectionPointContainer=new WeakReference((IConnectionPointContainer)wkConnectionPointContainer, false);
		}
		/// <summary>
		/// Same SuppressFinalize call as the other providers.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

	// End of Sink Interface _DCpuWinEvents  EventProvider

	// Sink EventProvider for EventInterface _DTraceWinEvents
	internal sealed partial class _DTraceWinEvents_EventProvider : UDELib._DTraceWinEvents_Event, IDisposable
	{
		/// <summary>
		/// Same three fields as the other providers, here for the trace window event interface.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the trace window interface's connection point by its own interface ID and resets
		/// the helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cP = null;
			IConnectionPointContainer cPC = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			Guid iidSink = new Guid("{5DC41721-56D1-4DBE-AD27-E159FAB7E21E}");
			cPC.FindConnectionPoint(ref iidSink, out cP);
			m_ConnectionPoint = cP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Keeps the container only weakly; nothing connects until Init runs.
		/// </summary>
		public _DTraceWinEvents_EventProvider(object wkConnectionPointContainer)
		{
			m_wkConnectionPointContainer=new WeakReference((IConnectionPointContainer)wkConnectionPointContainer, false);
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

	// End of Sink Interface _DTraceWinEvents  EventProvider

	// Sink EventProvider for EventInterface _DIUDEOrtiModelEvents
	internal sealed partial class _DIUDEOrtiModelEvents_EventProvider : UDELib._DIUDEOrtiModelEvents_Event, IDisposable
	{
		/// <summary>
		/// Fields for the OS model event interface, with the same null meanings as in the other
		/// providers.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the OS model interface's connection point and starts an empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cP = null;
			IConnectionPointContainer cPC = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			Guid iidSink = new Guid("{3C0D326B-420B-4D95-9310-32730D6BE9DC}");
			cPC.FindConnectionPoint(ref iidSink, out cP);
			m_ConnectionPoint = cP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises its own helper, so the COM component holds one sink per subscription
		/// and raises the event once to each.
		/// </summary>
		public void add_OnOrtiModelChanged(_DIUDEOrtiModelEvents_OnOrtiModelChangedEventHandler OnOrtiModelChangedDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				UDELib._DIUDEOrtiModelEvents_SinkHelper aSinkHelper = new UDELib._DIUDEOrtiModelEvents_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aSinkHelper, out iCookie);
				aSinkHelper.m_dwCookie = iCookie;
				aSinkHelper.m_OnOrtiModelChangedDelegate = OnOrtiModelChangedDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// With a single event in this interface, iSize counts only OnOrtiModelChanged helpers;
		/// removing the last one releases the connection point.
		/// </summary>
		public void remove_OnOrtiModelChanged(_DIUDEOrtiModelEvents_OnOrtiModelChangedEventHandler OnOrtiModelChangedDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iSize = m_aEventSinkHelpers.Count;
					for(int iCntr = 0; iCntr < iSize; iCntr++)
					{
						_DIUDEOrtiModelEvents_SinkHelper aSinkHelper = (UDELib._DIUDEOrtiModelEvents_SinkHelper)m_aEventSinkHelpers[iCntr];
						if (aSinkHelper.m_OnOrtiModelChangedDelegate !=null && aSinkHelper.m_OnOrtiModelChangedDelegate.Equals(OnOrtiModelChangedDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(iCntr);
							m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
							if(iSize > 1)
								break;
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The cast fails at construction for an argument that is not an IConnectionPointContainer.
		/// </summary>
		public _DIUDEOrtiModelEvents_EventProvider(object wkConnectionPointContainer)
		{
			m_wkConnectionPointContainer=new WeakReference((IConnectionPointContainer)wkConnectionPointContainer, false);
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}


	// End of Sink Interface _DIUDEOrtiModelEvents  EventProvider

	// Sink EventProvider for EventInterface _IUdeCtrlHlpObjEvents
	internal sealed partial class _IUdeCtrlHlpObjEvents_EventProvider : UDELib._IUdeCtrlHlpObjEvents_Event, IDisposable
	{
		/// <summary>
		/// Fields for the register helper event interface; its two events share one list and one
		/// connection point.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the register helper interface's connection point and replaces the helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cP = null;
			IConnectionPointContainer cPC = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			Guid iidSink = new Guid("{075941A6-C1DA-11D3-BF57-00609712565A}");
			cPC.FindConnectionPoint(ref iidSink, out cP);
			m_ConnectionPoint = cP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Advises a helper carrying only the OnRegValueFromTarget delegate; Init runs first if
		/// nothing is connected.
		/// </summary>
		public void add_OnRegValueFromTarget(_IUdeCtrlHlpObjEvents_OnRegValueFromTargetEventHandler OnRegValueFromTargetDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				UDELib._IUdeCtrlHlpObjEvents_SinkHelper aSinkHelper = new UDELib._IUdeCtrlHlpObjEvents_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aSinkHelper, out iCookie);
				aSinkHelper.m_dwCookie = iCookie;
				aSinkHelper.m_OnRegValueFromTargetDelegate = OnRegValueFromTargetDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Skips helpers created for OnFinishedWrite because their OnRegValueFromTarget field is
		/// null.
		/// </summary>
		public void remove_OnRegValueFromTarget(_IUdeCtrlHlpObjEvents_OnRegValueFromTargetEventHandler OnRegValueFromTargetDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iSize = m_aEventSinkHelpers.Count;
					for(int iCntr = 0; iCntr < iSize; iCntr++)
					{
						_IUdeCtrlHlpObjEvents_SinkHelper aSinkHelper = (UDELib._IUdeCtrlHlpObjEvents_SinkHelper)m_aEventSinkHelpers[iCntr];
						if (aSinkHelper.m_OnRegValueFromTargetDelegate !=null && aSinkHelper.m_OnRegValueFromTargetDelegate.Equals(OnRegValueFromTargetDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(iCntr);
							m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
							if(iSize > 1)
								break;
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Shares the connection point with OnRegValueFromTarget, so subscribing to both gives two
		/// advised helpers.
		/// </summary>
		public void add_OnFinishedWrite(_IUdeCtrlHlpObjEvents_OnFinishedWriteEventHandler OnFinishedWriteDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				UDELib._IUdeCtrlHlpObjEvents_SinkHelper aSinkHelper = new UDELib._IUdeCtrlHlpObjEvents_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aSinkHelper, out iCookie);
				aSinkHelper.m_dwCookie = iCookie;
				aSinkHelper.m_OnFinishedWriteDelegate = OnFinishedWriteDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Disconnects only when this helper was the sole entry; an OnRegValueFromTarget helper
		/// still listed keeps the connection open.
		/// </summary>
		public void remove_OnFinishedWrite(_IUdeCtrlHlpObjEvents_OnFinishedWriteEventHandler OnFinishedWriteDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iSize = m_aEventSinkHelpers.Count;
					for(int iCntr = 0; iCntr < iSize; iCntr++)
					{
						_IUdeCtrlHlpObjEvents_SinkHelper aSinkHelper = (UDELib._IUdeCtrlHlpObjEvents_SinkHelper)m_aEventSinkHelpers[iCntr];
						if (aSinkHelper.m_OnFinishedWriteDelegate !=null && aSinkHelper.m_OnFinishedWriteDelegate.Equals(OnFinishedWriteDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(iCntr);
							m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
							if(iSize > 1)
								break;
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Holds the container weakly, so the provider alone does not keep it alive.
		/// </summary>
		public _IUdeCtrlHlpObjEvents_EventProvider(object wkConnectionPointContainer)
		{
			m_wkConnectionPointContainer=new WeakReference((IConnectionPointContainer)wkConnectionPointContainer, false);
		}
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
	// End of Sink Interface _IUdeCtrlHlpObjEvents  EventProvider

	// Sink EventProvider for EventInterface _IUDEToolbarCtrlEvents
	internal sealed partial class _IUDEToolbarCtrlEvents_EventProvider : UDELib._IUDEToolbarCtrlEvents_Event, IDisposable
	{
		/// <summary>
		/// Fields for the toolbar event interface; both tooltip events share one list and one
		/// connection point.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the toolbar interface's connection point and starts an empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cP = null;
			IConnectionPointContainer cPC = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			Guid iidSink = new Guid("{3997E9D4-1903-47C5-BC4D-E688DABAB876}");
			cPC.FindConnectionPoint(ref iidSink, out cP);
			m_ConnectionPoint = cP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Adds a helper for tooltip-show notifications under the provider lock, connecting first
		/// if needed.
		/// </summary>
		public void add_NotifyTooltipShow(_IUDEToolbarCtrlEvents_NotifyTooltipShowEventHandler NotifyTooltipShowDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				UDELib._IUDEToolbarCtrlEvents_SinkHelper aSinkHelper = new UDELib._IUDEToolbarCtrlEvents_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aSinkHelper, out iCookie);
				aSinkHelper.m_dwCookie = iCookie;
				aSinkHelper.m_NotifyTooltipShowDelegate = NotifyTooltipShowDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: after adding one show and one hide handler, iSize is 2, so this removal keeps
		/// the connection for the hide helper.
		/// </summary>
		public void remove_NotifyTooltipShow(_IUDEToolbarCtrlEvents_NotifyTooltipShowEventHandler NotifyTooltipShowDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iSize = m_aEventSinkHelpers.Count;
					for(int iCntr = 0; iCntr < iSize; iCntr++)
					{
						_IUDEToolbarCtrlEvents_SinkHelper aSinkHelper = (UDELib._IUDEToolbarCtrlEvents_SinkHelper)m_aEventSinkHelpers[iCntr];
						if (aSinkHelper.m_NotifyTooltipShowDelegate !=null && aSinkHelper.m_NotifyTooltipShowDelegate.Equals(NotifyTooltipShowDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(iCntr);
							m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
							if(iSize > 1)
								break;
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same as the show accessor but fills the NotifyTooltipHide field of its own helper.
		/// </summary>
		public void add_NotifyTooltipHide(_IUDEToolbarCtrlEvents_NotifyTooltipHideEventHandler NotifyTooltipHideDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_ConnectionPoint==null)
				{
					Init();
				}
				UDELib._IUDEToolbarCtrlEvents_SinkHelper aSinkHelper = new UDELib._IUDEToolbarCtrlEvents_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aSinkHelper, out iCookie);
				aSinkHelper.m_dwCookie = iCookie;
				aSinkHelper.m_NotifyTooltipHideDelegate = NotifyTooltipHideDelegate;
				m_aEventSinkHelpers.Add(aSinkHelper);
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}

		/// <summary>
		/// When this hide helper is the only entry, iSize is 1 and the connection point is released
		/// after Unadvise.
		/// </summary>
		public void remove_NotifyTooltipHide(_IUDEToolbarCtrlEvents_NotifyTooltipHideEventHandler NotifyTooltipHideDelegate)
		{
			Monitor.Enter(this);
			bool _bLockTaken = true;
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int iSize = m_aEventSinkHelpers.Count;
					for(int iCntr = 0; iCntr < iSize; iCntr++)
					{
						_IUDEToolbarCtrlEvents_SinkHelper aSinkHelper = (UDELib._IUDEToolbarCtrlEvents_SinkHelper)m_aEventSinkHelpers[iCntr];
						if (aSinkHelper.m_NotifyTooltipHideDelegate !=null && aSinkHelper.m_NotifyTooltipHideDelegate.Equals(NotifyTooltipHideDelegate))
						{
							m_aEventSinkHelpers.RemoveAt(iCntr);
							m_ConnectionPoint.Unadvise(aSinkHelper.m_dwCookie);
							if(iSize > 1)
								break;
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally
			{
				if(_bLockTaken)
					Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Casts the argument to IConnectionPointContainer before wrapping it in the weak
		/// reference.
		/// </summary>
		public _IUDEToolbarCtrlEvents_EventProvider(object wkConnectionPointContainer)
		{
			m_wkConnectionPointContainer=new WeakReference((IConnectionPointContainer)wkConnectionPointContainer, false);
		}
		/// <summary>
		/// Finalization is suppressed for this object.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

	// End of Sink Interface _IUDEToolbarCtrlEvents  EventProvider
}
