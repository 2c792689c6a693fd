/*
 * Keeps a weak reference to a COM connection point container. When Init runs, it finds that
 * container's connection point for one event interface and starts an empty sink list. The
 * constructor connects nothing. Dispose runs Finalize through reflection and then suppresses
 * finalization.
 */
namespace UDELib
{
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _ICoreDebuggerEvents_EventProvider  : _ICoreDebuggerEvents_Event, IDisposable
    {
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {

            IConnectionPoint tmp;
            // The Guid(byte[]) constructor reads the first three fields little-endian, so these
            // bytes are in that layout.
            Guid IID_ICoreDebuggerEvents = new Guid(new byte[] { 162, 94, 210, 68, 76, 49, 212, 17, 150, 19, 0, 80, 4, 246, 192, 57 });
    		((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_ICoreDebuggerEvents, out tmp);
    		m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
    		m_aEventSinkHelpers = new ArrayList();
        }

       

       
        public _ICoreDebuggerEvents_EventProvider(object container)
        {
    		// The cast throws InvalidCastException at once if the container lacks
    		// IConnectionPointContainer.
    		m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            typeof(_ICoreDebuggerEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

    }
}
