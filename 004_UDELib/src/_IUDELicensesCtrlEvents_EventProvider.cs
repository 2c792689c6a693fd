/*
 * Lets .NET handlers subscribe to the licence control's key-added and key-removed notifications
 * through the COM connection point protocol. Both add_ methods look up the connection point on
 * first use, advise a fresh sink helper and keep it with its cookie in a shared list. Both remove_
 * methods unadvise the first helper holding an equal delegate, and they release the connection
 * point once the list is empty. All four methods lock the provider instance, so the list and the
 * cached connection point change together.
 */
using System;
using UDELib;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace UDELib {

  //================================================================================
  // _IUDELicensesCtrlEvents_EventProvider
  //================================================================================
  // This class contains the mechanics for providing source interface
  // connection points for the UDELib.UDELicensesCtrl coclass
  //================================================================================

  // internal
  sealed internal class _IUDELicensesCtrlEvents_EventProvider 
    : _IUDELicensesCtrlEvents_Event, IDisposable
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
      // Runs only while m_ConnectionPoint is null, before the first subscription or after the last
      // removal, and sets both the connection point and a new empty list. If FindConnectionPoint
      // throws, both stay null and the next add retries.
      IConnectionPoint cp                     = null;
      Guid guidConnectionPoint                = new 
                                                Guid(new byte[] {0x2f,0x4d,0x1b,0x1e, 
                                                     0x27,0x99, 0x7b,0x4e, 
                                                     0x8f,0x20, 0x4f,0xf0, 
                                                     0xcd,0x3d,0x32,0x70});          
      // The weak reference does not keep the container alive; if the container has been collected,
      // Target is null.
      IConnectionPointContainer cpc
        = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
      cpc.FindConnectionPoint(ref guidConnectionPoint, out cp);

      m_ConnectionPoint   = (IConnectionPoint) cp;

      m_aEventSinkHelpers = new ArrayList();
    }

    
    /// <summary>
    /// Each call advises its own helper and receives its own cookie, so adding one handler twice
    /// gives two sinks and needs two removes.
    /// </summary>
    public void add_NotifyLicenseKeyAdded(_IUDELicensesCtrlEvents_NotifyLicenseKeyAddedEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCookie;        

        if (null == m_ConnectionPoint)
          Init();

        _IUDELicensesCtrlEvents_SinkHelper EventSinkHelper  = 
          new _IUDELicensesCtrlEvents_SinkHelper();        

        nCookie                              = 0;

        // The cookie from Advise is stored on the helper because Unadvise needs it at removal.
        m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);


        EventSinkHelper.m_dwCookie                      = nCookie;
        EventSinkHelper.m_NotifyLicenseKeyAddedDelegate = NotificationHandler;               
        m_aEventSinkHelpers.Add(EventSinkHelper);
      }
    }

    /// <summary>
    /// Removes at most the first helper, in the order added, whose key-added delegate equals the
    /// argument; with a null list, an unknown handler or null, nothing changes.
    /// </summary>
    public void remove_NotifyLicenseKeyAdded(_IUDELicensesCtrlEvents_NotifyLicenseKeyAddedEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCount;
        int nIndex;
        _IUDELicensesCtrlEvents_SinkHelper SinkHelper;

        if (null != m_aEventSinkHelpers)
        {          
          nCount = m_aEventSinkHelpers.Count;
          for (nIndex = 0; nIndex < nCount; nIndex++)
          {
            SinkHelper    = (_IUDELicensesCtrlEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
            if (null != SinkHelper.m_NotifyLicenseKeyAddedDelegate)
            {
              if (SinkHelper.m_NotifyLicenseKeyAddedDelegate.Equals(NotificationHandler))
              {
                // Breaking right after RemoveAt means the shifted indices and the stale nCount are
                // not used again.
                m_aEventSinkHelpers.RemoveAt(nIndex);                
                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                // nCount is the size before the removal. With one helper left, nCount is 1, so the
                // list is now empty and the connection point wrapper is released; with two
                // helpers, it is 2 and both fields stay.
                if (1 >= nCount)
                {                  
                  Marshal.ReleaseComObject(m_ConnectionPoint);                  
                  m_ConnectionPoint   = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }

        }                       
      }
    }

    /// <summary>
    /// Same as add_NotifyLicenseKeyAdded but fills the key-removed slot; both events share one
    /// connection point and one list.
    /// </summary>
    public void add_NotifyLicenseKeyRemoved(_IUDELicensesCtrlEvents_NotifyLicenseKeyRemovedEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCookie;        

        if (null == m_ConnectionPoint)
          Init();

        _IUDELicensesCtrlEvents_SinkHelper EventSinkHelper  = 
          new _IUDELicensesCtrlEvents_SinkHelper();        

        nCookie                              = 0;

        m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);


        EventSinkHelper.m_dwCookie                      = nCookie;
        EventSinkHelper.m_NotifyLicenseKeyRemovedDelegate = NotificationHandler;               
        m_aEventSinkHelpers.Add(EventSinkHelper);
      }
    }

    /// <summary>
    /// The release check counts helpers of both events, so the connection point stays while a
    /// key-added subscription remains.
    /// </summary>
    public void remove_NotifyLicenseKeyRemoved(_IUDELicensesCtrlEvents_NotifyLicenseKeyRemovedEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCount;
        int nIndex;
        _IUDELicensesCtrlEvents_SinkHelper SinkHelper;

        if (null != m_aEventSinkHelpers)
        {          
          nCount = m_aEventSinkHelpers.Count;
          for (nIndex = 0; nIndex < nCount; nIndex++)
          {
            SinkHelper    = (_IUDELicensesCtrlEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
            if (null != SinkHelper.m_NotifyLicenseKeyRemovedDelegate)
            {
              if (SinkHelper.m_NotifyLicenseKeyRemovedDelegate.Equals(NotificationHandler))
              {
                m_aEventSinkHelpers.RemoveAt(nIndex);                
                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                if (1 >= nCount)
                {                  
                  Marshal.ReleaseComObject(m_ConnectionPoint);                  
                  m_ConnectionPoint   = null;
                  m_aEventSinkHelpers = null;
                }

                break;
              }
            }
          }

        }                       
      }
    }
    
    /// <summary>
    /// Stores only a weak reference; the cast fails here for an object without
    /// IConnectionPointContainer.
    /// </summary>
    public _IUDELicensesCtrlEvents_EventProvider(object objConnectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objConnectionPointContainer, /*trackResurrection: */ false);
    }
    
    /// <summary>
    /// Runs Finalize through reflection, then GC.SuppressFinalize stops a later finalizer run.
    /// </summary>
    public void Dispose()
    {
       typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

       GC.SuppressFinalize(this);
    }
  }

}
