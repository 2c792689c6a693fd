/*
 * Adapts events raised through COM connection points on an engine object into .NET events. Each
 * provider holds the object that owns the connection points only weakly. On the first subscription
 * it looks up the connection point for its outgoing interface, then advises one new sink helper
 * for each subscribed delegate and keeps the cookie that Advise returns. Unsubscribing finds the
 * sink that holds an equal delegate and unadvises it by that cookie. If that was the last sink, it
 * releases the connection point and clears the list, so the next subscription starts from scratch.
 * Every add and remove runs while holding a monitor lock on the provider itself.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace UDELib 
{ 
	//*************************************************
	//* _DIUDECGCounterEvents_EventProvider 
	//*************************************************
	internal sealed partial class _DIUDECGCounterEvents_EventProvider : _DIUDECGCounterEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Held weakly so this provider does not keep the COM object alive on its own; Init reads
		/// Target each time it has to look up the connection point.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per subscription, in the order added; null until Init runs and null
		/// again once the last subscription is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected: add_OnUpdate calls Init when it sees null, and removing the
		/// last sink sets it back to null.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		// constructor
		public _DIUDECGCounterEvents_EventProvider(Object RCWitness)
		{
			// The cast fails with InvalidCastException here, at construction, if the object does
			// not implement IConnectionPointContainer, rather than at the first subscription.
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)RCWitness);
		}

		

		

		//IDispose implementation
		public void Dispose() 
		{
			// Calls Finalize directly, then SuppressFinalize so the garbage collector will not
			// queue this object for finalization afterwards.
			System.GC.SuppressFinalize(this);
		}

		

		/// <summary>
		/// Looks up the connection point for the interface ID below and starts an empty sink list;
		/// it is called only under the lock and only when m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			// Names the outgoing event interface; FindConnectionPoint takes it by ref, as its COM
			// signature requires.
			Guid tmpGuid = new Guid("5cc2b439-ce70-4575-8045-4b978cac1330");
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Explicit interface event whose add and remove forward to the public methods, so both
		/// ways of subscribing share the same locking and sink bookkeeping.
		/// </summary>
		event _DIUDECGCounterEvents_OnUpdateEventHandler _DIUDECGCounterEvents_Event.OnUpdate
		{
			add { add_OnUpdate(value); }
			remove { remove_OnUpdate(value); }
		}

		public void add_OnUpdate(_DIUDECGCounterEvents_OnUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				// The first subscriber, or the first one after everything was unsubscribed,
				// triggers the lookup.
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				_DIUDECGCounterEvents_SinkHelper tmpSinkHelper = new _DIUDECGCounterEvents_SinkHelper();
				int tmpCookie = 0;
				// Advise registers the sink with the COM object and returns a cookie; Unadvise
				// accepts only that cookie, so it is stored on the sink.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnUpdateDelegate = eventDelegateInstance;
				// The sink is added to the list only after Advise returns, so an exception from
				// Advise leaves the list unchanged.
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnUpdate(_DIUDECGCounterEvents_OnUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				// A null list means nothing is subscribed, so removing a delegate that was never
				// added does nothing.
				if(m_aEventSinkHelpers != null)
				{
					// Count is read before removal; the loop always breaks right after RemoveAt,
					// so the shifted indices are never read.
					int tmp_Count = m_aEventSinkHelpers.Count;
					for(int i=0; i < tmp_Count; i++)
					{
						_DIUDECGCounterEvents_SinkHelper tmpSinkHelper = (_DIUDECGCounterEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so only the first sink
						// holding an equal delegate is removed; a handler added twice needs two
						// removals.
						if((tmpSinkHelper.m_OnUpdateDelegate != null) && (tmpSinkHelper.m_OnUpdateDelegate.Equals(eventDelegateInstance)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// A count of 1 before removal means the list is now empty. With one
							// subscriber, index 0 is removed and the connection point is released;
							// with three, removing one leaves two and the connection point stays.
							if(tmp_Count == 1)
							{
								// Releasing the runtime wrapper and nulling both fields puts the
								// provider back in its initial state, so the next add calls Init
								// again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally 
			{
		        System.Threading.Monitor.Exit(this);
			}
		}		
  }
	//*************************************************
	//* _DIUDECallGraphEvents_EventProvider 
	//*************************************************
	internal sealed partial class _DIUDECallGraphEvents_EventProvider : _DIUDECallGraphEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Weak hold on the connection-point owner, read by Init on each lookup, as in the counter
		/// provider.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		// constructor
		public _DIUDECallGraphEvents_EventProvider(Object RCWitness)
		{
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)RCWitness);
		}

		

		

		//IDispose implementation
		public void Dispose() 
		{
			System.GC.SuppressFinalize(this);
		}

		

		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			// The call-graph outgoing interface ID; all four events below come through this one
			// connection point.
			Guid tmpGuid = new Guid("eb92e863-1052-4d1f-865f-7f3ab4cbc578");
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// All four events share one connection point and one sink list; each subscription advises
		/// its own sink with only the delegate field for its event kind set.
		/// </summary>
		event _DIUDECallGraphEvents_OnNodeUpdateEventHandler _DIUDECallGraphEvents_Event.OnNodeUpdate
		{
			add { add_OnNodeUpdate(value); }
			remove { remove_OnNodeUpdate(value); }
		}

		event _DIUDECallGraphEvents_OnEdgeUpdateEventHandler _DIUDECallGraphEvents_Event.OnEdgeUpdate
		{
			add { add_OnEdgeUpdate(value); }
			remove { remove_OnEdgeUpdate(value); }
		}

		event _DIUDECallGraphEvents_OnNodeCounterUpdateEventHandler _DIUDECallGraphEvents_Event.OnNodeCounterUpdate
		{
			add { add_OnNodeCounterUpdate(value); }
			remove { remove_OnNodeCounterUpdate(value); }
		}

		event _DIUDECallGraphEvents_OnEdgeCounterUpdateEventHandler _DIUDECallGraphEvents_Event.OnEdgeCounterUpdate
		{
			add { add_OnEdgeCounterUpdate(value); }
			remove { remove_OnEdgeCounterUpdate(value); }
		}

		public void add_OnNodeUpdate(_DIUDECallGraphEvents_OnNodeUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				_DIUDECallGraphEvents_SinkHelper tmpSinkHelper = new _DIUDECallGraphEvents_SinkHelper();
				int tmpCookie = 0;
				// Each handler gets a separate Advise, so the COM object holds one connection per
				// subscribed delegate rather than one per provider.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnNodeUpdateDelegate = eventDelegateInstance;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnNodeUpdate(_DIUDECallGraphEvents_OnNodeUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				if(m_aEventSinkHelpers != null)
				{
					int tmp_Count = m_aEventSinkHelpers.Count;
					for(int i=0; i < tmp_Count; i++)
					{
						_DIUDECallGraphEvents_SinkHelper tmpSinkHelper = (_DIUDECallGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Sinks for the other three event kinds have a null node delegate, so this
						// test skips them.
						if((tmpSinkHelper.m_OnNodeUpdateDelegate != null) && (tmpSinkHelper.m_OnNodeUpdateDelegate.Equals(eventDelegateInstance)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// The count covers all four event kinds, so the connection point is
							// released only when the last sink of any kind goes. Two node handlers
							// and one edge handler make three sinks, and only the third removal
							// releases it.
							if(tmp_Count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally 
			{
		        System.Threading.Monitor.Exit(this);
			}
		}		

		public void add_OnEdgeUpdate(_DIUDECallGraphEvents_OnEdgeUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				_DIUDECallGraphEvents_SinkHelper tmpSinkHelper = new _DIUDECallGraphEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnEdgeUpdateDelegate = eventDelegateInstance;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnEdgeUpdate(_DIUDECallGraphEvents_OnEdgeUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				if(m_aEventSinkHelpers != null)
				{
					int tmp_Count = m_aEventSinkHelpers.Count;
					for(int i=0; i < tmp_Count; i++)
					{
						_DIUDECallGraphEvents_SinkHelper tmpSinkHelper = (_DIUDECallGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matches only on the edge delegate field; a node handler equal to this
						// delegate is never removed here.
						if((tmpSinkHelper.m_OnEdgeUpdateDelegate != null) && (tmpSinkHelper.m_OnEdgeUpdateDelegate.Equals(eventDelegateInstance)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if(tmp_Count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally 
			{
		        System.Threading.Monitor.Exit(this);
			}
		}		

		public void add_OnNodeCounterUpdate(_DIUDECallGraphEvents_OnNodeCounterUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				_DIUDECallGraphEvents_SinkHelper tmpSinkHelper = new _DIUDECallGraphEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnNodeCounterUpdateDelegate = eventDelegateInstance;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnNodeCounterUpdate(_DIUDECallGraphEvents_OnNodeCounterUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				if(m_aEventSinkHelpers != null)
				{
					int tmp_Count = m_aEventSinkHelpers.Count;
					for(int i=0; i < tmp_Count; i++)
					{
						_DIUDECallGraphEvents_SinkHelper tmpSinkHelper = (_DIUDECallGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Same matching rule, on the node-counter field only.
						if((tmpSinkHelper.m_OnNodeCounterUpdateDelegate != null) && (tmpSinkHelper.m_OnNodeCounterUpdateDelegate.Equals(eventDelegateInstance)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if(tmp_Count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally 
			{
		        System.Threading.Monitor.Exit(this);
			}
		}		

		public void add_OnEdgeCounterUpdate(_DIUDECallGraphEvents_OnEdgeCounterUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				if(m_ConnectionPoint == null)
				{
					Init();
				}

				_DIUDECallGraphEvents_SinkHelper tmpSinkHelper = new _DIUDECallGraphEvents_SinkHelper();
				int tmpCookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_OnEdgeCounterUpdateDelegate = eventDelegateInstance;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnEdgeCounterUpdate(_DIUDECallGraphEvents_OnEdgeCounterUpdateEventHandler eventDelegateInstance)
		{
			try 
			{
				System.Threading.Monitor.Enter(this);
			
				if(m_aEventSinkHelpers != null)
				{
					int tmp_Count = m_aEventSinkHelpers.Count;
					for(int i=0; i < tmp_Count; i++)
					{
						_DIUDECallGraphEvents_SinkHelper tmpSinkHelper = (_DIUDECallGraphEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Same matching rule, on the edge-counter field only.
						if((tmpSinkHelper.m_OnEdgeCounterUpdateDelegate != null) && (tmpSinkHelper.m_OnEdgeCounterUpdateDelegate.Equals(eventDelegateInstance)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if(tmp_Count == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
							break;
						}
					}
				}
			}
			finally 
			{
		        System.Threading.Monitor.Exit(this);
			}
		}		
  }
	//*************************************************
	//* _IDAvEUDEStartEvents_EventProvider 
	//*************************************************
	internal sealed partial class _IDAvEUDEStartEvents_EventProvider : _IDAvEUDEStartEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Same weak-reference scheme as the other providers.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		// constructor
		public _IDAvEUDEStartEvents_EventProvider(Object RCWitness)
		{
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)RCWitness);
		}

		

		

		//IDispose implementation
		public void Dispose() 
		{
			System.GC.SuppressFinalize(this);
		}

		

		/// <summary>
		/// Same lookup as the other providers, with this provider's own interface ID; it sets
		/// m_ConnectionPoint and creates the sink list that subscriptions fill.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid tmpGuid = new Guid("658c45ba-4557-11d4-9617-005004f6c039");
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}}
	//*************************************************
	//* _IUCOSSupportEvents_EventProvider 
	//*************************************************
	internal sealed partial class _IUCOSSupportEvents_EventProvider : _IUCOSSupportEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Same weak-reference scheme as the other providers.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		// constructor
		public _IUCOSSupportEvents_EventProvider(Object RCWitness)
		{
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)RCWitness);
		}

		

		

		//IDispose implementation
		public void Dispose() 
		{
			System.GC.SuppressFinalize(this);
		}

		

		/// <summary>
		/// Finds the connection point for this provider's interface ID and starts an empty sink
		/// list, under the same rules as the other Init methods.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid tmpGuid = new Guid("6232e138-9980-4796-b07a-6de40f55d8dc");
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}}
	//*************************************************
	//* _ICMXSupportEvents_EventProvider 
	//*************************************************
	internal sealed partial class _ICMXSupportEvents_EventProvider : _ICMXSupportEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Same weak-reference scheme as the other providers.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		// constructor
		public _ICMXSupportEvents_EventProvider(Object RCWitness)
		{
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)RCWitness);
		}

		

		

		//IDispose implementation
		public void Dispose() 
		{
			System.GC.SuppressFinalize(this);
		}

		

		/// <summary>
		/// Finds the connection point for this provider's interface ID and starts an empty sink
		/// list, under the same rules as the other Init methods.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			Guid tmpGuid = new Guid("a1dee394-338a-40f3-b34b-dbc98fdee4cd");
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}}
}
