/*
 * Lets .NET handlers subscribe to the five worker event notifications of a COM object through the
 * connection point protocol. Each add_ method looks up the connection point on first use, advises
 * a new sink helper, and keeps that helper with its cookie in one shared list. Each remove_ method
 * finds the first helper holding an equal delegate and unadvises it by cookie. Once no helpers
 * remain, it releases the connection point, so the next add starts over. Every add and remove
 * locks the provider instance, so the list and the cached connection point always change together.
 */
using System;
using UDELib;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace UDELib {

  //================================================================================
  // _DUDEMemtoolWorkerEvents_EventProvider
  //================================================================================
  // This class contains the mechanics for providing source interface
  // connection points for the _DUDEMemtoolWorkerEvents source interface
  //================================================================================

  // internal
  sealed internal class _DUDEMemtoolWorkerEvents_EventProvider 
    : _DUDEMemtoolWorkerEvents_Event, IDisposable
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
      // Called only while m_ConnectionPoint is null, which holds before the first subscription and
      // again after the last removal. It finds the connection point for the source interface
      // identified by the GUID below and starts an empty helper list, so every add finds both
      // fields set.
      IConnectionPoint cp                     = null;
      Guid guidConnectionPoint                = new 
                                                Guid(new byte[] {0x6c,0x8a,0xaf,0x89, 
                                                     0xb5,0x87, 0x70,0x41, 
                                                     0xb4,0x30, 0x2b,0xf6, 
                                                     0x52,0x12, 0xf6,0x4a});          
      // The weak reference does not keep the container alive, so Target is null if the container
      // has been collected; the COM object must stay reachable elsewhere while handlers are being
      // added.
      IConnectionPointContainer cpc
        = (IConnectionPointContainer) m_wkConnectionPointContainer.Target;
      // A failed lookup surfaces as an exception and leaves both fields null, so the next add
      // tries Init again.
      cpc.FindConnectionPoint(ref guidConnectionPoint, out cp);

      m_ConnectionPoint   = (IConnectionPoint) cp;

      m_aEventSinkHelpers = new ArrayList();
    }

    
    /// <summary>
    /// Every call advises a separate sink helper and gets its own cookie, even for a handler
    /// already added, so adding one handler twice leaves two advised sinks that need two removes.
    /// </summary>
    public void add_OnWorkerStarted(_DUDEMemtoolWorkerEvents_OnWorkerStartedEventHandler NotificationHandler)
    {
      // Locking the instance serializes all adds and removes for every event, since they share the
      // list and the connection point.
      lock (this)
      {
        int nCookie;        

        if (null == m_ConnectionPoint)
          Init();

        _DUDEMemtoolWorkerEvents_SinkHelper EventSinkHelper  = 
          new _DUDEMemtoolWorkerEvents_SinkHelper();        

        nCookie                              = 0;

        // Advise registers the helper with the COM source and returns the cookie that Unadvise
        // needs later; if it throws, the helper never reaches the list.
        m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);


        EventSinkHelper.m_dwCookie                      = nCookie;
        EventSinkHelper.m_OnWorkerStartedDelegate = NotificationHandler;               
        m_aEventSinkHelpers.Add(EventSinkHelper);
      }
    }

    /// <summary>
    /// Removes at most one subscription: the first helper, in the order added, whose started-event
    /// delegate equals the argument. A handler that was never added, or null, leaves everything
    /// unchanged.
    /// </summary>
    public void remove_OnWorkerStarted(_DUDEMemtoolWorkerEvents_OnWorkerStartedEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCount;
        int nIndex;
        _DUDEMemtoolWorkerEvents_SinkHelper SinkHelper;

        // The list is null before the first add and after the last removal, so a remove at those
        // times does nothing.
        if (null != m_aEventSinkHelpers)
        {          
          nCount = m_aEventSinkHelpers.Count;
          for (nIndex = 0; nIndex < nCount; nIndex++)
          {
            SinkHelper    = (_DUDEMemtoolWorkerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
            if (null != SinkHelper.m_OnWorkerStartedDelegate)
            {
              // Delegate equality compares target and method, so a new delegate created from the
              // same method and object matches the stored one.
              if (SinkHelper.m_OnWorkerStartedDelegate.Equals(NotificationHandler))
              {
                // The loop breaks right after RemoveAt, so the shifted indices and the now stale
                // nCount are never used again.
                m_aEventSinkHelpers.RemoveAt(nIndex);                
                m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                // nCount is the size before the removal, so this holds only when the list has just
                // become empty. With one helper, nCount is 1, so the connection point's runtime
                // wrapper is released and both fields are cleared; with two helpers, nCount is 2
                // and everything is kept.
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
    /// Same as add_OnWorkerStarted, but the handler goes into the finished-event slot of a new
    /// helper; all five events share one connection point and one list.
    /// </summary>
    public void add_OnWorkerFinished(_DUDEMemtoolWorkerEvents_OnWorkerFinishedEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCookie;        

        if (null == m_ConnectionPoint)
          Init();

        _DUDEMemtoolWorkerEvents_SinkHelper EventSinkHelper  = 
          new _DUDEMemtoolWorkerEvents_SinkHelper();        

        nCookie                              = 0;

        m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);


        EventSinkHelper.m_dwCookie                      = nCookie;
        EventSinkHelper.m_OnWorkerFinishedDelegate = NotificationHandler;               
        m_aEventSinkHelpers.Add(EventSinkHelper);
      }
    }

    /// <summary>
    /// Works like remove_OnWorkerStarted; the release check counts helpers of every event, so the
    /// connection point is kept while any other subscription remains.
    /// </summary>
    public void remove_OnWorkerFinished(_DUDEMemtoolWorkerEvents_OnWorkerFinishedEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCount;
        int nIndex;
        _DUDEMemtoolWorkerEvents_SinkHelper SinkHelper;

        if (null != m_aEventSinkHelpers)
        {          
          nCount = m_aEventSinkHelpers.Count;
          for (nIndex = 0; nIndex < nCount; nIndex++)
          {
            SinkHelper    = (_DUDEMemtoolWorkerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
            if (null != SinkHelper.m_OnWorkerFinishedDelegate)
            {
              if (SinkHelper.m_OnWorkerFinishedDelegate.Equals(NotificationHandler))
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
    /// Advises a new helper holding the device-update handler, with the same lazy Init and cookie
    /// handling as the other adds.
    /// </summary>
    public void add_OnUpdateDevice(_DUDEMemtoolWorkerEvents_OnUpdateDeviceEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCookie;        

        if (null == m_ConnectionPoint)
          Init();

        _DUDEMemtoolWorkerEvents_SinkHelper EventSinkHelper  = 
          new _DUDEMemtoolWorkerEvents_SinkHelper();        

        nCookie                              = 0;

        m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);


        EventSinkHelper.m_dwCookie                      = nCookie;
        EventSinkHelper.m_OnUpdateDeviceDelegate = NotificationHandler;               
        m_aEventSinkHelpers.Add(EventSinkHelper);
      }
    }

    /// <summary>
    /// Removes the first helper whose device-update delegate equals the argument, unadvising it by
    /// that helper's own cookie.
    /// </summary>
    public void remove_OnUpdateDevice(_DUDEMemtoolWorkerEvents_OnUpdateDeviceEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCount;
        int nIndex;
        _DUDEMemtoolWorkerEvents_SinkHelper SinkHelper;

        if (null != m_aEventSinkHelpers)
        {          
          nCount = m_aEventSinkHelpers.Count;
          for (nIndex = 0; nIndex < nCount; nIndex++)
          {
            SinkHelper    = (_DUDEMemtoolWorkerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
            if (null != SinkHelper.m_OnUpdateDeviceDelegate)
            {
              if (SinkHelper.m_OnUpdateDeviceDelegate.Equals(NotificationHandler))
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
    /// Adds an operation-update subscription in the same way, one advised helper per call.
    /// </summary>
    public void add_OnUpdateOperation(_DUDEMemtoolWorkerEvents_OnUpdateOperationEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCookie;        

        if (null == m_ConnectionPoint)
          Init();

        _DUDEMemtoolWorkerEvents_SinkHelper EventSinkHelper  = 
          new _DUDEMemtoolWorkerEvents_SinkHelper();        

        nCookie                              = 0;

        m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);


        EventSinkHelper.m_dwCookie                      = nCookie;
        EventSinkHelper.m_OnUpdateOperationDelegate = NotificationHandler;               
        m_aEventSinkHelpers.Add(EventSinkHelper);
      }
    }

    /// <summary>
    /// Matches only against each helper's operation-update delegate; helpers whose operation-update
    /// delegate is null are passed over.
    /// </summary>
    public void remove_OnUpdateOperation(_DUDEMemtoolWorkerEvents_OnUpdateOperationEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCount;
        int nIndex;
        _DUDEMemtoolWorkerEvents_SinkHelper SinkHelper;

        if (null != m_aEventSinkHelpers)
        {          
          nCount = m_aEventSinkHelpers.Count;
          for (nIndex = 0; nIndex < nCount; nIndex++)
          {
            SinkHelper    = (_DUDEMemtoolWorkerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
            if (null != SinkHelper.m_OnUpdateOperationDelegate)
            {
              if (SinkHelper.m_OnUpdateOperationDelegate.Equals(NotificationHandler))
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
    /// Adds a progress-update subscription; a failure in Init or Advise leaves the list unchanged.
    /// </summary>
    public void add_OnUpdateProgress(_DUDEMemtoolWorkerEvents_OnUpdateProgressEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCookie;        

        if (null == m_ConnectionPoint)
          Init();

        _DUDEMemtoolWorkerEvents_SinkHelper EventSinkHelper  = 
          new _DUDEMemtoolWorkerEvents_SinkHelper();        

        nCookie                              = 0;

        m_ConnectionPoint.Advise(EventSinkHelper, out nCookie);


        EventSinkHelper.m_dwCookie                      = nCookie;
        EventSinkHelper.m_OnUpdateProgressDelegate = NotificationHandler;               
        m_aEventSinkHelpers.Add(EventSinkHelper);
      }
    }

    /// <summary>
    /// Removes one progress-update subscription; after the last helper of any event goes, the next
    /// add calls Init again.
    /// </summary>
    public void remove_OnUpdateProgress(_DUDEMemtoolWorkerEvents_OnUpdateProgressEventHandler NotificationHandler)
    {
      lock (this)
      {
        int nCount;
        int nIndex;
        _DUDEMemtoolWorkerEvents_SinkHelper SinkHelper;

        if (null != m_aEventSinkHelpers)
        {          
          nCount = m_aEventSinkHelpers.Count;
          for (nIndex = 0; nIndex < nCount; nIndex++)
          {
            SinkHelper    = (_DUDEMemtoolWorkerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
            if (null != SinkHelper.m_OnUpdateProgressDelegate)
            {
              if (SinkHelper.m_OnUpdateProgressDelegate.Equals(NotificationHandler))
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
    /// Only stores a weak reference to the container. The cast runs here, so an object without
    /// IConnectionPointContainer is rejected at construction, while the connection point lookup
    /// waits for the first add.
    /// </summary>
    public _DUDEMemtoolWorkerEvents_EventProvider(object objConnectionPointContainer)
    {
        this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)objConnectionPointContainer, /*trackResurrection: */ false);
    }      

    /// <summary>
    /// Invokes Finalize on this instance through reflection, then calls GC.SuppressFinalize so the
    /// collector does not finalize it again.
    /// </summary>
    public void Dispose()
    {
       typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

       GC.SuppressFinalize(this);
    }
  }

}
