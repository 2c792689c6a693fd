/*
 * Bridges a COM object's target-info events, info path selected and user end of input, to .NET
 * handlers. Each add wraps its handler in a new sink helper, advises it on a connection point that
 * Init looks up lazily by interface GUID, and records the returned cookie. Adds and removes are
 * serialised by locking this instance. When the final helper is unadvised, the connection point
 * wrapper is released and the fields reset to null, so a later add starts over with Init.
 */
namespace UDELib
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	internal sealed partial class _IUDETargetInfoSelEvents_EventProvider : UDELib._IUDETargetInfoSelEvents_Event, System.IDisposable
	{
		/// <summary>
		/// A weak reference, so the provider does not extend the container's lifetime; Init
		/// dereferences it only when a connection point is needed.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds every active sink helper, including duplicates of one handler; null whenever no
		/// connection point is held.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Non-null only between the first add and the removal of the last helper.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
			// The connection point for this event interface is requested from the container by
			// this GUID.
			System.Guid clsid = new System.Guid(new byte[] {
				0xbb,
				0xec,
				0xd1,
				0xc2,
				0x90,
				0xce,
				0xb3,
				0x45,
				0xae,
				0x47,
				0xc8,
				0x3e,
				0xdf,
				0x4c,
				0x55,
				0x8c
			});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref clsid, out cp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)cp;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_NotifyInfoPathSelected(UDELib._IUDETargetInfoSelEvents_NotifyInfoPathSelectedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null) Init();
				_IUDETargetInfoSelEvents_SinkHelper sinkHelper = new _IUDETargetInfoSelEvents_SinkHelper();
				int cookie = 0;
				// Each subscription gets its own advise and cookie, so removing one handler never
				// disturbs the others.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// Only this delegate is set on the helper; the other event's delegate stays null,
				// so remove_NotifyUserEndOfInput will not match it.
				sinkHelper.m_NotifyInfoPathSelectedDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_NotifyInfoPathSelected(UDELib._IUDETargetInfoSelEvents_NotifyInfoPathSelectedEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int sinkHelperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < sinkHelperCount; i++)
					{
						_IUDETargetInfoSelEvents_SinkHelper sinkHelper = (_IUDETargetInfoSelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null check skips helpers created for the other event; a match is by
						// delegate equality, and one call removes one helper.
						if (sinkHelper.m_NotifyInfoPathSelectedDelegate != null && sinkHelper.m_NotifyInfoPathSelectedDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// The count was taken before RemoveAt: with two helpers, removing one
							// leaves the connection point held; with one, it is released.
							if (sinkHelperCount == 1)
							{
								// Last event sink helper is gone. Release RCW
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Exits right after the single removal, since the cached bound no
							// longer matches the list length.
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

		public void add_NotifyUserEndOfInput(UDELib._IUDETargetInfoSelEvents_NotifyUserEndOfInputEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_ConnectionPoint == null) Init();
				_IUDETargetInfoSelEvents_SinkHelper sinkHelper = new _IUDETargetInfoSelEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_NotifyUserEndOfInputDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_NotifyUserEndOfInput(UDELib._IUDETargetInfoSelEvents_NotifyUserEndOfInputEventHandler handler)
		{
			try
			{
				System.Threading.Monitor.Enter(this);
				if (m_aEventSinkHelpers != null)
				{
					int sinkHelperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < sinkHelperCount; i++)
					{
						_IUDETargetInfoSelEvents_SinkHelper sinkHelper = (_IUDETargetInfoSelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Mirrors remove_NotifyInfoPathSelected but matches the end-of-input
						// delegate, so helpers from the other event are skipped.
						if (sinkHelper.m_NotifyUserEndOfInputDelegate != null && sinkHelper.m_NotifyUserEndOfInputDelegate.Equals(handler))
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

		public _IUDETargetInfoSelEvents_EventProvider(Object connectionPointContainer_in)
		{
			// Casting here rejects objects that are not connection point containers before any
			// event is added.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer_in, false);
		}

		public void Dispose()
		{
			// Performs the finalizer's work immediately and suppresses the later finalizer call.
			System.GC.SuppressFinalize(this);
		}
	}
}
