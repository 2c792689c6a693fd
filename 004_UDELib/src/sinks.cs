// Auto-generated COM Sink Helper
namespace UDELib
{
    using System.Runtime.Versioning;
    using System.Security.Permissions;
    using System.Runtime.InteropServices;

    #region IUdeAnimateQueueCtrlEvents_SinkHelper
    /// <summary>
    /// SinkHelper.
    /// </summary>
    [TypeLibType((short)(TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IUdeAnimateQueueCtrlEvents_SinkHelper : _IUdeAnimateQueueCtrlEvents
    {
        /// <summary>
        /// Handler for running-period notifications; null means no handler is attached, and since
        /// it is a delegate field, several handlers combined into it with + all run in the order
        /// added.
        /// </summary>
        public _IUdeAnimateQueueCtrlEvents_NotifyRunningPeriodChangedEventHandler m_NotifyRunningPeriodChangedDelegate;
        
        /// <summary>
        /// Handler for held-period notifications, kept apart from the running-period one so each
        /// event can be wired or left empty on its own.
        /// </summary>
        public _IUdeAnimateQueueCtrlEvents_NotifyHoldedPeriodChangedEventHandler m_NotifyHoldedPeriodChangedDelegate;
        
        /// <summary>
        /// Public int that other code in the program can set; the constructor starts it at 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes the period value through unchanged; when no handler is attached the event is
        /// dropped rather than raising a NullReferenceException.
        /// </summary>
        public void NotifyRunningPeriodChanged(uint period)
        {
            if ((this.m_NotifyRunningPeriodChangedDelegate != null))
            {
                this.m_NotifyRunningPeriodChangedDelegate(period);
            }
        }
        
        /// <summary>
        /// Same null check as NotifyRunningPeriodChanged, so an unwired held-period event does
        /// nothing.
        /// </summary>
        public void NotifyHoldedPeriodChanged(uint period)
        {
            if ((this.m_NotifyHoldedPeriodChangedDelegate != null))
            {
                this.m_NotifyHoldedPeriodChangedDelegate(period);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the helper; both handlers start
        /// empty, and every event is ignored until one is assigned.
        /// </summary>
        internal _IUdeAnimateQueueCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifyRunningPeriodChangedDelegate = null;
            this.m_NotifyHoldedPeriodChangedDelegate = null;
        }
    }
    #endregion
    #region _ProfilingCtrlEvents_SinkHelper
    /// <summary>
    /// SinkHelper.
    /// </summary>
    [TypeLibType((short)(TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ProfilingCtrlEvents_SinkHelper : _ProfilingCtrlEvents
    {
        /// <summary>
        /// The single handler this helper holds; null leaves settings notifications unhandled.
        /// </summary>
        public _ProfilingCtrlEvents_NotifySettingsChangedEventHandler m_NotifySettingsChangedDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Carries no arguments, so a handler learns only that settings changed, not which setting
        /// or its new value.
        /// </summary>
        public void NotifySettingsChanged()
        {
            if ((this.m_NotifySettingsChangedDelegate != null))
            {
                this.m_NotifySettingsChangedDelegate();
            }
        }
        
        /// <summary>
        /// Starts with no handler, so NotifySettingsChanged has no effect until
        /// m_NotifySettingsChangedDelegate is assigned.
        /// </summary>
        internal _ProfilingCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_NotifySettingsChangedDelegate = null;
        }
    }
    #endregion
    #region _SymProcEvents_SinkHelper
    /// <summary>
    /// SinkHelper.
    /// </summary>
    [TypeLibType((short)(TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _SymProcEvents_SinkHelper : _SymProcEvents
    {
        public _SymProcEvents_FireSymbolProcReadyStateEventHandler m_FireSymbolProcReadyStateDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Passes the uint state on as received, for example 3 reaches the handler as 3; with no
        /// handler the call returns without effect.
        /// </summary>
        public void FireSymbolProcReadyState(uint state)
        {
            if ((this.m_FireSymbolProcReadyStateDelegate != null))
            {
                this.m_FireSymbolProcReadyStateDelegate(state);
            }
        }
        
        /// <summary>
        /// Clears the cookie and handler, so a fresh helper ignores FireSymbolProcReadyState until
        /// wired.
        /// </summary>
        internal _SymProcEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FireSymbolProcReadyStateDelegate = null;
        }
    }
    #endregion
    #region _DUDEHostVariableContainerEvents_SinkHelper
    /// <summary>
    /// SinkHelper.
    /// </summary>
    [TypeLibType((short)(TypeLibTypeFlags.FHidden))]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DUDEHostVariableContainerEvents_SinkHelper : _DUDEHostVariableContainerEvents
    {
        /// <summary>
        /// Each of the three events has its own handler field, so a caller may watch steps without
        /// watching boundaries.
        /// </summary>
        public _DUDEHostVariableContainerEvents_OnStepEventHandler m_OnStepDelegate;
        
        public _DUDEHostVariableContainerEvents_OnBoundaryReachedEventHandler m_OnBoundaryReachedDelegate;
        
        public _DUDEHostVariableContainerEvents_OnBoundaryViolationEventHandler m_OnBoundaryViolationDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// The value arrives as object, so the handler must cast it to the type it expects.
        /// </summary>
        public void OnStep(string name, object val)
        {
            if ((this.m_OnStepDelegate != null))
            {
                this.m_OnStepDelegate(name, val);
            }
        }
        
        /// <summary>
        /// Forwards the name, the current value and the threshold in that order.
        /// </summary>
        public void OnBoundaryReached(string name, object val, object threshold)
        {
            if ((this.m_OnBoundaryReachedDelegate != null))
            {
                this.m_OnBoundaryReachedDelegate(name, val, threshold);
            }
        }
        
        /// <summary>
        /// Uses the same argument shape as OnBoundaryReached, so one method can serve both handler
        /// fields.
        /// </summary>
        public void OnBoundaryViolation(string name, object val, object threshold)
        {
            if ((this.m_OnBoundaryViolationDelegate != null))
            {
                this.m_OnBoundaryViolationDelegate(name, val, threshold);
            }
        }
        
        /// <summary>
        /// All three handlers start null, so none of the three events reaches any code until its
        /// delegate field is set.
        /// </summary>
        internal _DUDEHostVariableContainerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnStepDelegate = null;
            this.m_OnBoundaryReachedDelegate = null;
            this.m_OnBoundaryViolationDelegate = null;
        }
    }
    #endregion
}
