/*
 * Relays seven _IUDEApplicationEvents notifications to handler delegates held in public fields,
 * one field per method. Each method checks its own field and, when it is set, invokes it with the
 * method's argument unchanged; when it is null, the call returns with no effect. The internal
 * constructor sets every field to null and m_dwCookie to zero, so only code in this assembly can
 * create the object, and delegates must be assigned before any notification can reach a handler.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace UDELib
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so callers see this
    /// object only through the event interface it implements.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IUDEApplicationEvents_SinkHelper : _IUDEApplicationEvents
    {
        /// <summary>
        /// Public so outside code can assign or clear a handler; each field is read only by the
        /// method with the matching name.
        /// </summary>
        public _IUDEApplicationEvents_NotifyUDEWorkspaceOpenedEventHandler m_NotifyUDEWorkspaceOpenedDelegate ;
        public _IUDEApplicationEvents_NotifyUDEWorkspaceClosedEventHandler m_NotifyUDEWorkspaceClosedDelegate ;
        public _IUDEApplicationEvents_NotifyActiveDebuggerChangedEventHandler m_NotifyActiveDebuggerChangedDelegate ;
        public _IUDEApplicationEvents_NotifyEmbeddedFlagChangedEventHandler m_NotifyEmbeddedFlagChangedDelegate ;
        public _IUDEApplicationEvents_NotifyUserinterfaceFlagChangedEventHandler m_NotifyUserinterfaceFlagChangedDelegate ;
        public _IUDEApplicationEvents_NotifyUDEWindowOpenedEventHandler m_NotifyUDEWindowOpenedDelegate ;
        public _IUDEApplicationEvents_NotifyUDEWindowClosedEventHandler m_NotifyUDEWindowClosedDelegate ;
        /// <summary>
        /// Not read or written by any method here apart from the constructor.
        /// </summary>
        public int m_dwCookie ;

        public void NotifyUDEWorkspaceOpened( System.String a )
        {
            // With no handler attached, the notification is discarded:
            // NotifyUDEWorkspaceOpened("w") with a null field does nothing, while with a set field
            // the handler receives "w".
            if (m_NotifyUDEWorkspaceOpenedDelegate != null)
            {
                m_NotifyUDEWorkspaceOpenedDelegate( a ) ;
                return ;
            }
            return ;
        }

        public void NotifyUDEWorkspaceClosed()
        {
            if (m_NotifyUDEWorkspaceClosedDelegate != null)
            {
                m_NotifyUDEWorkspaceClosedDelegate() ;
                return ;
            }
            return ;
        }

        public void NotifyActiveDebuggerChanged( object a )
        {
            if (m_NotifyActiveDebuggerChangedDelegate != null)
            {
                m_NotifyActiveDebuggerChangedDelegate( a ) ;
                return ;
            }
            return ;
        }

        public void NotifyEmbeddedFlagChanged( bool a )
        {
            if (m_NotifyEmbeddedFlagChangedDelegate != null)
            {
                m_NotifyEmbeddedFlagChangedDelegate( a ) ;
                return ;
            }
            return ;
        }

        public void NotifyUserinterfaceFlagChanged( bool a )
        {
            if (m_NotifyUserinterfaceFlagChangedDelegate != null)
            {
                m_NotifyUserinterfaceFlagChangedDelegate( a ) ;
                return ;
            }
            return ;
        }

        public void NotifyUDEWindowOpened( string a )
        {
            if (m_NotifyUDEWindowOpenedDelegate != null)
            {
                m_NotifyUDEWindowOpenedDelegate( a ) ;
                return ;
            }
            return ;
        }

        public void NotifyUDEWindowClosed( string a )
        {
            if (m_NotifyUDEWindowClosedDelegate != null)
            {
                m_NotifyUDEWindowClosedDelegate( a ) ;
                return ;
            }
            return ;
        }

        internal _IUDEApplicationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyUDEWorkspaceOpenedDelegate = null ;
            m_NotifyUDEWorkspaceClosedDelegate = null ;
            m_NotifyActiveDebuggerChangedDelegate = null ;
            m_NotifyEmbeddedFlagChangedDelegate = null ;
            m_NotifyUserinterfaceFlagChangedDelegate = null ;
            m_NotifyUDEWindowOpenedDelegate = null ;
            m_NotifyUDEWindowClosedDelegate = null ;
        }
    }
}
