/*
 * Receives four kinds of target notification through _UdeTargetPatternEvents: program load start,
 * program loaded, target reset and shutdown. Each method forwards its arguments unchanged to its
 * own public delegate field. Handlers are attached and detached one at a time by assigning these
 * fields, so any mix of them may be null. The attributes hide the class from type-library browsers
 * and expose only the implemented interface, with no class interface.
 */
namespace UDELib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _UdeTargetPatternEvents_SinkHelper : _UdeTargetPatternEvents
    {
        public int m_dwCookie;
        public void NotifyProgramLoadStart(uint program, bool flag)
        {
            // A null delegate means no one listens for this event. The call then returns with no
            // effect and nothing is stored for later.
            if (m_NotifyProgramLoadStartDelegate != null)
            {
                m_NotifyProgramLoadStartDelegate(program, flag);
                return;
            }
        }

        public void NotifyProgramLoaded(uint program, uint result)
        {
            if (m_NotifyProgramLoadedDelegate != null)
            {
                m_NotifyProgramLoadedDelegate(program, result);
                return;
            }
        }

        /// <summary>
        /// Both the reset kind and its value are passed through as received; no reset type is
        /// filtered or mapped here.
        /// </summary>
        public void NotifyTargetResetOccur(tagRESETTYPE resetType, int value)
        {
            if (m_NotifyTargetResetOccurDelegate != null)
            {
                m_NotifyTargetResetOccurDelegate(resetType, value);
                return;
            }
        }

        /// <summary>
        /// Shutdown carries no data, so the handler is only told that it happened.
        /// </summary>
        public void NotifyShutDown()
        {
            if (m_NotifyShutDownDelegate != null)
            {
                m_NotifyShutDownDelegate();
                return;
            }
        }

        /// <summary>
        /// All four handlers start as null, so every notification is ignored until outside code
        /// assigns a delegate.
        /// </summary>
        internal _UdeTargetPatternEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyProgramLoadStartDelegate = null;
            this.m_NotifyProgramLoadedDelegate = null;
            this.m_NotifyTargetResetOccurDelegate = null;
            this.m_NotifyShutDownDelegate = null;
        }

        public _UdeTargetPatternEvents_NotifyProgramLoadStartEventHandler m_NotifyProgramLoadStartDelegate;
        public _UdeTargetPatternEvents_NotifyProgramLoadedEventHandler m_NotifyProgramLoadedDelegate;
        public _UdeTargetPatternEvents_NotifyTargetResetOccurEventHandler m_NotifyTargetResetOccurDelegate;
        public _UdeTargetPatternEvents_NotifyShutDownEventHandler m_NotifyShutDownDelegate;
    }
}
