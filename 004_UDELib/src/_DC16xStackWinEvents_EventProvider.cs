/*
 * Keeps a weak reference to a COM object with connection points and can find one connection point,
 * named by a fixed GUID, along with a fresh list for sink helpers. Construction only records the
 * container; the COM lookup happens in Init. Dispose does nothing beyond running finalization
 * through reflection.
 */
using System;
using UDELib;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace UDELib {

  //================================================================================
  // _DC16xStackWinEvents_EventProvider
  //================================================================================
  // This class contains the mechanics for providing source interface
  // connection points for the UDELib.C16xStackWin coclass
  //================================================================================

  // internal
  sealed internal class _DC16xStackWinEvents_EventProvider 
    : _DC16xStackWinEvents_Event, IDisposable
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
      // Sets both the connection point and a new empty helper list together, so neither is used
      // before this runs.
      IConnectionPoint cp                     = null;
      Guid guidConnectionPoint                = new 
                                                Guid(new byte[] {0x97,0x59,0x2a,0xc4, 
                                                     0x86,0x87, 0x0f,0x4f, 
                                                     0x9d,0x6c, 0xc3,0x04, 
                                                     0x95,0x94,0x56,0x51});          
      // The container is held weakly, so Target is null once it has been collected.
      IConnectionPointContainer cpc
        = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
      cpc.FindConnectionPoint(ref guidConnectionPoint, out cp);

      m_ConnectionPoint   = (IConnectionPoint) cp;

      m_aEventSinkHelpers = new ArrayList();
    }

    
    /// <summary>
    /// Casting here makes an object without IConnectionPointContainer fail when the provider is
    /// built.
    /// </summary>
    public _DC16xStackWinEvents_EventProvider(object objConnectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objConnectionPointContainer, /*trackResurrection: */ false);
    }
    
    /// <summary>
    /// Calls Finalize via reflection and then GC.SuppressFinalize, so no later finalizer run
    /// follows.
    /// </summary>
    public void Dispose()
    {
       typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

       GC.SuppressFinalize(this);
    }
  }

}
