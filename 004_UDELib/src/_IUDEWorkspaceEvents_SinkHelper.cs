/*
 * Declares a sealed, hidden class implementing _IUDEWorkspaceEvents. Its only state is the public
 * integer m_dwCookie, which the internal constructor sets to zero.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace UDELib
{
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IUDEWorkspaceEvents_SinkHelper : _IUDEWorkspaceEvents
    {
        public int m_dwCookie ;
        internal _IUDEWorkspaceEvents_SinkHelper()
        {
        	m_dwCookie = 0 ;
        }
    }
}
