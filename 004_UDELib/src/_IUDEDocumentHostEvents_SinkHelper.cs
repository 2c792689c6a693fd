/*
 * Receives the nine _IUDEDocumentHostEvents notifications and passes each one, with its arguments
 * unchanged, to its own public delegate field. The constructor sets every field to null, and a
 * notification whose delegate is still null is dropped. Apart from these fields, the only state is
 * the integer cookie, which starts at zero and is not read or changed anywhere in this class.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
namespace UDELib
{
	/// <summary>
	/// Hidden from type library browsers, and ClassInterfaceType.None generates no class interface,
	/// so COM clients reach the object only through the event interface it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IUDEDocumentHostEvents_SinkHelper : _IUDEDocumentHostEvents
	{
		/// <summary>
		/// There is one field for each notification method, and each is public, so any code that
		/// holds the sink can assign, combine or clear its handlers.
		/// </summary>
		public _IUDEDocumentHostEvents_NotifyTitleChangedEventHandler m_NotifyTitleChangedDelegate;
		public _IUDEDocumentHostEvents_NotifyShortTitleChangedEventHandler m_NotifyShortTitleChangedDelegate;
		public _IUDEDocumentHostEvents_NotifyTooltipChangedEventHandler m_NotifyTooltipChangedDelegate;
		public _IUDEDocumentHostEvents_NotifyFocusChangedEventHandler m_NotifyFocusChangedDelegate;
		public _IUDEDocumentHostEvents_NotifyStatusPanelChangedEventHandler m_NotifyStatusPanelChangedDelegate;
		public _IUDEDocumentHostEvents_NotifyTooltipPanelChangedEventHandler m_NotifyTooltipPanelChangedDelegate;
		public _IUDEDocumentHostEvents_NotifyResizeFrameEventHandler m_NotifyResizeFrameDelegate;
		public _IUDEDocumentHostEvents_NotifyFrameTabColorChangedEventHandler m_NotifyFrameTabColorChangedDelegate;
		public _IUDEDocumentHostEvents_NotifyVisibilityGroupMemberChangedEventHandler m_NotifyVisibilityGroupMemberChangedDelegate;
		public int m_dwCookie;
		public void NotifyTitleChanged(string a)
		{
			// Without this null check, a notification arriving before any handler is attached
			// would throw a NullReferenceException, and every method below repeats the same guard.
			if (m_NotifyTitleChangedDelegate != null)
			{
				m_NotifyTitleChangedDelegate(a);
			}
		}
		public void NotifyShortTitleChanged(string a)
		{
			if (m_NotifyShortTitleChangedDelegate != null)
			{
				m_NotifyShortTitleChangedDelegate(a);
			}
		}
		public void NotifyTooltipChanged(string a)
		{
			if (m_NotifyTooltipChangedDelegate != null)
			{
				m_NotifyTooltipChangedDelegate(a);
			}
		}
		public void NotifyFocusChanged(bool a)
		{
			if (m_NotifyFocusChangedDelegate != null)
			{
				m_NotifyFocusChangedDelegate(a);
			}
		}
		public void NotifyStatusPanelChanged(int a, int b, string c)
		{
			if (m_NotifyStatusPanelChangedDelegate != null)
			{
				m_NotifyStatusPanelChangedDelegate(a, b, c);
			}
		}
		public void NotifyTooltipPanelChanged(int a, string b)
		{
			if (m_NotifyTooltipPanelChangedDelegate != null)
			{
				m_NotifyTooltipPanelChangedDelegate(a, b);
			}
		}
		public void NotifyResizeFrame(int a, int b)
		{
			if (m_NotifyResizeFrameDelegate != null)
			{
				m_NotifyResizeFrameDelegate(a, b);
			}
		}
		public void NotifyFrameTabColorChanged(uint a)
		{
			if (m_NotifyFrameTabColorChangedDelegate != null)
			{
				m_NotifyFrameTabColorChangedDelegate(a);
			}
		}
		public void NotifyVisibilityGroupMemberChanged(string a)
		{
			if (m_NotifyVisibilityGroupMemberChangedDelegate != null)
			{
				m_NotifyVisibilityGroupMemberChangedDelegate(a);
			}
		}
		/// <summary>
		/// Being internal, the sink can only be created within this assembly, and these assignments
		/// restate the default values the fields already have.
		/// </summary>
		internal _IUDEDocumentHostEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_NotifyTitleChangedDelegate = null;
			m_NotifyShortTitleChangedDelegate = null;
			m_NotifyTooltipChangedDelegate = null;
			m_NotifyFocusChangedDelegate = null;
			m_NotifyStatusPanelChangedDelegate = null;
			m_NotifyTooltipPanelChangedDelegate = null;
			m_NotifyResizeFrameDelegate = null;
			m_NotifyFrameTabColorChangedDelegate = null;
			m_NotifyVisibilityGroupMemberChangedDelegate = null;
		}
	}
}
