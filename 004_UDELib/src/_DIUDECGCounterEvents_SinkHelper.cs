/*
 * Forwards each counter update value to m_OnUpdateDelegate and ignores the update while that field
 * is null; the internal constructor leaves it null, so updates are lost until a handler is
 * assigned.
 */
using System.Runtime.InteropServices;

namespace UDELib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DIUDECGCounterEvents_SinkHelper : _DIUDECGCounterEvents
    {
        public _DIUDECGCounterEvents_OnUpdateEventHandler m_OnUpdateDelegate;
        public int m_dwCookie;

        public void OnUpdate(uint value)
        {
            if (m_OnUpdateDelegate != null)
            {
                m_OnUpdateDelegate(value);
                return;
            }
        }

        internal _DIUDECGCounterEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnUpdateDelegate = null;
        }
    }
}
