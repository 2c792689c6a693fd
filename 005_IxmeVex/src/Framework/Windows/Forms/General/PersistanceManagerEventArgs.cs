/*
 * Carries one persistence manager state, the manager that raised it and a flag. It exposes boolean
 * views that group the states into load, save, begin and end phases. Listeners such as
 * FrameTypeLocator use BeginStateChange and EndStateChange to bracket layout updates.
 * LoadNewStateBegin and BeginStateChange read the manager's WorkspaceReloadActive, so the manager
 * passed in must be non-null whenever the state is LoadNewStateBegin.
 */
using System;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class PersistanceManagerEventArgs : EventArgs
    {
        #region Interface

        /// <summary>
        /// These fields are public and writable, and every accessor reads them live, so changing a
        /// field changes what later reads report.
        /// </summary>
        public PersistanceManagerStates _PersistanceState = PersistanceManagerStates.NoActiveState;
        public bool _bFromUDEFramework = false;
        public PersistanceManager _PersistanceManager = null;

        #endregion Interface
        
        #region Constructor
            
        //! Creates a new instance of the PersistanceManagerEventArgs class.

        public PersistanceManagerEventArgs(PersistanceManagerStates eNewState, PersistanceManager persistanceManager, bool bFromUDEFramework)
        {
            _PersistanceState = eNewState;
            _bFromUDEFramework = bFromUDEFramework;
            _PersistanceManager = persistanceManager;
        }
        #endregion Constructor

        #region Accessor     

        public bool LoadNewStateBegin
        {
            // False during a workspace reload. The && short-circuit means the manager is
            // dereferenced only when the state is LoadNewStateBegin.
            get { return (_PersistanceState == PersistanceManagerStates.LoadNewStateBegin) && !_PersistanceManager.WorkspaceReloadActive;}
        }

        /// <summary>
        /// The end and aborted states count as active, so a load stays active through its final
        /// event; the restore-frame, toolbar and panel states are not included.
        /// </summary>
        public bool IsLoadActive
        {
            get {
                return (_PersistanceState == PersistanceManagerStates.LoadNewStateBegin)
                    || (_PersistanceState == PersistanceManagerStates.LoadDockStateFromSource)
                    || (_PersistanceState == PersistanceManagerStates.LoadNewStateEnd)
                    || (_PersistanceState == PersistanceManagerStates.LoadNewStateAborted);
            }
        }

        /// <summary>
        /// UnloadStartedClose is not counted as part of a save.
        /// </summary>
        public bool IsSaveActive
        {
            get
            {
                return (_PersistanceState == PersistanceManagerStates.UnloadStateBegin)
                    || (_PersistanceState == PersistanceManagerStates.SaveDockStateToSource)
                    || (_PersistanceState == PersistanceManagerStates.UnloadStateEnd)
                    || (_PersistanceState == PersistanceManagerStates.UnloadStateAborted);
            }
        }

        /// <summary>
        /// During a workspace reload, LoadNewStateBegin is not a begin, so the reload is bracketed
        /// by ReloadBegin instead. EndStateChange does not check WorkspaceReloadActive.
        /// </summary>
        public bool BeginStateChange
        {
            get
            {
                return (_PersistanceState == PersistanceManagerStates.LoadNewStateBegin
                        && !_PersistanceManager.WorkspaceReloadActive)
                    || (_PersistanceState == PersistanceManagerStates.UnloadStateBegin)
                    || (_PersistanceState == PersistanceManagerStates.ReloadBegin);
            }
        }

        /// <summary>
        /// The aborted states count as an end, so a listener that stopped at a begin resumes even
        /// after a failed load or save.
        /// </summary>
        public bool EndStateChange
        {
            get
            {
                return (_PersistanceState == PersistanceManagerStates.LoadNewStateEnd)
                    || (_PersistanceState == PersistanceManagerStates.UnloadStateEnd)
                    || (_PersistanceState == PersistanceManagerStates.UnloadStateAborted)
                    || (_PersistanceState == PersistanceManagerStates.LoadNewStateAborted)
                    || (_PersistanceState == PersistanceManagerStates.ReloadEnd);
            }
        }

        public bool EndOfLoadState
        {
            get { return _PersistanceState == PersistanceManagerStates.LoadNewStateEnd; }
        }

        public bool LoadStateAborted
        {
          get { return _PersistanceState == PersistanceManagerStates.LoadNewStateAborted; }
        }
        /// <summary>
        /// True whenever the state belongs to either the load group or the save group above.
        /// </summary>
        public bool IsPersistanceChangeInProgress
        {
            get
            {
                return IsLoadActive || IsSaveActive;
            }
        }

        public bool LoadState
        {
            get { return _PersistanceState == PersistanceManagerStates.LoadDockStateFromSource; }
        }
      

      public bool RestoreFrame {
        get { return _PersistanceState == PersistanceManagerStates.LoadRestoreFrame; }
      }


      public bool InitialRestoreFrame
      {
        get { return _PersistanceState == PersistanceManagerStates.InitialLoadRestoreFrame; }
      }

        public bool RestoreToolbar
        {
          get { return _PersistanceState == PersistanceManagerStates.LoadRestoreToolbars; }
        }

        public bool RestorePanels
        {
          get { return _PersistanceState == PersistanceManagerStates.LoadRestorePanels; }
        }

        public bool StoreState
        {
            get { return _PersistanceState == PersistanceManagerStates.SaveDockStateToSource; }
        }

        public bool BeginUnload
        {
            get { return _PersistanceState == PersistanceManagerStates.UnloadStateBegin; }
        }

        public bool BeginClose
        {
            get { return _PersistanceState == PersistanceManagerStates.UnloadStartedClose; }
        }

        public bool EndOfSaveState
        {
            get { return _PersistanceState == PersistanceManagerStates.UnloadStateEnd; }
        }

        public bool SaveStateAborted
        {
          get { return _PersistanceState == PersistanceManagerStates.UnloadStateAborted; }
        }

        public bool ReloadBegin
        {
            get { return _PersistanceState == PersistanceManagerStates.ReloadBegin; }
        }

        /// <summary>
        /// Returns the flag given to the constructor, unless the public field was changed since.
        /// </summary>
        public bool FromUDEFramework
        {
            get { return _bFromUDEFramework; }
        }
        public PersistanceManager PersistanceMgr
        {
          get  { return _PersistanceManager; }
        }



        #endregion Accessor

    }
}
