namespace UDELib 
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// _UdeCommQueueEvents_SinkHelper class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _UdeCommQueueEvents_SinkHelper : _UdeCommQueueEvents
    {
        #region SOURCE ELEMENT: NotifyUserWriteTarget
        /// <summary>
        /// COM Source Interface: _UdeCommQueueEvents
        /// COM Member Name: NotifyUserWriteTarget
        /// </summary>
        public _UdeCommQueueEvents_NotifyUserWriteTargetEventHandler m_NotifyUserWriteTargetDelegate;
        #endregion
        /// <summary>
        /// Holds the COM cookie for this connection point.
        /// </summary>
        public int m_dwCookie;

        #region IMETHOD: NotifyUserWriteTarget
        /// <summary>
        /// COM Source Interface: _UdeCommQueueEvents
        /// COM Member Name: NotifyUserWriteTarget
        /// </summary>
        public void NotifyUserWriteTarget(System.UInt64 a, System.UInt32 b, object c)
        {
            if(m_NotifyUserWriteTargetDelegate != null)
            {
                m_NotifyUserWriteTargetDelegate(a, b, c);
                return;
            }

            return;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// _UdeCommQueueEvents_SinkHelper constructor 
        /// </summary>
        internal _UdeCommQueueEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyUserWriteTargetDelegate = null;
        }
        #endregion
    }

    /// <summary>
    /// _UdeMultiCoreRunCtrlEvents_SinkHelper class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _UdeMultiCoreRunCtrlEvents_SinkHelper : _UdeMultiCoreRunCtrlEvents
    {
        #region SOURCE ELEMENT: NotifyPrepareMultiCoreRunControlGo
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlGo
        /// </summary>
        public _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlGoEventHandler m_NotifyPrepareMultiCoreRunControlGoDelegate;
        #endregion
        #region SOURCE ELEMENT: NotifyPrepareMultiCoreRunControlStepIn
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlStepIn
        /// </summary>
        public _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepInEventHandler m_NotifyPrepareMultiCoreRunControlStepInDelegate;
        #endregion
        #region SOURCE ELEMENT: NotifyPrepareMultiCoreRunControlStepOver
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlStepOver
        /// </summary>
        public _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepOverEventHandler m_NotifyPrepareMultiCoreRunControlStepOverDelegate;
        #endregion
        #region SOURCE ELEMENT: NotifyPrepareMultiCoreRunControlStepOut
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlStepOut
        /// </summary>
        public _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlStepOutEventHandler m_NotifyPrepareMultiCoreRunControlStepOutDelegate;
        #endregion
        #region SOURCE ELEMENT: NotifyPrepareMultiCoreRunControlBreak
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlBreak
        /// </summary>
        public _UdeMultiCoreRunCtrlEvents_NotifyPrepareMultiCoreRunControlBreakEventHandler m_NotifyPrepareMultiCoreRunControlBreakDelegate;
        #endregion
        #region SOURCE ELEMENT: NotifyGetMultiCoreRunControlGroup
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyGetMultiCoreRunControlGroup
        /// </summary>
        public _UdeMultiCoreRunCtrlEvents_NotifyGetMultiCoreRunControlGroupEventHandler m_NotifyGetMultiCoreRunControlGroupDelegate;
        #endregion
        /// <summary>
        /// Holds the COM cookie for this connection point.
        /// </summary>
        public int m_dwCookie;

        #region IMETHOD: NotifyPrepareMultiCoreRunControlGo
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlGo
        /// </summary>
        public void NotifyPrepareMultiCoreRunControlGo()
        {
            if(m_NotifyPrepareMultiCoreRunControlGoDelegate != null)
            {
                m_NotifyPrepareMultiCoreRunControlGoDelegate();
                return;
            }

            return;
        }
        #endregion
        #region IMETHOD: NotifyPrepareMultiCoreRunControlStepIn
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlStepIn
        /// </summary>
        public void NotifyPrepareMultiCoreRunControlStepIn()
        {
            if(m_NotifyPrepareMultiCoreRunControlStepInDelegate != null)
            {
                m_NotifyPrepareMultiCoreRunControlStepInDelegate();
                return;
            }

            return;
        }
        #endregion
        #region IMETHOD: NotifyPrepareMultiCoreRunControlStepOver
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlStepOver
        /// </summary>
        public void NotifyPrepareMultiCoreRunControlStepOver()
        {
            if(m_NotifyPrepareMultiCoreRunControlStepOverDelegate != null)
            {
                m_NotifyPrepareMultiCoreRunControlStepOverDelegate();
                return;
            }

            return;
        }
        #endregion
        #region IMETHOD: NotifyPrepareMultiCoreRunControlStepOut
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlStepOut
        /// </summary>
        public void NotifyPrepareMultiCoreRunControlStepOut()
        {
            if(m_NotifyPrepareMultiCoreRunControlStepOutDelegate != null)
            {
                m_NotifyPrepareMultiCoreRunControlStepOutDelegate();
                return;
            }

            return;
        }
        #endregion
        #region IMETHOD: NotifyPrepareMultiCoreRunControlBreak
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyPrepareMultiCoreRunControlBreak
        /// </summary>
        public void NotifyPrepareMultiCoreRunControlBreak()
        {
            if(m_NotifyPrepareMultiCoreRunControlBreakDelegate != null)
            {
                m_NotifyPrepareMultiCoreRunControlBreakDelegate();
                return;
            }

            return;
        }
        #endregion
        #region IMETHOD: NotifyGetMultiCoreRunControlGroup
        /// <summary>
        /// COM Source Interface: _UdeMultiCoreRunCtrlEvents
        /// COM Member Name: NotifyGetMultiCoreRunControlGroup
        /// </summary>
        public object NotifyGetMultiCoreRunControlGroup()
        {
            if(m_NotifyGetMultiCoreRunControlGroupDelegate != null)
            {
                return m_NotifyGetMultiCoreRunControlGroupDelegate();
            }

            return default(
                                     object
                                 );
        }
        #endregion

        #region Constructor
        /// <summary>
        /// _UdeMultiCoreRunCtrlEvents_SinkHelper constructor 
        /// </summary>
        internal _UdeMultiCoreRunCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyPrepareMultiCoreRunControlGoDelegate = null;
            m_NotifyPrepareMultiCoreRunControlStepInDelegate = null;
            m_NotifyPrepareMultiCoreRunControlStepOverDelegate = null;
            m_NotifyPrepareMultiCoreRunControlStepOutDelegate = null;
            m_NotifyPrepareMultiCoreRunControlBreakDelegate = null;
            m_NotifyGetMultiCoreRunControlGroupDelegate = null;
        }
        #endregion
    }

    /// <summary>
    /// _UdeAddInLoadUnloadEvents_SinkHelper class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _UdeAddInLoadUnloadEvents_SinkHelper : _UdeAddInLoadUnloadEvents
    {
        #region SOURCE ELEMENT: NotifyLoadAddIn
        /// <summary>
        /// COM Source Interface: _UdeAddInLoadUnloadEvents
        /// COM Member Name: NotifyLoadAddIn
        /// </summary>
        public _UdeAddInLoadUnloadEvents_NotifyLoadAddInEventHandler m_NotifyLoadAddInDelegate;
        #endregion
        #region SOURCE ELEMENT: NotifyUnloadAddIn
        /// <summary>
        /// COM Source Interface: _UdeAddInLoadUnloadEvents
        /// COM Member Name: NotifyUnloadAddIn
        /// </summary>
        public _UdeAddInLoadUnloadEvents_NotifyUnloadAddInEventHandler m_NotifyUnloadAddInDelegate;
        #endregion
        /// <summary>
        /// Holds the COM cookie for this connection point.
        /// </summary>
        public int m_dwCookie;

        #region IMETHOD: NotifyLoadAddIn
        /// <summary>
        /// COM Source Interface: _UdeAddInLoadUnloadEvents
        /// COM Member Name: NotifyLoadAddIn
        /// </summary>
        public void NotifyLoadAddIn(string a, string b)
        {
            if(m_NotifyLoadAddInDelegate != null)
            {
                m_NotifyLoadAddInDelegate(a, b);
                return;
            }

            return;
        }
        #endregion
        #region IMETHOD: NotifyUnloadAddIn
        /// <summary>
        /// COM Source Interface: _UdeAddInLoadUnloadEvents
        /// COM Member Name: NotifyUnloadAddIn
        /// </summary>
        public void NotifyUnloadAddIn(string a, string b)
        {
            if(m_NotifyUnloadAddInDelegate != null)
            {
                m_NotifyUnloadAddInDelegate(a, b);
                return;
            }

            return;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// _UdeAddInLoadUnloadEvents_SinkHelper constructor 
        /// </summary>
        internal _UdeAddInLoadUnloadEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_NotifyLoadAddInDelegate = null;
            m_NotifyUnloadAddInDelegate = null;
        }
        #endregion
    }
}
