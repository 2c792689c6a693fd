/*
 * Forwards each of the five _DUDEMemtoolWorkerEvents callbacks (worker start and finish, plus
 * device, operation and progress updates) to the matching public delegate field; a callback whose
 * field is null is ignored.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// Same interop attributes as the other sink: COM reaches it only through its event interface,
	/// and it stays hidden in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DUDEMemtoolWorkerEvents_SinkHelper : _DUDEMemtoolWorkerEvents
	{
		public _DUDEMemtoolWorkerEvents_OnWorkerStartedEventHandler m_OnWorkerStartedDelegate;

		public _DUDEMemtoolWorkerEvents_OnWorkerFinishedEventHandler m_OnWorkerFinishedDelegate;

		public _DUDEMemtoolWorkerEvents_OnUpdateDeviceEventHandler m_OnUpdateDeviceDelegate;

		public _DUDEMemtoolWorkerEvents_OnUpdateOperationEventHandler m_OnUpdateOperationDelegate;

		public _DUDEMemtoolWorkerEvents_OnUpdateProgressEventHandler m_OnUpdateProgressDelegate;

		/// <summary>
		/// Set to 0 in the constructor; nothing in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// The null check lets each event be subscribed on its own: with only a progress handler
		/// set, the other four callbacks still return without error.
		/// </summary>
		public void OnWorkerStarted()
		{
			if (m_OnWorkerStartedDelegate != null)
			{
				m_OnWorkerStartedDelegate();
			}
		}

		public void OnWorkerFinished()
		{
			if (m_OnWorkerFinishedDelegate != null)
			{
				m_OnWorkerFinishedDelegate();
			}
		}

		public void OnUpdateDevice(string device)
		{
			if (m_OnUpdateDeviceDelegate != null)
			{
				m_OnUpdateDeviceDelegate(device);
			}
		}

		public void OnUpdateOperation(string operation)
		{
			if (m_OnUpdateOperationDelegate != null)
			{
				m_OnUpdateOperationDelegate(operation);
			}
		}

		/// <summary>
		/// The value is passed through unchanged, and nothing here checks its range.
		/// </summary>
		public void OnUpdateProgress(int progress)
		{
			if (m_OnUpdateProgressDelegate != null)
			{
				m_OnUpdateProgressDelegate(progress);
			}
		}

		internal _DUDEMemtoolWorkerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnWorkerStartedDelegate = null;
			m_OnWorkerFinishedDelegate = null;
			m_OnUpdateDeviceDelegate = null;
			m_OnUpdateOperationDelegate = null;
			m_OnUpdateProgressDelegate = null;
		}
	}
}
