/*
 * Connects a single COM event, the program pattern change notification, to .NET delegates. The
 * first subscription finds and caches the connection point. Each handler gets its own advised sink
 * helper and cookie in a list, and the last removal releases the connection point. Add and remove
 * lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace UDELib
{
    sealed internal partial class _UdeTargetPatternChangeEvents_EventProvider : _UdeTargetPatternChangeEvents_Event, IDisposable
    {
        //Fields
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        //Methods
        private void Init()
        {
            IConnectionPoint obj2 = null;
            Guid guid;
            // The Guid(byte[]) constructor turns these bytes into the ID of the event interface
            // that FindConnectionPoint looks up below.
            byte[] b = new byte[] { 80, 0xc3, 0x19, 0x8b, 0x9b, 0x79, 0x4b, 0x44, 0x9b, 0xed, 0xd5, 0x4a, 0x5d, 0xbb, 0x73, 210 };
            guid = new Guid(b);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out obj2);
            m_ConnectionPoint = (IConnectionPoint)obj2;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a new helper, so a handler added twice is called twice per event and
        /// must be removed twice.
        /// </summary>
        public void add_NotifyProgramPatternChanged(_UdeTargetPatternChangeEvents_NotifyProgramPatternChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                _UdeTargetPatternChangeEvents_SinkHelper helper;
                int num;
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _UdeTargetPatternChangeEvents_SinkHelper();
                num = 0;
                m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_NotifyProgramPatternChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        /// <summary>
        /// Removes the first helper whose delegate equals handler; nothing happens if the list is
        /// null or no helper matches.
        /// </summary>
        public void remove_NotifyProgramPatternChanged(_UdeTargetPatternChangeEvents_NotifyProgramPatternChangedEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter((object)this, ref lockTaken);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _UdeTargetPatternChangeEvents_SinkHelper helper1 = (_UdeTargetPatternChangeEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (helper1.m_NotifyProgramPatternChangedDelegate != null && helper1.m_NotifyProgramPatternChangedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                            // count was read before RemoveAt, so 1 means the list is now empty.
                            // The connection point is then released and both fields are nulled,
                            // which makes the next add run Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            else
                                break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit((object)this);
            }
        }

        // Constructors
        public _UdeTargetPatternChangeEvents_EventProvider(object obj)
        {
            // Keeps only a weak reference to the container, and the cast throws if obj is not a
            // connection point container.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)obj), false);
        }

        // Interfaces
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
