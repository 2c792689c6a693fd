/*
 * Bridges outgoing COM events to .NET delegates through the connection-point protocol. Each event
 * source has a delegate type per event, an interface of add_/remove_ methods, a sink helper that
 * the COM object calls back, and a provider that owns the connection. Adding a handler makes the
 * provider look up the connection point on first use. It then creates a new sink helper holding
 * just that delegate, registers the helper with Advise, and keeps it with its cookie in a list.
 * Removing a handler finds the first helper whose delegate equals it and calls Unadvise with its
 * cookie; once the last helper is gone the provider releases the connection point, so the next add
 * starts over.
 */
namespace UDELib
{
	using System;

	// Event handler delegates

#pragma warning disable CA1003

	public delegate void _A2LStateEvents_NotifyA2LStateChangeEventHandler(short newState);

	/// <summary>
	/// Called once per forwarded variable update with the update kind, the variable name and its
	/// value as strings.
	/// </summary>
	public delegate void _A2LStateEvents_NotifyVariableUpdatesEventHandler(short updateType, string varName, string value);

	public delegate void _A2LStateEvents_NotifyFileLoadedEventHandler(string file, string version);

	// Event interfaces

	internal interface _IUdeLicSetupCtrlEvents_Event
	{
	}

	internal interface _RTOSStateEvents_Event
	{
	}

	internal interface _RTOSCmdObjEvents_Event
	{
	}

	/// <summary>
	/// The three A2L events share one provider, so their add and remove calls share one connection
	/// point and one helper list.
	/// </summary>
	internal interface _A2LStateEvents_Event
	{
	}

	internal interface _DUDEMcdsConfigWinEvents_Event
	{
		void add_SetModified(_DUDEMcdsConfigWinEvents_SetModifiedEventHandler a);

		void remove_SetModified(_DUDEMcdsConfigWinEvents_SetModifiedEventHandler a);
	}

	// Event sink helpers
#pragma warning restore CA1003

	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
	internal sealed class _A2LStateEvents_SinkHelper : _A2LStateEvents
	{
		public int m_dwCookie;

		/// <summary>
		/// Of the three delegates, only the one set by the creating add_ method is non-null; the
		/// other two stay null for this helper's lifetime.
		/// </summary>
		public _A2LStateEvents_NotifyA2LStateChangeEventHandler m_NotifyA2LStateChangeDelegate;

		public _A2LStateEvents_NotifyVariableUpdatesEventHandler m_NotifyVariableUpdatesDelegate;

		public _A2LStateEvents_NotifyFileLoadedEventHandler m_NotifyFileLoadedDelegate;

		public _A2LStateEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_NotifyA2LStateChangeDelegate = null;
			m_NotifyVariableUpdatesDelegate = null;
			m_NotifyFileLoadedDelegate = null;
		}

		/// <summary>
		/// Every advised A2L helper gets all three callbacks. For example, with one state-change
		/// handler and one file-loaded handler added there are two helpers; a file load reaches
		/// both, but only the second invokes a delegate.
		/// </summary>
		public void NotifyA2LStateChange(short newState)
		{
			if (m_NotifyA2LStateChangeDelegate != null)
				m_NotifyA2LStateChangeDelegate(newState);
		}

		/// <summary>
		/// Both strings are passed on by value together with updateType, which is forwarded
		/// unchanged.
		/// </summary>
		public void NotifyVariableUpdates(short updateType, ref string varName, ref string value)
		{
			if (m_NotifyVariableUpdatesDelegate != null)
				m_NotifyVariableUpdatesDelegate(updateType, varName, value);
		}

		/// <summary>
		/// Forwards the file and version strings; helpers made for the other A2L events drop this
		/// call.
		/// </summary>
		public void NotifyFileLoaded(ref string file, ref string version)
		{
			if (m_NotifyFileLoadedDelegate != null)
				m_NotifyFileLoadedDelegate(file, version);
		}
	}

	// Event provider / connection point logic
#pragma warning disable CA2000
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
	internal sealed partial class _IUdeLicSetupCtrlEvents_EventProvider : System.IDisposable, _IUdeLicSetupCtrlEvents_Event
	{
		/// <summary>
		/// Held weakly, so the provider does not keep the COM object alive; Init needs its Target
		/// to still be live when the first handler is added.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Sink helpers currently advised, in add order. It is null before the first add and again
		/// after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; the add_ methods test it to decide whether to run Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Interface ID of the outgoing event interface, passed to FindConnectionPoint.
		/// </summary>
		static readonly Guid _connectionPointGuid = new("8298B252-B289-4376-9B23-B9F297B01D63");

		/// <summary>
		/// Looks up the connection point for the event interface and starts an empty helper list.
		/// It runs under the lock and only while m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPointLoc = null;
			// Copied into a local because FindConnectionPoint takes the ID by ref, and a static
			// readonly field cannot be passed by ref outside a static constructor.
			Guid connectionPointGuidLoc = _connectionPointGuid;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref connectionPointGuidLoc, out connectionPointLoc);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPointLoc;

			m_aEventSinkHelpers = [];
		}

		public void add_NotifyLicenseCheckModeChanged(_IUdeLicSetupCtrlEvents_NotifyLicenseCheckModeChangedEventHandler a)
		{
			// The lock serialises adds and removes, which share the list and the connection point.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				// Create sink helper

				_IUdeLicSetupCtrlEvents_SinkHelper sinkObject = new();
				int cookie = 0;
				// Advise registers the new helper as a sink; if it throws, the helper is never
				// added to the list.
				m_ConnectionPoint.Advise(sinkObject, out cookie);
				sinkObject.m_dwCookie = cookie;
				// The delegate is set after Advise, so an event fired in between finds it null and
				// the helper drops it.
				sinkObject.m_NotifyLicenseCheckModeChangedDelegate = a;
				m_aEventSinkHelpers.Add(sinkObject);
			}
		}

		public void remove_NotifyLicenseCheckModeChanged(_IUdeLicSetupCtrlEvents_NotifyLicenseCheckModeChangedEventHandler a)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before removal. The loop breaks right after removing, so
					// the shifted list is never indexed with the stale count.
					int count = m_aEventSinkHelpers.Count;
					// Find the helper that we're supposed to remove
					for (int index = 0; index < count; index++)
					{
						_IUdeLicSetupCtrlEvents_SinkHelper sinkObject = (_IUdeLicSetupCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Delegate.Equals compares target and method, so a new delegate built from
						// the same instance and method matches. Only the first match is removed.
						if (sinkObject.m_NotifyLicenseCheckModeChangedDelegate != null && sinkObject.m_NotifyLicenseCheckModeChangedDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							// Uses the cookie stored at add time, so the COM source stops calling
							// this helper.
							m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
							// count holds the size before RemoveAt, so count <= 1 means the list
							// is now empty. With two handlers added, the first remove sees count 2
							// and keeps the connection; the second sees count 1 and releases it.
							if (count <= 1)
							{
								// Releases the runtime callable wrapper of the connection point.
								// Nulling both fields makes the next add call Init again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Port changes get their own helper, even though it shares the connection point and list
		/// with mode-change helpers.
		/// </summary>
		public void add_NotifyLicenseCheckPortChanged(_IUdeLicSetupCtrlEvents_NotifyLicenseCheckPortChangedEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				// Create sink helper

				_IUdeLicSetupCtrlEvents_SinkHelper sinkObject = new();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkObject, out cookie);
				sinkObject.m_dwCookie = cookie;
				sinkObject.m_NotifyLicenseCheckPortChangedDelegate = a;
				m_aEventSinkHelpers.Add(sinkObject);
			}
		}

		/// <summary>
		/// Searches only port-change delegates. Removing the last helper of either kind tears down
		/// the shared connection.
		/// </summary>
		public void remove_NotifyLicenseCheckPortChanged(_IUdeLicSetupCtrlEvents_NotifyLicenseCheckPortChangedEventHandler a)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					// Find the helper that we're supposed to remove
					for (int index = 0; index < count; index++)
					{
						_IUdeLicSetupCtrlEvents_SinkHelper sinkObject = (_IUdeLicSetupCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkObject.m_NotifyLicenseCheckPortChangedDelegate != null && sinkObject.m_NotifyLicenseCheckPortChangedDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Casts at once, so an object that is not a connection point container fails here rather
		/// than at the first add. No COM connection is made until a handler is added.
		/// </summary>
		public _IUdeLicSetupCtrlEvents_EventProvider(object a)
		{
			m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)a), trackResurrection: false);
		}

		/// <summary>
		/// Calls GC.SuppressFinalize, so the runtime does not queue this object's finalizer.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
#pragma warning restore CA2000

#pragma warning disable CA2000
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
	internal sealed partial class _RTOSStateEvents_EventProvider : System.IDisposable, _RTOSStateEvents_Event
	{
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Event interface ID for RTOS state notifications, looked up by Init.
		/// </summary>
		static readonly Guid _connectionPointGuid = new("2A74C1DE-0F53-446A-B703-197DC47A73DF");

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPointLoc = null;
			Guid connectionPointGuidLoc = _connectionPointGuid;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref connectionPointGuidLoc, out connectionPointLoc);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPointLoc;

			m_aEventSinkHelpers = [];
		}

		public void add_NotifyRTOSStateChange(_RTOSStateEvents_NotifyRTOSStateChangeEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				// Create sink helper

				_RTOSStateEvents_SinkHelper sinkObject = new();
				int cookie = 0;
				// Each add gets a fresh cookie, so two adds of one handler need two removes to
				// stop both callbacks.
				m_ConnectionPoint.Advise(sinkObject, out cookie);
				sinkObject.m_dwCookie = cookie;
				sinkObject.m_NotifyRTOSStateChangeDelegate = a;
				m_aEventSinkHelpers.Add(sinkObject);
			}
		}

		public void remove_NotifyRTOSStateChange(_RTOSStateEvents_NotifyRTOSStateChangeEventHandler a)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					// Find the helper that we're supposed to remove
					for (int index = 0; index < count; index++)
					{
						_RTOSStateEvents_SinkHelper sinkObject = (_RTOSStateEvents_SinkHelper)m_aEventSinkHelpers[index];
						// A helper with a null delegate is skipped; every helper here carries the
						// state-change delegate it was made for.
						if (sinkObject.m_NotifyRTOSStateChangeDelegate != null && sinkObject.m_NotifyRTOSStateChangeDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
							// Releasing only when the list empties keeps one shared connection
							// point for all handlers.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Keeps only a weak reference; the container must be kept alive elsewhere.
		/// </summary>
		public _RTOSStateEvents_EventProvider(object a)
		{
			m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)a), trackResurrection: false);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
#pragma warning restore CA2000

#pragma warning disable CA2000
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
	internal sealed partial class _RTOSCmdObjEvents_EventProvider : System.IDisposable, _RTOSCmdObjEvents_Event
	{
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Event interface ID for RTOS command notifications.
		/// </summary>
		static readonly Guid _connectionPointGuid = new("E4B73D79-2175-45E2-A1BF-C98F23322050");

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPointLoc = null;
			Guid connectionPointGuidLoc = _connectionPointGuid;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref connectionPointGuidLoc, out connectionPointLoc);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPointLoc;

			m_aEventSinkHelpers = [];
		}

		public void add_NotifyRTOSCmdChange(_RTOSCmdObjEvents_NotifyRTOSCmdChangeEventHandler a)
		{
			lock (this)
			{
				// The first add after construction, or after the last remove, reconnects through
				// Init.
				if (m_ConnectionPoint == null) Init();

				// Create sink helper

				_RTOSCmdObjEvents_SinkHelper sinkObject = new();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkObject, out cookie);
				sinkObject.m_dwCookie = cookie;
				sinkObject.m_NotifyRTOSCmdChangeDelegate = a;
				// The helper joins the list only after Advise has succeeded, so every listed
				// helper has a valid cookie.
				m_aEventSinkHelpers.Add(sinkObject);
			}
		}

		public void remove_NotifyRTOSCmdChange(_RTOSCmdObjEvents_NotifyRTOSCmdChangeEventHandler a)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// A helper list that is already null means nothing is connected, and the
					// remove is a no-op.
					int count = m_aEventSinkHelpers.Count;
					// Find the helper that we're supposed to remove
					for (int index = 0; index < count; index++)
					{
						_RTOSCmdObjEvents_SinkHelper sinkObject = (_RTOSCmdObjEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkObject.m_NotifyRTOSCmdChangeDelegate != null && sinkObject.m_NotifyRTOSCmdChangeDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							// Unadvise runs after RemoveAt; if it throws, the helper is already
							// out of the list.
							m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Casting the argument checks that it can supply connection points.
		/// </summary>
		public _RTOSCmdObjEvents_EventProvider(object a)
		{
			m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)a), trackResurrection: false);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
#pragma warning restore CA2000

#pragma warning disable CA2000
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
	internal sealed partial class _A2LStateEvents_EventProvider : System.IDisposable, _A2LStateEvents_Event
	{
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Event interface ID for the A2L state, variable update and file loaded notifications.
		/// </summary>
		static readonly Guid _connectionPointGuid = new("B759863A-9C71-4699-9A91-B4D176A4AC4D");

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPointLoc = null;
			Guid connectionPointGuidLoc = _connectionPointGuid;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref connectionPointGuidLoc, out connectionPointLoc);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPointLoc;

			m_aEventSinkHelpers = [];
		}

		public void add_NotifyA2LStateChange(_A2LStateEvents_NotifyA2LStateChangeEventHandler a)
		{
			lock (this)
			{
				// Whichever of the three A2L events is added first creates the shared connection
				// point.
				if (m_ConnectionPoint == null) Init();

				// Create sink helper

				_A2LStateEvents_SinkHelper sinkObject = new();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkObject, out cookie);
				sinkObject.m_dwCookie = cookie;
				// Only the state-change slot is set; this helper ignores variable updates and file
				// loads.
				sinkObject.m_NotifyA2LStateChangeDelegate = a;
				m_aEventSinkHelpers.Add(sinkObject);
			}
		}

		public void remove_NotifyA2LStateChange(_A2LStateEvents_NotifyA2LStateChangeEventHandler a)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					// Find the helper that we're supposed to remove
					for (int index = 0; index < count; index++)
					{
						_A2LStateEvents_SinkHelper sinkObject = (_A2LStateEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Matches only state-change delegates, so a handler passed here never
						// removes a variable-update or file-loaded subscription.
						if (sinkObject.m_NotifyA2LStateChangeDelegate != null && sinkObject.m_NotifyA2LStateChangeDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
							// The list counts helpers of all three A2L events, so the connection
							// is released only when none of them is left.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public void add_NotifyVariableUpdates(_A2LStateEvents_NotifyVariableUpdatesEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				// Create sink helper

				_A2LStateEvents_SinkHelper sinkObject = new();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkObject, out cookie);
				sinkObject.m_dwCookie = cookie;
				// Only the variable-update slot is set on this helper.
				sinkObject.m_NotifyVariableUpdatesDelegate = a;
				m_aEventSinkHelpers.Add(sinkObject);
			}
		}

		public void remove_NotifyVariableUpdates(_A2LStateEvents_NotifyVariableUpdatesEventHandler a)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					// Find the helper that we're supposed to remove
					for (int index = 0; index < count; index++)
					{
						_A2LStateEvents_SinkHelper sinkObject = (_A2LStateEvents_SinkHelper)m_aEventSinkHelpers[index];
						// A helper made for another A2L event has a null variable-update delegate
						// and is skipped.
						if (sinkObject.m_NotifyVariableUpdatesDelegate != null && sinkObject.m_NotifyVariableUpdatesDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public void add_NotifyFileLoaded(_A2LStateEvents_NotifyFileLoadedEventHandler a)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();

				// Create sink helper

				_A2LStateEvents_SinkHelper sinkObject = new();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkObject, out cookie);
				sinkObject.m_dwCookie = cookie;
				// Only the file-loaded slot is set on this helper.
				sinkObject.m_NotifyFileLoadedDelegate = a;
				m_aEventSinkHelpers.Add(sinkObject);
			}
		}

		public void remove_NotifyFileLoaded(_A2LStateEvents_NotifyFileLoadedEventHandler a)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					// Find the helper that we're supposed to remove
					for (int index = 0; index < count; index++)
					{
						_A2LStateEvents_SinkHelper sinkObject = (_A2LStateEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkObject.m_NotifyFileLoadedDelegate != null && sinkObject.m_NotifyFileLoadedDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
							// For example, with one helper of each A2L event, removing the
							// file-loaded handler sees count 3 and keeps the connection for the
							// other two.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// Subscribing nothing here; the first add_ method connects.
		/// </summary>
		public _A2LStateEvents_EventProvider(object a)
		{
			m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)a), trackResurrection: false);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
#pragma warning restore CA2000

#pragma warning disable CA2000
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
	internal sealed partial class _DUDEMcdsConfigWinEvents_EventProvider : System.IDisposable, _DUDEMcdsConfigWinEvents_Event
	{
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Event interface ID for the configuration window's modified notification.
		/// </summary>
		static readonly Guid _connectionPointGuid = new("69271445-C361-4737-A1C8-A7B479F75AA0");

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPointLoc = null;
			Guid connectionPointGuidLoc = _connectionPointGuid;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref connectionPointGuidLoc, out connectionPointLoc);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPointLoc;

			m_aEventSinkHelpers = [];
		}

		public void add_SetModified(_DUDEMcdsConfigWinEvents_SetModifiedEventHandler a)
		{
			lock (this)
			{
				// Lazily connects on the first add, matching the other providers.
				if (m_ConnectionPoint == null) Init();

				// Create sink helper

				_DUDEMcdsConfigWinEvents_SinkHelper sinkObject = new();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkObject, out cookie);
				sinkObject.m_dwCookie = cookie;
				// Set after Advise; until then a callback reaching this helper is dropped.
				sinkObject.m_SetModifiedDelegate = a;
				m_aEventSinkHelpers.Add(sinkObject);
			}
		}

		public void remove_SetModified(_DUDEMcdsConfigWinEvents_SetModifiedEventHandler a)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					// Find the helper that we're supposed to remove
					for (int index = 0; index < count; index++)
					{
						_DUDEMcdsConfigWinEvents_SinkHelper sinkObject = (_DUDEMcdsConfigWinEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Only the first helper whose delegate equals the handler is removed;
						// duplicates stay advised.
						if (sinkObject.m_SetModifiedDelegate != null && sinkObject.m_SetModifiedDelegate.Equals(a))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
							// The last helper's removal releases the connection point and clears
							// the list.
							if (count <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
		/// The container is held weakly, so this provider alone does not keep the configuration
		/// window's COM object alive.
		/// </summary>
		public _DUDEMcdsConfigWinEvents_EventProvider(object a)
		{
			m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)a), trackResurrection: false);
		}

		/// <summary>
		/// Suppresses the finalizer.
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}
#pragma warning restore CA2000
}
