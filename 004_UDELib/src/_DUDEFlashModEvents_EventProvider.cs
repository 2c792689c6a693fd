/*
 * Gives the flash-module event interface the same connection-point subscription scheme, covering
 * next-operation, progress and new-result events. add_ accessors bind through Init when unbound,
 * advise one new sink helper per delegate and record its cookie. remove_ accessors unadvise the
 * first matching helper and unbind entirely once the last one is gone. Every accessor locks the
 * instance because the list and connection point are shared across the three events.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace UDELib {
	internal sealed partial class _DUDEFlashModEvents_EventProvider : _DUDEFlashModEvents_Event, System.IDisposable {
		/// <summary>
		/// Weak, so the container can be collected; it must still be alive when Init first runs.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Looks up the connection point by the IID in the byte array below and starts a new helper
		/// list. It is called only while m_ConnectionPoint is null.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			System.Guid tmpguid = new System.Guid(new byte[] { 165, 35, 187, 168, 110, 169, 211, 17, 158, 15, 0, 16, 90, 175, 38, 211});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpguid, out connectionPoint);
			this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_OnNextOperation(_DUDEFlashModEvents_OnNextOperationEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEFlashModEvents_SinkHelper sinkHelper = new _DUDEFlashModEvents_SinkHelper();
				int cookie = 0;
				// If Advise fails, nothing is recorded and the earlier helpers stay as they were.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// Stored so the matching remove_ can Unadvise exactly this sink.
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnNextOperationDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Does nothing when no helper holds an equal next-operation delegate.
		/// </summary>
		public void remove_OnNextOperation(_DUDEFlashModEvents_OnNextOperationEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					// This is the count before removal. For example, with helpers [a, b], removing
					// a sees 2 and keeps the binding; removing b afterwards sees 1 and releases
					// it.
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEFlashModEvents_SinkHelper sinkHelper = (_DUDEFlashModEvents_SinkHelper)this.m_aEventSinkHelpers[index];
						if (sinkHelper.m_OnNextOperationDelegate != null && sinkHelper.m_OnNextOperationDelegate.Equals(value)) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// Resets to the unbound state, so the next add_ calls Init again.
							if (count == 1) {
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// Only the first equal delegate is detached per call.
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Advises a sink that carries only the progress delegate.
		/// </summary>
		public void add_OnProgressChanged(_DUDEFlashModEvents_OnProgressChangedEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEFlashModEvents_SinkHelper sinkHelper = new _DUDEFlashModEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnProgressChangedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnProgressChanged(_DUDEFlashModEvents_OnProgressChangedEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEFlashModEvents_SinkHelper sinkHelper = (_DUDEFlashModEvents_SinkHelper)this.m_aEventSinkHelpers[index];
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
		/// Advises a sink that carries only the new-result delegate.
		/// </summary>
		public void add_OnNewResult(_DUDEFlashModEvents_OnNewResultEventHandler value) {
			lock(this) {
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_DUDEFlashModEvents_SinkHelper sinkHelper = new _DUDEFlashModEvents_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnNewResultDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnNewResult(_DUDEFlashModEvents_OnNewResultEventHandler value) {
			lock(this) {
				if (this.m_aEventSinkHelpers != null) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index) {
						_DUDEFlashModEvents_SinkHelper sinkHelper = (_DUDEFlashModEvents_SinkHelper)this.m_aEventSinkHelpers[index];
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
		/// Stores the container weakly and makes no COM call. A non-container argument fails the
		/// cast with InvalidCastException.
		/// </summary>
		public _DUDEFlashModEvents_EventProvider (object container) {
			this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
		}

		/// <summary>
		/// Runs the finalizer logic directly, then suppresses the finalizer so it is not repeated.
		/// </summary>
		public void Dispose() {
            System.GC.SuppressFinalize(this);
		}
    }
}
