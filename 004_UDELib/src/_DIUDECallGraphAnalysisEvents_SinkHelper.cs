/*
 * Forwards call-graph updates from the COM analysis component to m_OnCallGraphUpdateDelegate when
 * one is set, passing the graph and the flag through unchanged; while the field is null, each
 * update is dropped.
 */
using System.Runtime.InteropServices;

namespace UDELib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DIUDECallGraphAnalysisEvents_SinkHelper : _DIUDECallGraphAnalysisEvents
    {
        public _DIUDECallGraphAnalysisEvents_OnCallGraphUpdateEventHandler m_OnCallGraphUpdateDelegate;
        public int m_dwCookie;

        public void OnCallGraphUpdate(UDECallGraph callGraph, bool flag)
        {
            if (m_OnCallGraphUpdateDelegate != null)
            {
                m_OnCallGraphUpdateDelegate(callGraph, flag);
                return;
            }
        }

        internal _DIUDECallGraphAnalysisEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCallGraphUpdateDelegate = null;
        }
    }
}
