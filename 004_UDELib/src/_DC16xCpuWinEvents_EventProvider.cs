/*
 * Holds a weak reference to a COM object that exposes connection points and can look up one
 * connection point, identified by a fixed GUID, together with an empty list for event sink
 * helpers. The lookup is deferred to Init, so constructing the provider makes no call on the
 * container. Dispose only runs finalization through reflection.
 */
using System;
using UDELib;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace UDELib {

  //================================================================================
  // _DC16xCpuWinEvents_EventProvider
  //================================================================================
  // This class contains the mechanics for providing source interface
  // connection points for the UDELib.C16xCpuWin coclass
  //================================================================================

  // internal
  sealed internal class _DC16xCpuWinEvents_EventProvider 
    : _DC16xCpuWinEvents_Event, IDisposable
  {
    // Client-supplied coclass instance that implements the connection
    // point container interface.
    private WeakReference m_wkConnectionPointContainer;
    // ArrayList of event sink helpers
    private ArrayList m_aEventSinkHelpers;
    // Cached connection point
    private IConnectionPoint m_ConnectionPoint; 
    //--------------------------------------------------------------
    private void Init()
    {
      // Replaces both the cached connection point and the helper list, so it must run before
      // either is used.
      IConnectionPoint cp                     = null;
      Guid guidConnectionPoint                = new 
                                                Guid(new byte[] {0x12,0x7a,0x84,0xf0, 
                                                     0x96,0xf3, 0xd4,0x11, 
                                                     0x91,0x33, 0x00,0x01, 
                                                     0x03,0x49,0x62,0xb6});          
      // Target is null once the container has been collected, since the weak reference does not
      // keep it alive.
      IConnectionPointContainer cpc
        = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
      cpc.FindConnectionPoint(ref guidConnectionPoint, out cp);

      m_ConnectionPoint   = (IConnectionPoint) cp;

      m_aEventSinkHelpers = new ArrayList();
    }

    
    /// <summary>
    /// The cast rejects an object lacking IConnectionPointContainer at construction time rather
    /// than at lookup.
    /// </summary>
    public _DC16xCpuWinEvents_EventProvider(object objConnectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objConnectionPointContainer, /*trackResurrection: */ false);
    }
    
    /// <summary>
    /// Runs Finalize through reflection, then GC.SuppressFinalize stops the collector from
    /// finalizing it later.
    /// </summary>
    public void Dispose()
    {
       typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

       GC.SuppressFinalize(this);
    }
  }

}
