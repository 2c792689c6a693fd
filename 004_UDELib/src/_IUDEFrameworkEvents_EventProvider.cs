/*
 * Bridges COM connection-point events to .NET events: each add creates a sink helper object,
 * advises it on the framework's event connection point, and stores the delegate in that helper.
 * The provider keeps only a weak reference to the COM container and finds the connection point
 * lazily in Init on the first subscription. All events share one connection point and one helper
 * list, and every accessor locks on the provider itself. When the last helper is removed, the
 * connection point is released and both fields are set to null, so a later add calls Init again.
 */
namespace UDELib {
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

	internal sealed partial class _IUDEFrameworkEvents_EventProvider : _IUDEFrameworkEvents_Event, IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the COM container alive by itself; the false
		/// argument means the reference stops tracking it once it is finalized.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per subscribed handler, for all eight events mixed together. It is
		/// null before the first add and after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not yet found or already released; each add checks this to decide whether
		/// Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called only from an add accessor while the lock on this is held. It asks the container,
		/// read from the weak reference's Target, for the connection point of the event interface
		/// and starts a fresh, empty helper list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint rcw = null;
			// Interface ID of the event interface whose connection point is requested, built with
			// the Guid constructor that takes a 16-byte array.
			System.Guid guid = new Guid(new byte[]
				{
					79,
					19,
					77,
					222,
					174,
					197,
					31,
					65,
					132,
					73,
					90,
					95,
					38,
					71,
					156,
					12
				});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out rcw);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)rcw;
			// Created here rather than in the constructor, so that Init also replaces the list
			// that the last remove set to null.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Every event below repeats this accessor pattern and differs only in which delegate field
		/// of the helper it sets and matches.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyUDEWorkspaceOpenedEventHandler NotifyUDEWorkspaceOpened
		{
			add
			{
				bool lockTaken = false;
				try
				{
					// The lockTaken overload ensures the finally block exits the monitor only if
					// it was actually entered, even if Enter throws.
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					// A new helper and a separate Advise are used for every add, even when the
					// same delegate is added twice, so each subscription gets its own cookie.
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					// The framework returns the cookie that identifies this advise; it must be
					// kept, because Unadvise in the remove accessor needs it.
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					// Only this event's delegate field is set; the helper's other delegate fields
					// stay null, which is how each remove accessor skips helpers that belong to
					// other events.
					_IUDEFrameworkEvents_SinkHelper.m_NotifyUDEWorkspaceOpenedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					// A null list means nothing is subscribed, so removing is a no-op; a delegate
					// that was never added is also ignored, because the loop ends without a match.
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								// Delegate Equals compares target and method, so an equal delegate
								// instance unsubscribes. Only the first matching helper is removed
								// per call, so a handler added twice needs two removes.
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyUDEWorkspaceOpenedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyUDEWorkspaceOpenedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									// count is the size before RemoveAt. Example: with 3 helpers,
									// count is 3, one is removed and the connection point stays;
									// with 1 helper, count is 1, so the now-empty provider
									// releases the connection point.
									if (count <= 1)
									{
										// Releases the runtime wrapper for the connection point.
										// Clearing both fields lets the next add detect the null
										// and call Init again.
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// Same add and remove scheme, stored in and matched against the WorkspaceClosed delegate
		/// field of each helper.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyUDEWorkspaceClosedEventHandler NotifyUDEWorkspaceClosed
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					_IUDEFrameworkEvents_SinkHelper.m_NotifyUDEWorkspaceClosedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyUDEWorkspaceClosedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyUDEWorkspaceClosedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									// Teardown happens whichever event removed the last helper,
									// because the count covers helpers of all events.
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// Subscriptions for this event share the same connection point and helper list as the
		/// other events.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyActiveDebuggerChangedEventHandler NotifyActiveDebuggerChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					_IUDEFrameworkEvents_SinkHelper.m_NotifyActiveDebuggerChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyActiveDebuggerChangedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyActiveDebuggerChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// Adding here triggers Init if no other event currently has a subscriber.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyStatusPanelChangedEventHandler NotifyStatusPanelChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					_IUDEFrameworkEvents_SinkHelper.m_NotifyStatusPanelChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyStatusPanelChangedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyStatusPanelChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// Matching uses only the TooltipPanelChanged field, so a helper created for another event
		/// is never removed by this accessor.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyTooltipPanelChangedEventHandler NotifyTooltipPanelChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					_IUDEFrameworkEvents_SinkHelper.m_NotifyTooltipPanelChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyTooltipPanelChangedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyTooltipPanelChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// Each add costs one Advise call on the framework, and each successful remove costs one
		/// Unadvise.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyApplicationTitleChangedEventHandler NotifyApplicationTitleChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					_IUDEFrameworkEvents_SinkHelper.m_NotifyApplicationTitleChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyApplicationTitleChangedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyApplicationTitleChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// Same lock on this as all other accessors, so adds and removes across all events are
		/// serialized.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyVisibilityGroupChangedEventHandler NotifyVisibilityGroupChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					_IUDEFrameworkEvents_SinkHelper.m_NotifyVisibilityGroupChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyVisibilityGroupChangedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyVisibilityGroupChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// A remove with no subscribers at all returns without touching the connection point,
		/// because the helper list is null.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyVisibilityGroupModeChangedEventHandler NotifyVisibilityGroupModeChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					_IUDEFrameworkEvents_SinkHelper.m_NotifyVisibilityGroupModeChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyVisibilityGroupModeChangedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyVisibilityGroupModeChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// Same pattern again; removing the last remaining helper here also releases the shared
		/// connection point.
		/// </summary>
		public event _IUDEFrameworkEvents_NotifyMinTabWidthChangedEventHandler NotifyMinTabWidthChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = new _IUDEFrameworkEvents_SinkHelper();
					int cookie;
					this.m_ConnectionPoint.Advise(_IUDEFrameworkEvents_SinkHelper, out cookie);
					_IUDEFrameworkEvents_SinkHelper.m_dwCookie = cookie;
					_IUDEFrameworkEvents_SinkHelper.m_NotifyMinTabWidthChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(_IUDEFrameworkEvents_SinkHelper);
				}
				finally
				{
					if (lockTaken)
					{
						Monitor.Exit(this);
					}
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					Monitor.Enter(this, ref lockTaken);
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int i = 0;
						if (0 < count)
						{
							while (true)
							{
								_IUDEFrameworkEvents_SinkHelper _IUDEFrameworkEvents_SinkHelper = (_IUDEFrameworkEvents_SinkHelper)this.m_aEventSinkHelpers[i];
								if (_IUDEFrameworkEvents_SinkHelper.m_NotifyMinTabWidthChangedDelegate != null && _IUDEFrameworkEvents_SinkHelper.m_NotifyMinTabWidthChangedDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(i);
									this.m_ConnectionPoint.Unadvise(_IUDEFrameworkEvents_SinkHelper.m_dwCookie);
									if (count <= 1)
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
								i++;
								if (i >= count)
								{
									break;
								}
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
		}
		/// <summary>
		/// Casting to IConnectionPointContainer throws at construction if the object does not
		/// implement that interface. No COM call is made until the first add.
		/// </summary>
		public _IUDEFrameworkEvents_EventProvider(object container_object)
		{
			this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container_object, false);
		}
		/// <summary>
		/// Calls Finalize directly and then tells the runtime not to call it again for this object,
		/// so that logic runs once through Dispose.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
}
