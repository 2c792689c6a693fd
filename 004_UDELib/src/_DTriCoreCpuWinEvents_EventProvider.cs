/*
 * Tracks a COM object that exposes connection points through a weak reference, and can fetch one
 * connection point, identified by a fixed GUID, plus an empty list for sink helpers. Nothing is
 * asked of the container until Init runs. Dispose only triggers finalization through reflection
 * and suppresses the later finalizer.
 */
using System;
using UDELib;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace UDELib {

  //================================================================================
  // _DTriCoreCpuWinEvents_EventProvider
  //================================================================================
  // This class contains the mechanics for providing source interface
  // connection points for the UDELib.TriCoreCpuWin coclass
  //================================================================================

  // internal
  sealed internal class _DTriCoreCpuWinEvents_EventProvider 
    : _DTriCoreCpuWinEvents_Event, IDisposable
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
      // Assigns the cached connection point and a new helper list in one step, so both are set
      // before use.
      IConnectionPoint cp                     = null;
      Guid guidConnectionPoint                = new 
                                                Guid(new byte[] {0xa6,0x7b,0xa3,0xe4, 
                                                     0x31,0xd0, 0xd4,0x11, 
                                                     0x90,0xff, 0x00,0x01, 
                                                     0x03,0x49,0x62,0xb6});          
      // Target yields null after the container is collected, since only a weak reference holds it.
      IConnectionPointContainer cpc
        = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
      cpc.FindConnectionPoint(ref guidConnectionPoint, out cp);

      m_ConnectionPoint   = (IConnectionPoint) cp;

      m_aEventSinkHelpers = new ArrayList();
    }

    
    /// <summary>
    /// The cast fails at construction for an object lacking IConnectionPointContainer.
    /// </summary>
    public _DTriCoreCpuWinEvents_EventProvider(object objConnectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objConnectionPointContainer, /*trackResurrection: */ false);
    }
    
    /// <summary>
    /// Finalize is invoked via reflection, and GC.SuppressFinalize then stops a second run by the
    /// collector.
    /// </summary>
    public void Dispose()
    {
       typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

       GC.SuppressFinalize(this);
    }
  }

}
