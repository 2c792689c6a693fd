/*
 * Passes the coverage engine's state-change notification to m_NotifyStateChangeDelegate and drops
 * it when no delegate is attached; the internal constructor starts with no handler and a zero
 * cookie.
 */
using System.Runtime.InteropServices;

namespace UDELib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _MCDSGCovEvents_SinkHelper : _MCDSGCovEvents
    {
        public _MCDSGCovEvents_NotifyStateChangeEventHandler m_NotifyStateChangeDelegate;
        public int m_dwCookie;

        public void NotifyStateChange(uint state)
        {
            if (m_NotifyStateChangeDelegate != null)
            {
                m_NotifyStateChangeDelegate(state);
                return;
            }
        }

        internal _MCDSGCovEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyStateChangeDelegate = null;
        }
    }
}
