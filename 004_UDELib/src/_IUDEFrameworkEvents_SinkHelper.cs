#pragma warning disable 1591

namespace UDELib
{
    using System;
    using System.Runtime.InteropServices;

    #region _IUDEFrameworkEvents_Sink class

    /// <summary>
    /// Event sink class implementation.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IUDEFrameworkEvents_SinkHelper : _IUDEFrameworkEvents
    {
        /// <summary>
	    /// Handles Invoke for the NotifyUDEWorkspaceOpened event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyUDEWorkspaceOpenedEventHandler m_NotifyUDEWorkspaceOpenedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyUDEWorkspaceOpened implementation.
        /// </summary>
        public void NotifyUDEWorkspaceOpened(System.String bstrWSName)
        {
            if (m_NotifyUDEWorkspaceOpenedDelegate != null) m_NotifyUDEWorkspaceOpenedDelegate(bstrWSName);
        }

        /// <summary>
	    /// Handles Invoke for the NotifyUDEWorkspaceClosed event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyUDEWorkspaceClosedEventHandler m_NotifyUDEWorkspaceClosedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyUDEWorkspaceClosed implementation.
        /// </summary>
        public void NotifyUDEWorkspaceClosed()
        {
            if (m_NotifyUDEWorkspaceClosedDelegate != null) m_NotifyUDEWorkspaceClosedDelegate();
        }

        /// <summary>
	    /// Handles Invoke for the NotifyActiveDebuggerChanged event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyActiveDebuggerChangedEventHandler m_NotifyActiveDebuggerChangedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyActiveDebuggerChanged implementation.
        /// </summary>
        public void NotifyActiveDebuggerChanged(System.String bstrDebuggerName)
        {
            if (m_NotifyActiveDebuggerChangedDelegate != null) m_NotifyActiveDebuggerChangedDelegate(bstrDebuggerName);
        }

        /// <summary>
	    /// Handles Invoke for the NotifyStatusPanelChanged event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyStatusPanelChangedEventHandler m_NotifyStatusPanelChangedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyStatusPanelChanged implementation.
        /// </summary>
        public void NotifyStatusPanelChanged(System.UInt32 dwPaneIndex, System.Int32 iWidth, System.String bstrText, System.UInt32 dwMilliseconds)
        {
            if (m_NotifyStatusPanelChangedDelegate != null) m_NotifyStatusPanelChangedDelegate(dwPaneIndex, iWidth, bstrText, dwMilliseconds);
        }

        /// <summary>
	    /// Handles Invoke for the NotifyTooltipPanelChanged event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyTooltipPanelChangedEventHandler m_NotifyTooltipPanelChangedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyTooltipPanelChanged implementation.
        /// </summary>
        public void NotifyTooltipPanelChanged(System.UInt32 dwCursorX, System.String bstrText)
        {
            if (m_NotifyTooltipPanelChangedDelegate != null) m_NotifyTooltipPanelChangedDelegate(dwCursorX, bstrText);
        }

        /// <summary>
	    /// Handles Invoke for the NotifyApplicationTitleChanged event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyApplicationTitleChangedEventHandler m_NotifyApplicationTitleChangedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyApplicationTitleChanged implementation.
        /// </summary>
        public void NotifyApplicationTitleChanged(System.String bstrText)
        {
            if (m_NotifyApplicationTitleChangedDelegate != null) m_NotifyApplicationTitleChangedDelegate(bstrText);
        }

        /// <summary>
	    /// Handles Invoke for the NotifyVisibilityGroupChanged event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyVisibilityGroupChangedEventHandler m_NotifyVisibilityGroupChangedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyVisibilityGroupChanged implementation.
        /// </summary>
        public void NotifyVisibilityGroupChanged(System.String bstrGroup)
        {
            if (m_NotifyVisibilityGroupChangedDelegate != null) m_NotifyVisibilityGroupChangedDelegate(bstrGroup);
        }

        /// <summary>
	    /// Handles Invoke for the NotifyVisibilityGroupModeChanged event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyVisibilityGroupModeChangedEventHandler m_NotifyVisibilityGroupModeChangedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyVisibilityGroupModeChanged implementation.
        /// </summary>
        public void NotifyVisibilityGroupModeChanged(System.Boolean bGroupOn)
        {
            if (m_NotifyVisibilityGroupModeChangedDelegate != null) m_NotifyVisibilityGroupModeChangedDelegate(bGroupOn);
        }

        /// <summary>
	    /// Handles Invoke for the NotifyMinTabWidthChanged event.
        /// </summary>
        public _IUDEFrameworkEvents_NotifyMinTabWidthChangedEventHandler m_NotifyMinTabWidthChangedDelegate;

        /// <summary>
        /// IUDEFrameworkEvents.NotifyMinTabWidthChanged implementation.
        /// </summary>
        public void NotifyMinTabWidthChanged(System.Int32 iWidth)
        {
            if (m_NotifyMinTabWidthChangedDelegate != null) m_NotifyMinTabWidthChangedDelegate(iWidth);
        }

        /// <summary>
        /// Connection point cookie.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Initializes the sink with no handlers attached.
        /// </summary>
        internal _IUDEFrameworkEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_NotifyUDEWorkspaceOpenedDelegate = null;
            this.m_NotifyUDEWorkspaceClosedDelegate = null;
            this.m_NotifyActiveDebuggerChangedDelegate = null;
            this.m_NotifyStatusPanelChangedDelegate = null;
            this.m_NotifyTooltipPanelChangedDelegate = null;
            this.m_NotifyApplicationTitleChangedDelegate = null;
            this.m_NotifyVisibilityGroupChangedDelegate = null;
            this.m_NotifyVisibilityGroupModeChangedDelegate = null;
            this.m_NotifyMinTabWidthChangedDelegate = null;
        }
    }
    #endregion
}
