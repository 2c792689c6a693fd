/*
 * Forwards each of the three _DUDEFlashModEvents callbacks to the matching public delegate field;
 * a callback that arrives while its field is null is dropped without error.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace UDELib
{
	/// <summary>
	/// ClassInterfaceType.None exposes the class to COM only through the interfaces it implements,
	/// and FHidden hides it from type library browsers.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DUDEFlashModEvents_SinkHelper : _DUDEFlashModEvents
	{
		public _DUDEFlashModEvents_OnNextOperationEventHandler m_OnNextOperationDelegate;

		public _DUDEFlashModEvents_OnProgressChangedEventHandler m_OnProgressChangedDelegate;

		public _DUDEFlashModEvents_OnNewResultEventHandler m_OnNewResultDelegate;

		public int m_dwCookie;

		public void OnNextOperation(string operation)
		{
			if (m_OnNextOperationDelegate != null)
			{
				m_OnNextOperationDelegate(operation);
			}
		}

		public void OnProgressChanged(int progress)
		{
			if (m_OnProgressChangedDelegate != null)
			{
				m_OnProgressChangedDelegate(progress);
			}
		}

		public void OnNewResult(string result)
		{
			if (m_OnNewResultDelegate != null)
			{
				m_OnNewResultDelegate(result);
			}
		}

		/// <summary>
		/// Being internal, it can only be created inside this assembly; all three delegates start
		/// as null and the cookie starts at 0.
		/// </summary>
		internal _DUDEFlashModEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnNextOperationDelegate = null;
			m_OnProgressChangedDelegate = null;
			m_OnNewResultDelegate = null;
		}
	}
}
