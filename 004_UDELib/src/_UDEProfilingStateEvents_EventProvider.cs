/*
 * Connects .NET delegates to a COM connection point so that callers can subscribe to four kinds of
 * notification. The container is held only weakly. Init creates the connection point and the sink
 * list on the first add. All four add/remove pairs share them, and a remove that empties the list
 * tears them down. Each add advises one new sink that carries one delegate and keeps its cookie.
 * Each remove finds the first sink whose delegate matches, unadvises it by cookie and drops it.
 * Every add and remove locks the provider instance.
 */
namespace UDELib
{
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _UDEProfilingStateEvents_EventProvider  : _UDEProfilingStateEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so this provider does not keep the COM container alive. Init reads Target,
        /// which is null once the container has been collected, and the interface call on it then
        /// throws.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add, across all four events. It is null before the first
        /// add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the "not connected" flag that every add checks.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the interface given by the GUID below and starts a new
        /// sink list. Only the adds call it, under the lock, and only when no connection point
        /// exists.
        /// </summary>
        private void Init()
        {

            IConnectionPoint tmp;
            // The Guid(byte[]) constructor reads the first three fields little-endian, so these
            // bytes are in that layout.
            Guid IID__UDEProfilingStateEvents = new Guid(new byte[] { 238, 130, 55, 50, 44, 99, 90, 68, 149, 187, 120, 9, 136, 141, 205, 10 });
    		((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID__UDEProfilingStateEvents, out tmp);
    		m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
    		// Starts an empty list, because any sinks from an earlier connection were dropped when
    		// that connection was released.
    		m_aEventSinkHelpers = new ArrayList();
        }

        public void add_NotifyProfilingStateChange(_UDEProfilingStateEvents_NotifyProfilingStateChangeEventHandler value)
        {
            lock(this)
            {
                	
    			// Only the first add after construction, or after the last remove, connects. Later
    			// adds reuse the existing connection point.
    			if (m_ConnectionPoint == null)
    				Init();


    			// Each subscription gets its own sink and its own advise, so adding the same
    			// handler twice yields two independent sinks.
    			_UDEProfilingStateEvents_SinkHelper tmp = new _UDEProfilingStateEvents_SinkHelper();
                int cookieTmp = 0;
                // Advise runs before the sink is listed, so if it throws, no sink is recorded.
                m_ConnectionPoint.Advise(tmp, out cookieTmp);
                // Unadvise needs this cookie later to detach exactly this sink.
                tmp.m_dwCookie = cookieTmp;
                // Only this one delegate is set on the sink, which is how the matching remove
                // tells its sinks apart from those of the other events.
                tmp.m_NotifyProfilingStateChangeDelegate = value;
                m_aEventSinkHelpers.Add(tmp);

            }


        }

        public void remove_NotifyProfilingStateChange(_UDEProfilingStateEvents_NotifyProfilingStateChangeEventHandler value)
        {
            lock(this)
            {
                // The list is null when nothing was added or the last sink was removed, and the
                // remove then does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before RemoveAt, so after a removal it is one too large.
                    // The break keeps the loop from reading past the shrunk list.
                    int count = m_aEventSinkHelpers.Count;
                    for(int cookieCount = 0; cookieCount < count; ++cookieCount)
                    {
                        _UDEProfilingStateEvents_SinkHelper tmp = ((_UDEProfilingStateEvents_SinkHelper)(m_aEventSinkHelpers[cookieCount]));
                        // The null check skips sinks made by the other adds. Equals compares
                        // delegates by target and method, so a handler added twice is removed one
                        // sink per call.
                        if (tmp.m_NotifyProfilingStateChangeDelegate != null && tmp.m_NotifyProfilingStateChangeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cookieCount);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // count is the size before removal, so count <= 1 means the list is
                            // now empty. Example: with two handlers across any events, the first
                            // remove sees count 2 and keeps the connection, and the second sees
                            // count 1 and releases it.
                            if (count <= 1)
                            {
                                // Releasing the connection point and nulling both fields lets the
                                // next add call Init and connect again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_NotifyProfilingSettingsChange(_UDEProfilingStateEvents_NotifyProfilingSettingsChangeEventHandler value)
        {
            lock(this)
            {
                	
    			// Any event's add may be the one that creates the shared connection point.
    			if (m_ConnectionPoint == null)
    				Init();


    			_UDEProfilingStateEvents_SinkHelper tmp = new _UDEProfilingStateEvents_SinkHelper();
                int cookieTmp = 0;
                m_ConnectionPoint.Advise(tmp, out cookieTmp);
                tmp.m_dwCookie = cookieTmp;
                // The settings delegate is the only one set on this sink.
                tmp.m_NotifyProfilingSettingsChangeDelegate = value;
                m_aEventSinkHelpers.Add(tmp);

            }


        }

        public void remove_NotifyProfilingSettingsChange(_UDEProfilingStateEvents_NotifyProfilingSettingsChangeEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for(int cookieCount = 0; cookieCount < count; ++cookieCount)
                    {
                        _UDEProfilingStateEvents_SinkHelper tmp = ((_UDEProfilingStateEvents_SinkHelper)(m_aEventSinkHelpers[cookieCount]));
                        // Only sinks created by the settings add have this delegate, so other
                        // events' handlers are never unadvised here.
                        if (tmp.m_NotifyProfilingSettingsChangeDelegate != null && tmp.m_NotifyProfilingSettingsChangeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cookieCount);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Removing the last sink of any kind clears the shared state, even
                                // if that sink carried a settings handler.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_NotifyProfilingNewHTMLReport(_UDEProfilingStateEvents_NotifyProfilingNewHTMLReportEventHandler value)
        {
            lock(this)
            {
                	
    			if (m_ConnectionPoint == null)
    				Init();


    			_UDEProfilingStateEvents_SinkHelper tmp = new _UDEProfilingStateEvents_SinkHelper();
                int cookieTmp = 0;
                m_ConnectionPoint.Advise(tmp, out cookieTmp);
                tmp.m_dwCookie = cookieTmp;
                // The report delegate is the only one set on this sink.
                tmp.m_NotifyProfilingNewHTMLReportDelegate = value;
                m_aEventSinkHelpers.Add(tmp);

            }


        }

        public void remove_NotifyProfilingNewHTMLReport(_UDEProfilingStateEvents_NotifyProfilingNewHTMLReportEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for(int cookieCount = 0; cookieCount < count; ++cookieCount)
                    {
                        _UDEProfilingStateEvents_SinkHelper tmp = ((_UDEProfilingStateEvents_SinkHelper)(m_aEventSinkHelpers[cookieCount]));
                        if (tmp.m_NotifyProfilingNewHTMLReportDelegate != null && tmp.m_NotifyProfilingNewHTMLReportDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cookieCount);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // The next add of any of the four events reconnects through Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public void add_NotifyProfilingRefreshChange(_UDEProfilingStateEvents_NotifyProfilingRefreshChangeEventHandler value)
        {
            lock(this)
            {
                	
    			if (m_ConnectionPoint == null)
    				Init();


    			_UDEProfilingStateEvents_SinkHelper tmp = new _UDEProfilingStateEvents_SinkHelper();
                int cookieTmp = 0;
                m_ConnectionPoint.Advise(tmp, out cookieTmp);
                tmp.m_dwCookie = cookieTmp;
                // The refresh delegate is the only one set on this sink.
                tmp.m_NotifyProfilingRefreshChangeDelegate = value;
                m_aEventSinkHelpers.Add(tmp);

            }


        }

        public void remove_NotifyProfilingRefreshChange(_UDEProfilingStateEvents_NotifyProfilingRefreshChangeEventHandler value)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for(int cookieCount = 0; cookieCount < count; ++cookieCount)
                    {
                        _UDEProfilingStateEvents_SinkHelper tmp = ((_UDEProfilingStateEvents_SinkHelper)(m_aEventSinkHelpers[cookieCount]));
                        if (tmp.m_NotifyProfilingRefreshChangeDelegate != null && tmp.m_NotifyProfilingRefreshChangeDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(cookieCount);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields return to null together, which keeps add's null
                                // check and remove's null check in step.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }


       
        /// <summary>
        /// The cast requires the container to implement IConnectionPointContainer and throws
        /// InvalidCastException here if it does not. Nothing connects until the first add.
        /// </summary>
        public _UDEProfilingStateEvents_EventProvider(object container)
        {
    		m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container);
        }

        public void Dispose()
        {
            // Runs the non-public Finalize found by reflection on this instance. It then
            // suppresses finalization so the collector does not run it again.
            typeof(_UDEProfilingStateEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

    }
}
