/*
 * Relays notices that a marker container was added to or removed from the root, calling the
 * matching delegate with that container. Each method does nothing while its delegate is null, and
 * the two are set independently.
 */
using System.Runtime.InteropServices;

namespace UDELib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IMarkerRootEvents_SinkHelper : IMarkerRootEvents
    {
        public IMarkerRootEvents_OnContainerAddedEventHandler m_OnContainerAddedDelegate;
        public IMarkerRootEvents_OnContainerRemovedEventHandler m_OnContainerRemovedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The container is passed on unchanged, so a null container reaches the handler as null.
        /// </summary>
        public void OnContainerAdded(IMarkerContainer container)
        {
            if (m_OnContainerAddedDelegate != null)
            {
                m_OnContainerAddedDelegate(container);
                return;
            }
        }

        public void OnContainerRemoved(IMarkerContainer container)
        {
            if (m_OnContainerRemovedDelegate != null)
            {
                m_OnContainerRemovedDelegate(container);
                return;
            }
        }

        internal IMarkerRootEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnContainerAddedDelegate = null;
            m_OnContainerRemovedDelegate = null;
        }
    }
}
