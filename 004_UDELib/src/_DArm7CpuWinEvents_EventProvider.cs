/*
 * References a COM connection point container weakly and can find the single connection point
 * identified by a fixed GUID, pairing it with a new empty list for sink helpers. Building the
 * provider performs only the interface cast, and the lookup is left to Init. Dispose only runs
 * finalization through reflection.
 */
using System;
using UDELib;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace UDELib {

  //================================================================================
  // _DArm7CpuWinEvents_EventProvider
  //================================================================================
  // This class contains the mechanics for providing source interface
  // connection points for the UDELib.Arm7CpuWin coclass
  //================================================================================

  // internal
  sealed internal class _DArm7CpuWinEvents_EventProvider 
    : _DArm7CpuWinEvents_Event, IDisposable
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
      // Creates the connection point reference and the helper list at once; both are null before
      // this runs.
      IConnectionPoint cp                     = null;
      Guid guidConnectionPoint                = new 
                                                Guid(new byte[] {0x15,0x01,0x1c,0x84, 
                                                     0x86,0x2f, 0x0b,0x47, 
                                                     0xb3,0x36, 0xf3,0x82, 
                                                     0x81,0xbb,0x08,0x7b});          
      // With only a weak reference held, Target is null once the container has been collected.
      IConnectionPointContainer cpc
        = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
      cpc.FindConnectionPoint(ref guidConnectionPoint, out cp);

      m_ConnectionPoint   = (IConnectionPoint) cp;

      m_aEventSinkHelpers = new ArrayList();
    }

    
    /// <summary>
    /// Construction throws here if the object does not implement IConnectionPointContainer.
    /// </summary>
    public _DArm7CpuWinEvents_EventProvider(object objConnectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objConnectionPointContainer, /*trackResurrection: */ false);
    }
    
    /// <summary>
    /// Runs Finalize via reflection, then GC.SuppressFinalize keeps the collector from finalizing
    /// it again.
    /// </summary>
    public void Dispose()
    {
       typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

       GC.SuppressFinalize(this);
    }
  }

}
