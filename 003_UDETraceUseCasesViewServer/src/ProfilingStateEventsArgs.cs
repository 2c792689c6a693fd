/*
 * Carries one profiling notification as event data: its kind and, for a state change, the raw old
 * and new run states plus, for some new states, a freshly built ProfilingDataSet. The constructor
 * that runs fixes the kind: the two-argument one gives SettingsChange or RefreshSettingsChange,
 * and the three-argument one gives StateChange. The static StateEnum and EnumState convert between
 * raw uint states and tagPRunState. LastState and NewState decode through StateEnum, so unlisted
 * raw values read as PRS_NONE.
 */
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
            // With the default false the event is a plain settings change; both state fields stay
            // 0 and no dataset is created, so ProfilingDataSet returns null.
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

            // Both states must be stored before the switch below, because NewState decodes
            // _uiNewState and would otherwise see 0.
            _uiOldState = uiOldState;
            _uiNewState = uiNewState;

            // Create Dataset-Object
            switch (NewState)
            {
              // Only these three new states build a dataset, from the parent's ProfilingSource and
              // TypeOfProfiling; any other state, including raw values StateEnum maps to PRS_NONE,
              // leaves ProfilingDataSet null.
              case tagPRunState.PRS_NEWDATAAVAILABLE:
              case tagPRunState.PRS_PROGRAM_STOPPED:
              case tagPRunState.PRS_PROGRAM_RUNNING:
               _ProfilingDataSet = new ProfilingDataSet(ParentCtrl.ProfilingSource, ParentCtrl.TypeOfProfiling);
               break; 
            }
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Compares the raw value with each listed tagPRunState member and returns that member; a
        /// value that matches none of them yields PRS_NONE rather than an undefined enum value.
        /// </summary>
        public static tagPRunState StateEnum(uint uiState)
        {
            switch (uiState)
            {
                default:
                return tagPRunState.PRS_NONE;

                case (uint)tagPRunState.PRS_PROGRAM_LOADED:
                return tagPRunState.PRS_PROGRAM_LOADED;

                case (uint)tagPRunState.PRS_NEWDATAAVAILABLE:
                return tagPRunState.PRS_NEWDATAAVAILABLE;

                case (uint)tagPRunState.PRS_TRACECALLBACK:
                return tagPRunState.PRS_TRACECALLBACK;

                case (uint)tagPRunState.PRS_PROGRAM_STOPPED:
                return tagPRunState.PRS_PROGRAM_STOPPED;

                case (uint)tagPRunState.PRS_PROGRAM_RUNNING:
                return tagPRunState.PRS_PROGRAM_RUNNING;

                case (uint)tagPRunState.PRS_SAVECOMPLETED:
                return tagPRunState.PRS_SAVECOMPLETED;

                case (uint)tagPRunState.PRS_ERROR:
                return tagPRunState.PRS_ERROR;

                case (uint)tagPRunState.PRS_SHUTDOWN:
                return tagPRunState.PRS_SHUTDOWN;
            }
        }


        /// <summary>
        /// Inverse of StateEnum for the listed members; PRS_NONE and any unlisted value both give
        /// 0.
        /// </summary>
        public static uint EnumState (tagPRunState eStateEnum)
        {
            switch (eStateEnum)
            {
                default:
                case tagPRunState.PRS_NONE:
                return 0;

                case tagPRunState.PRS_PROGRAM_LOADED:
                return (uint)tagPRunState.PRS_PROGRAM_LOADED;

                case tagPRunState.PRS_NEWDATAAVAILABLE:
                return (uint)tagPRunState.PRS_NEWDATAAVAILABLE;

                case tagPRunState.PRS_TRACECALLBACK:
                return (uint)tagPRunState.PRS_TRACECALLBACK;

                case tagPRunState.PRS_PROGRAM_STOPPED:
                return (uint)tagPRunState.PRS_PROGRAM_STOPPED;

                case tagPRunState.PRS_PROGRAM_RUNNING:
                return (uint)tagPRunState.PRS_PROGRAM_RUNNING;

                case tagPRunState.PRS_SAVECOMPLETED:
                return (uint)tagPRunState.PRS_SAVECOMPLETED;

                case tagPRunState.PRS_ERROR:
                return (uint)tagPRunState.PRS_ERROR;

                case tagPRunState.PRS_SHUTDOWN:
                return (uint)tagPRunState.PRS_SHUTDOWN;
            }
        }

        #endregion


        #region Public properties

        /// <summary>
        /// True, if kind of event is debug settings change
        /// </summary>
        public bool IsSettingsChange()
        {
            // Exactly one of the three Is... checks is true, because every constructor assigns a
            // single kind.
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
                // On the settings-change constructor both raw states are 0 and decode through
                // StateEnum like any other value.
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
                // Null unless the state-change constructor saw PRS_NEWDATAAVAILABLE,
                // PRS_PROGRAM_STOPPED or PRS_PROGRAM_RUNNING as the new state.
                return _ProfilingDataSet;
            }
        }

        
#       endregion
    }
}
