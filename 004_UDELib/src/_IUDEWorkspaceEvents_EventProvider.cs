/*
 * Keeps only a weak reference to a COM connection point container. When Init runs, it looks up
 * that container's connection point for one event interface and starts an empty sink list.
 * Construction connects nothing. Dispose invokes Finalize by reflection, then suppresses
 * finalization.
 */
namespace UDELib
{
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IUDEWorkspaceEvents_EventProvider  : _IUDEWorkspaceEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {

            IConnectionPoint tmp;
            // The Guid(byte[]) constructor reads the first three fields little-endian, so these
            // bytes are in that layout.
            Guid IID__IUDEWorkspaceEvents = new Guid(new byte[] { 103, 248, 149, 149, 177, 47, 212, 17, 150, 19, 0, 80, 4, 246, 192, 57 });
    		((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID__IUDEWorkspaceEvents, out tmp);
    		m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
    		m_aEventSinkHelpers = new ArrayList();
        }

       

       
        public _IUDEWorkspaceEvents_EventProvider(object container)
        {
    		// The cast fails here with InvalidCastException if the container does not implement
    		// IConnectionPointContainer.
    		m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            typeof(_IUDEWorkspaceEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

    }
}
