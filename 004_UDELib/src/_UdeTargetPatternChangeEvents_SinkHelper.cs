/*
 * Forwards each program-pattern-change notification received through _UdeTargetPatternChangeEvents
 * to one public delegate field, passing program, pattern and flags unchanged. Outside code fills
 * that field after creating the sink.
 */
namespace UDELib
{
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _UdeTargetPatternChangeEvents_SinkHelper : _UdeTargetPatternChangeEvents
    {
        public int m_dwCookie;
        public void NotifyProgramPatternChanged(uint program, ulong pattern, uint flags)
        {
            // With no handler attached the call returns without effect, so that notification is
            // lost rather than kept.
            if (m_NotifyProgramPatternChangedDelegate != null)
            {
                m_NotifyProgramPatternChangedDelegate(program, pattern, flags);
                return;
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create the sink. It starts with cookie 0
        /// and no handler.
        /// </summary>
        internal _UdeTargetPatternChangeEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyProgramPatternChangedDelegate = null;
        }

        public _UdeTargetPatternChangeEvents_NotifyProgramPatternChangedEventHandler m_NotifyProgramPatternChangedDelegate;
    }
}
