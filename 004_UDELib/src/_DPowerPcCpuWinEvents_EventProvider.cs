/*
 * Keeps a weak link to a COM object with connection points and can resolve one connection point,
 * given by a fixed GUID, along with an empty list for sink helpers. Only the interface cast
 * happens at construction; the lookup waits for Init. Dispose runs finalization through reflection
 * and then suppresses it.
 */
using System;
using UDELib;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace UDELib {

  //================================================================================
  // _DPowerPcCpuWinEvents_EventProvider
  //================================================================================
  // This class contains the mechanics for providing source interface
  // connection points for the UDELib.PowerPcCpuWin coclass
  //================================================================================

  // internal
  sealed internal class _DPowerPcCpuWinEvents_EventProvider 
    : _DPowerPcCpuWinEvents_Event, IDisposable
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
      // Sets the connection point and a new empty list together, so neither is read before this
      // runs.
      IConnectionPoint cp                     = null;
      Guid guidConnectionPoint                = new 
                                                Guid(new byte[] {0x07,0x64,0xd6,0xf2, 
                                                     0x18,0xdd, 0x83,0x46, 
                                                     0xbb,0xf2, 0xb7,0x93, 
                                                     0xd1,0x83,0xcd,0x6e});          
      // Target returns null after collection, because the weak reference does not keep the
      // container alive.
      IConnectionPointContainer cpc
        = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
      cpc.FindConnectionPoint(ref guidConnectionPoint, out cp);

      m_ConnectionPoint   = (IConnectionPoint) cp;

      m_aEventSinkHelpers = new ArrayList();
    }

    
    /// <summary>
    /// The cast makes construction fail for an object that lacks IConnectionPointContainer.
    /// </summary>
    public _DPowerPcCpuWinEvents_EventProvider(object objConnectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objConnectionPointContainer, /*trackResurrection: */ false);
    }
    
    /// <summary>
    /// Finalize is called through reflection, after which GC.SuppressFinalize prevents a later
    /// finalizer run.
    /// </summary>
    public void Dispose()
    {
       typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

       GC.SuppressFinalize(this);
    }
  }

}
