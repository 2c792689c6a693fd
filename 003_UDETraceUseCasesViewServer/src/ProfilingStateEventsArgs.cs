using System;
using System.Runtime.InteropServices;

using UDELib;

namespace UDETraceUseCasesViewServer
{
    /// <summary>
    /// Arguments for profiling event
    /// </summary>
    [ComVisible(false)]
    public class ProfilingStateEventsArgs : EventArgs
    {
        #region Enumerations

        /// <summary>
        /// Enum for event kind
        /// </summary>
        public enum ProfilingEventKind : short
        {
            SettingsChange = 0,
            StateChange = 1,
            RefreshSettingsChange = 2
        }
        #endregion


        #region Definitions

        /// <summary>
        /// kind of event
        /// </summary>
        public ProfilingEventKind _EventKind =  ProfilingEventKind.SettingsChange;

        /// <summary>
        /// Old debug State. 
        /// </summary>
        public uint _uiOldState;

        /// <summary>
        /// New debug state
        /// </summary>
        public uint _uiNewState;

        /// <summary>
        /// My parent
        /// </summary>
        private ProfilingWindow _ParentCtrl;

        /// <summary>
        /// Storage object instance
        /// </summary>
        private ProfilingDataSet _ProfilingDataSet;

        #endregion


        #region Constructors

        /// <summary>
        /// Base ctor.
        /// </summary>
        public ProfilingStateEventsArgs(ProfilingWindow ParentCtrl, bool bRefreshSettingsChange = false)
        {
            _EventKind = (bRefreshSettingsChange)  ?  ProfilingEventKind.RefreshSettingsChange  :  ProfilingEventKind.SettingsChange;
            _ParentCtrl = ParentCtrl;
        }


        /// <summary>
        /// Ctor for State Change.
        /// </summary>
        /// <param name="ParentCtrl"></param>
        public ProfilingStateEventsArgs(ProfilingWindow ParentCtrl, uint uiOldState, uint uiNewState)
        {
            _EventKind = ProfilingEventKind.StateChange;
            _ParentCtrl = ParentCtrl;

            _uiOldState = uiOldState;
            _uiNewState = uiNewState;

            // Create Dataset-Object
            switch (NewState)
            {
              case tagPRunState.E_PRunState_Loading:
              case tagPRunState.E_PRunState_Paused:
              case tagPRunState.E_PRunState_Running:
               _ProfilingDataSet = new ProfilingDataSet(ParentCtrl.ProfilingSource, ParentCtrl.TypeOfProfiling);
               break; 
            }
        }

        #endregion


        #region Public methods

        public static tagPRunState StateEnum(uint uiState)
        {
            switch (uiState)
            {
                default:
                return tagPRunState.E_PRunState_Unknown;

                case (uint)tagPRunState.E_PRunState_Ready:
                return tagPRunState.E_PRunState_Ready;

                case (uint)tagPRunState.E_PRunState_Loading:
                return tagPRunState.E_PRunState_Loading;

                case (uint)tagPRunState.E_PRunState_Verifying:
                return tagPRunState.E_PRunState_Verifying;

                case (uint)tagPRunState.E_PRunState_Paused:
                return tagPRunState.E_PRunState_Paused;

                case (uint)tagPRunState.E_PRunState_Running:
                return tagPRunState.E_PRunState_Running;

                case (uint)tagPRunState.E_PRunState_Done:
                return tagPRunState.E_PRunState_Done;

                case (uint)tagPRunState.E_PRunState_SingleStep:
                return tagPRunState.E_PRunState_SingleStep;

                case (uint)tagPRunState.E_PRunState_Stopped:
                return tagPRunState.E_PRunState_Stopped;
            }
        }


        public static uint EnumState (tagPRunState eStateEnum)
        {
            switch (eStateEnum)
            {
                default:
                case tagPRunState.E_PRunState_Unknown:
                return (uint)0;

                case tagPRunState.E_PRunState_Ready:
                return (uint)tagPRunState.E_PRunState_Ready;

                case tagPRunState.E_PRunState_Loading:
                return (uint)tagPRunState.E_PRunState_Loading;

                case tagPRunState.E_PRunState_Verifying:
                return (uint)tagPRunState.E_PRunState_Verifying;

                case tagPRunState.E_PRunState_Paused:
                return (uint)tagPRunState.E_PRunState_Paused;

                case tagPRunState.E_PRunState_Running:
                return (uint)tagPRunState.E_PRunState_Running;

                case tagPRunState.E_PRunState_Done:
                return (uint)tagPRunState.E_PRunState_Done;

                case tagPRunState.E_PRunState_SingleStep:
                return (uint)tagPRunState.E_PRunState_SingleStep;

                case tagPRunState.E_PRunState_Stopped:
                return (uint)tagPRunState.E_PRunState_Stopped;
            }
        }

        #endregion


        #region Public properties

        /// <summary>
        /// True, if kind of event is debug settings change
        /// </summary>
        public bool IsSettingsChange()
        {
            return (_EventKind == ProfilingEventKind.SettingsChange);
        }
      
        /// <summary>
        /// True, if kind of event is debug state change
        /// </summary>
        public bool IsStateChange()
        {
            return (_EventKind == ProfilingEventKind.StateChange);
        }

        /// <summary>
        /// True, if kind of event is refresh settings change
        /// </summary>
        public bool IsRefreshSettingsChange()
        {
            return (_EventKind == ProfilingEventKind.RefreshSettingsChange);
        }

        /// <summary>
        /// Last debug state
        /// </summary>
        public tagPRunState LastState
        {
            get
            {
                return StateEnum(_uiOldState);
            }
        }

        /// <summary>
        /// Current Debug State
        /// </summary>
        public tagPRunState NewState
        {
            get
            {
                return StateEnum(_uiNewState);
            }
        }

        /// <summary>
        /// Provide the dataset
        /// </summary>
        public ProfilingDataSet ProfilingDataSet
        {
            get
            {
                return _ProfilingDataSet;
            }
        }

        
#       endregion
    }
}
