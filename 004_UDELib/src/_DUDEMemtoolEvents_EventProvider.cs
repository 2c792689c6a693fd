/*
 * Turns .NET event subscriptions into COM connection-point advisories for the memtool event
 * interface. Each add_ accessor binds to the connection point through Init the first time it is
 * needed, creates a fresh sink helper, advises it, and stores the returned cookie and the one
 * delegate for that event. The helper is then kept in a shared list. Each remove_ accessor finds
 * the first helper holding an equal delegate for the same event and unadvises it by cookie. When
 * that helper was the last one, it releases the connection point and drops the list, so the next
 * add binds again; every accessor locks the instance because they all share that list and
 * connection point.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace UDELib {
	internal sealed partial class _DUDEMemtoolEvents_EventProvider : _DUDEMemtoolEvents_Event, System.IDisposable {
		/// <summary>
		/// Held weakly, without resurrection tracking, so this provider does not keep the COM
		/// container alive. Init needs the container to still be reachable: a collected target
		/// yields null and the call on it throws.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscribed delegate. It is null until the first add and
		/// becomes null again after the last remove, which is what the remove_ accessors test for.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not yet bound or fully unbound; the add_ accessors use that to decide whether
		/// Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Asks the container for the connection point of the event interface whose IID is built
		/// from the byte array below, then starts an empty helper list. It is called only from add_
		/// accessors, under their lock.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid tmpguid = new System.Guid(new byte[] { 38, 79, 203, 97, 97, 169, 211, 17, 158, 15, 0, 16, 90, 175, 38, 211});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpguid, out connectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adding the same delegate twice advises two separate sinks, so each add needs its own
		/// matching remove.
		/// </summary>
		public void add_OnTargetConnected(_DUDEMemtoolEvents_OnTargetConnectedEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEMemtoolEvents_SinkHelper sinkHelper = new _DUDEMemtoolEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before anything is stored; if it throws, the list is unchanged and
				// the connection point stays bound.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// The cookie is what Unadvise later needs to detach exactly this sink.
				sinkHelper.m_dwCookie = cookie;
				// Each helper carries a single delegate; its fields for the other events stay
				// null.
				sinkHelper.m_OnTargetConnectedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Removing a delegate that was never added, or removing after everything was unbound, does
		/// nothing.
		/// </summary>
		public void remove_OnTargetConnected(_DUDEMemtoolEvents_OnTargetConnectedEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					// count is read before RemoveAt, which works because the loop breaks right
					// after a removal. A count of 1 means the matched helper was the only one,
					// e.g. [h] becomes [], and that triggers the release below.
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEMemtoolEvents_SinkHelper sinkHelper = (_DUDEMemtoolEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						// Helpers for other events fail the null check on this field, so only
						// subscriptions to this event can match. Equals compares the delegates'
						// targets and methods.
						if (sinkHelper.m_OnTargetConnectedDelegate != null && sinkHelper.m_OnTargetConnectedDelegate.Equals(value)) {
							// The helper leaves the list before Unadvise, so if Unadvise throws,
							// the list no longer holds it.
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// After this release, a later add_ runs Init again and fetches a new
							// connection point.
							if (count == 1) {
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Stops at the first match, so a delegate added twice needs two
							// removals.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Same advise-per-delegate scheme as add_OnTargetConnected, with the sink carrying only
		/// the disconnect delegate.
		/// </summary>
		public void add_OnDisconnectTarget(_DUDEMemtoolEvents_OnDisconnectTargetEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEMemtoolEvents_SinkHelper sinkHelper = new _DUDEMemtoolEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDisconnectTargetDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Matches only helpers whose disconnect delegate is set, then unbinds fully if it was the
		/// last helper.
		/// </summary>
		public void remove_OnDisconnectTarget(_DUDEMemtoolEvents_OnDisconnectTargetEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEMemtoolEvents_SinkHelper sinkHelper = (_DUDEMemtoolEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_OnDisconnectTargetDelegate != null && sinkHelper.m_OnDisconnectTargetDelegate.Equals(value)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1) {
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink that carries only the next-operation delegate.
		/// </summary>
		public void add_OnNextOperation(_DUDEMemtoolEvents_OnNextOperationEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEMemtoolEvents_SinkHelper sinkHelper = new _DUDEMemtoolEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnNextOperationDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnNextOperation(_DUDEMemtoolEvents_OnNextOperationEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEMemtoolEvents_SinkHelper sinkHelper = (_DUDEMemtoolEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_OnNextOperationDelegate != null && sinkHelper.m_OnNextOperationDelegate.Equals(value)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1) {
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink that carries only the progress delegate.
		/// </summary>
		public void add_OnProgressChanged(_DUDEMemtoolEvents_OnProgressChangedEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEMemtoolEvents_SinkHelper sinkHelper = new _DUDEMemtoolEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnProgressChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnProgressChanged(_DUDEMemtoolEvents_OnProgressChangedEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEMemtoolEvents_SinkHelper sinkHelper = (_DUDEMemtoolEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_OnProgressChangedDelegate != null && sinkHelper.m_OnProgressChangedDelegate.Equals(value)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1) {
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink that carries only the next-flash-module delegate.
		/// </summary>
		public void add_OnNextFlashMod(_DUDEMemtoolEvents_OnNextFlashModEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEMemtoolEvents_SinkHelper sinkHelper = new _DUDEMemtoolEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnNextFlashModDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnNextFlashMod(_DUDEMemtoolEvents_OnNextFlashModEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEMemtoolEvents_SinkHelper sinkHelper = (_DUDEMemtoolEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_OnNextFlashModDelegate != null && sinkHelper.m_OnNextFlashModDelegate.Equals(value)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1) {
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink that carries only the new-result delegate.
		/// </summary>
		public void add_OnNewResult(_DUDEMemtoolEvents_OnNewResultEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEMemtoolEvents_SinkHelper sinkHelper = new _DUDEMemtoolEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnNewResultDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnNewResult(_DUDEMemtoolEvents_OnNewResultEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEMemtoolEvents_SinkHelper sinkHelper = (_DUDEMemtoolEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_OnNewResultDelegate != null && sinkHelper.m_OnNewResultDelegate.Equals(value)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1) {
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink that carries only the operation-finished delegate.
		/// </summary>
		public void add_OnMemtoolOperationFinished(_DUDEMemtoolEvents_OnMemtoolOperationFinishedEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEMemtoolEvents_SinkHelper sinkHelper = new _DUDEMemtoolEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnMemtoolOperationFinishedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Same lookup as the other remove_ accessors; whichever event's last helper goes, the
		/// shared connection point is released.
		/// </summary>
		public void remove_OnMemtoolOperationFinished(_DUDEMemtoolEvents_OnMemtoolOperationFinishedEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEMemtoolEvents_SinkHelper sinkHelper = (_DUDEMemtoolEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_OnMemtoolOperationFinishedDelegate != null && sinkHelper.m_OnMemtoolOperationFinishedDelegate.Equals(value)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1) {
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only records the container; no COM call happens until the first handler is added. The
		/// cast throws InvalidCastException if the object is not a connection point container.
		/// </summary>
		public _DUDEMemtoolEvents_EventProvider (object container) {
			this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
		}

		/// <summary>
		/// Runs the finalizer logic directly, then suppresses the finalizer so it does not run a
		/// second time.
		/// </summary>
		public void Dispose() {
            System.GC.SuppressFinalize(this);
		}
	}
}
