/*
 * Holds a COM connection point container weakly and can look up the single connection point named
 * by a fixed GUID, creating an empty sink helper list at the same time. The constructor makes no
 * COM call beyond the interface cast. Dispose only runs finalization through reflection and then
 * suppresses it.
 */
using System;
using UDELib;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace UDELib {

  //================================================================================
  // _DPcpCpuWinEvents_EventProvider
  //================================================================================
  // This class contains the mechanics for providing source interface
  // connection points for the UDELib.PcpCpuWin coclass
  //================================================================================

  // internal
  sealed internal class _DPcpCpuWinEvents_EventProvider 
    : _DPcpCpuWinEvents_Event, IDisposable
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
      // Fills the connection point and the helper list together; both stay null until this runs.
      IConnectionPoint cp                     = null;
      Guid guidConnectionPoint                = new 
                                                Guid(new byte[] {0x32,0x27,0x85,0x6f, 
                                                     0xe8,0xd7, 0xd4,0x11, 
                                                     0x91,0x11, 0x00,0x01, 
                                                     0x03,0x49,0x62,0xb6});          
      // Because the reference is weak, Target is null if the container has already been collected.
      IConnectionPointContainer cpc
        = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
      cpc.FindConnectionPoint(ref guidConnectionPoint, out cp);

      m_ConnectionPoint   = (IConnectionPoint) cp;

      m_aEventSinkHelpers = new ArrayList();
    }

    
    /// <summary>
    /// An object without IConnectionPointContainer makes this cast throw during construction.
    /// </summary>
    public _DPcpCpuWinEvents_EventProvider(object objConnectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objConnectionPointContainer, /*trackResurrection: */ false);
    }
    
    /// <summary>
    /// Runs Finalize by reflection, then GC.SuppressFinalize keeps the collector from running it
    /// later.
    /// </summary>
    public void Dispose()
    {
       typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

       GC.SuppressFinalize(this);
    }
  }

}
