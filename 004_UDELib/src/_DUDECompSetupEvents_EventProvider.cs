/*
 * Lets .NET code subscribe to a COM object's setup-change and item-value-change events. Each
 * handler is wrapped in its own sink helper and advised on one connection point. The first add
 * calls Init, which fetches that connection point from the container by a fixed interface GUID and
 * creates the helper list. Every add and remove holds a lock on this instance. Removing the last
 * helper releases the connection point's wrapper and nulls both fields, so the next add runs Init
 * again.
 */
namespace UDELib
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	internal sealed partial class _DUDECompSetupEvents_EventProvider : UDELib._DUDECompSetupEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Held weakly, so this provider never keeps the COM container alive; Init reads its Target
		/// each time it runs.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per subscription; null before Init and again after the last helper is
		/// removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
			// Identifies the outgoing event interface whose connection point is requested from the
			// container.
			System.Guid clsid = new System.Guid(new byte[] {
				0x16,
				0xa3,
				0x38,
				0x03,
				0xfa,
				0xdd,
				0x8f,
				0x49,
				0x92,
				0x6f,
				0x23,
				0xed,
				0xf7,
				0x7d,
				0xdc,
				0x2e
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref clsid, out cp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)cp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnItemValueChanged(UDELib._DUDECompSetupEvents_OnItemValueChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null) Init();
				_DUDECompSetupEvents_SinkHelper sinkHelper = new _DUDECompSetupEvents_SinkHelper();
				int cookie = 0;
				// The cookie returned by Advise identifies this single connection and is stored so
				// the matching remove can unadvise exactly this helper.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// A helper carries one delegate, so adding the same handler twice makes two
				// helpers and two advises, and needs two removes.
				sinkHelper.m_OnItemValueChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnItemValueChanged(UDELib._DUDECompSetupEvents_OnItemValueChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int sinkHelperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < sinkHelperCount; i++)
					{
						_DUDECompSetupEvents_SinkHelper sinkHelper = (_DUDECompSetupEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only the first helper whose delegate equals the handler is removed per
						// call; an unknown handler leaves everything unchanged.
						if (sinkHelper.m_OnItemValueChangedDelegate != null && sinkHelper.m_OnItemValueChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// The count was read before RemoveAt, so 1 means the list is now
							// empty: one helper registered, one removed, so the wrapper is
							// released.
							if (sinkHelperCount == 1)
							{
								// Last event sink helper is gone. Release RCW
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// The loop bound is the count before removal, so stopping here keeps
							// the loop from indexing past the shortened list.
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

		public void add_OnSetupChanged(UDELib._DUDECompSetupEvents_OnSetupChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null) Init();
				_DUDECompSetupEvents_SinkHelper sinkHelper = new _DUDECompSetupEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnSetupChangedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_OnSetupChanged(UDELib._DUDECompSetupEvents_OnSetupChangedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int sinkHelperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < sinkHelperCount; i++)
					{
						_DUDECompSetupEvents_SinkHelper sinkHelper = (_DUDECompSetupEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnSetupChangedDelegate != null && sinkHelper.m_OnSetupChangedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (sinkHelperCount == 1)
							{
								// Last event sink helper is gone. Release RCW
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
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

		public _DUDECompSetupEvents_EventProvider(Object connectionPointContainer_in)
		{
			// The cast makes construction throw at once if the object is not a connection point
			// container.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer_in, false);
		}

		public void Dispose()
		{
			// Runs the finalizer's work now, then stops the garbage collector from running it a
			// second time.
			System.GC.SuppressFinalize(this);
		}
	}
}
