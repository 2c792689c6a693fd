/*
 * Tracks when a workspace is loading, unloading or reloading, and moves docked window layout data
 * to and from a storage object. FirePersistanceStateChangeEvent is the single entry point. It
 * updates three flags and the cached ScreensControlData for the incoming state, then raises
 * PersistanceStateChanged with a new args object. While the event runs, handlers can read
 * DiscardLayoutChanges, WorkspaceLoaded, WorkspaceReloadActive and ScreensPersistance, and
 * CurrentEvent is set only for the length of each raise. The form state events only pass their
 * arguments through and change none of this state.
 */
using System.Windows.Forms;

using IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization;
using IxmeVex.Framework.Windows.Forms.UDEDockedControls;
using IxmeVex.Framework.Windows.Forms.Docking;

using UDENetCOMLib.UDELib.Serialization;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class PersistanceManager
    {
        public delegate void PersistanceStateChangeEventHandler(object storageobject, PersistanceManagerEventArgs e);
        public delegate void WindowsFormStateChangeEventHandler(object storageobject, FormWindowState eFormState);
        public event PersistanceStateChangeEventHandler PersistanceStateChanged;
        public event WindowsFormStateChangeEventHandler WindowsFormStateWillChange;
        public event WindowsFormStateChangeEventHandler WindowsFormStateChanged;

        /// <summary>
        /// Set by the load, unload and reload begin states and cleared by the matching end states;
        /// the aborted states never clear it.
        /// </summary>
        bool _bDiscardLayoutChanges;
        bool _bWorkspaceLoaded;
        bool _bWorkspaceReloadActive;

        /// <summary>
        /// Holds the last layout read by LoadDockStateFromSource; LoadNewStateBegin sets it to null
        /// so a new workspace never sees the previous layout.
        /// </summary>
        ScreensControlData _screenControlData;
        /// <summary>
        /// Non-null only while OnPersistanceStateChanged is invoking handlers.
        /// </summary>
        PersistanceManagerEventArgs _eCurrentEventArgs;

        public PersistanceManager()
        {
            _bDiscardLayoutChanges = false;
            _bWorkspaceLoaded = false;
            _bWorkspaceReloadActive = false;
        }

        #region Public Accessors
        public ScreensControlData ScreensPersistance { get { return _screenControlData; } }
        #endregion

        #region Permanence Manager Methods
        /// <summary>
        /// Each case sets its flags before raising the event, so handlers already see the new
        /// values. Only the two dock-state cases use storageObject; every other case raises with a
        /// null sender.
        /// </summary>
        public void FirePersistanceStateChangeEvent(PersistanceManagerStates eNewState, PersistStateStgObject storageObject, bool bFromUDEFramework)
        {
            PersistanceManagerEventArgs e = new PersistanceManagerEventArgs(eNewState, this, bFromUDEFramework);

            switch (eNewState)
            {
                case PersistanceManagerStates.LoadNewStateBegin:
                    _screenControlData = null;          // Kill any prior persistant data that may be hanging around now
                    _bDiscardLayoutChanges = true;
                    OnPersistanceStateChanged(null, e);
                    break;
                case PersistanceManagerStates.UnloadStateBegin:
                    _bDiscardLayoutChanges = true;
                    OnPersistanceStateChanged(null, e);
                    break;
                case PersistanceManagerStates.ReloadBegin:
                    _bWorkspaceReloadActive = true;
                    _bDiscardLayoutChanges = true;
                    OnPersistanceStateChanged(null, e);
                    break;
                case PersistanceManagerStates.ReloadEnd:
                    _bWorkspaceReloadActive = false;
                    _bDiscardLayoutChanges = false;
                    OnPersistanceStateChanged(null, e);
                    // The same args object is raised a second time with NoActiveState to tell
                    // listeners the sequence is over, so a handler that kept e will see its state
                    // change.
                    e._PersistanceState = PersistanceManagerStates.NoActiveState;
                    OnPersistanceStateChanged(null, e);
                    break;

                case PersistanceManagerStates.UnloadStartedClose:
                    OnPersistanceStateChanged(null, e);
                    break;
                case PersistanceManagerStates.LoadNewStateEnd:
                case PersistanceManagerStates.UnloadStateEnd:
                    // WorkspaceLoaded changes only for ends that come from the framework:
                    // LoadNewStateEnd sets it true and UnloadStateEnd sets it false. An end from
                    // elsewhere leaves WorkspaceLoaded as it is but still clears the discard flag.
                    if (bFromUDEFramework)
                    {
                        _bWorkspaceLoaded = (eNewState == PersistanceManagerStates.LoadNewStateEnd);
                    }
                    _bDiscardLayoutChanges = false;
                    OnPersistanceStateChanged(null, e);
                    e._PersistanceState = PersistanceManagerStates.NoActiveState;
                    OnPersistanceStateChanged(null, e);
                    break;
                // The layout is read before the event is raised, so handlers can reach it through
                // ScreensPersistance; the as cast yields null if the result is not a
                // ScreensControlData.
                case PersistanceManagerStates.LoadDockStateFromSource:
                    using (PersistanceXMLManagerObject xmlManagerObject = new PersistanceXMLManagerObject(storageObject))
                    {
                        _screenControlData = xmlManagerObject.Deserialize(typeof(ScreensControlData)) as ScreensControlData;
                    }
                    OnPersistanceStateChanged(storageObject, e);
                    break;
                // Handlers run first; after that, a newly constructed ScreensControlData(true) is
                // written to the storage object.
                case PersistanceManagerStates.SaveDockStateToSource:
                    OnPersistanceStateChanged(storageObject, e);
                    using (PersistanceXMLManagerObject xmlManagerObject = new PersistanceXMLManagerObject(storageObject))
                    {
                        ScreensControlData persistedScreens = new ScreensControlData(true);
                        xmlManagerObject.Serialize(persistedScreens);
                    }
                    break;
                case PersistanceManagerStates.LoadRestoreFrame:
                case PersistanceManagerStates.LoadRestoreToolbars:
                case PersistanceManagerStates.LoadRestorePanels:
                case PersistanceManagerStates.InitialLoadRestoreFrame:
                    OnPersistanceStateChanged(null, e);
                    break;
                // The aborted states raise no event and change no flags, so DiscardLayoutChanges
                // stays true from the begin state.
                case PersistanceManagerStates.UnloadStateAborted:
                case PersistanceManagerStates.LoadNewStateAborted:
                    break;
            }
        }

        public void OnPersistanceStateChanged(object managerObject, PersistanceManagerEventArgs e)
        {
            // set local access to the event args for this event - allows handlers to access it while the event is raised
            _eCurrentEventArgs = e;
            if (PersistanceStateChanged != null)
                PersistanceStateChanged(managerObject, e);

            // remove this because it's only needed during the event
            _eCurrentEventArgs = null;
        }

        /// <summary>
        /// FirePersistanceStateChangeEvent never raises the two form state events; other callers
        /// must raise them.
        /// </summary>
        public void OnWindowsFormStateWillChange(object storageobject, FormWindowState eFormState)
        {
            if (WindowsFormStateWillChange != null)
                WindowsFormStateWillChange(storageobject, eFormState);
        }

        public void OnWindowsFormStateChanged(object storageobject, FormWindowState eFormState)
        {
            if (WindowsFormStateChanged != null)
                WindowsFormStateChanged(storageobject, eFormState);
        }
        #endregion

        #region Accessors
        public bool DiscardLayoutChanges
        {
            get { return _bDiscardLayoutChanges; }
        }
        public bool WorkspaceLoaded
        {
            get { return _bWorkspaceLoaded; }
        }
        public bool WorkspaceReloadActive
        {
            get { return _bWorkspaceReloadActive; }
        }
        public PersistanceManagerEventArgs CurrentEvent
        {
            get { return _eCurrentEventArgs; }
        }
        #endregion
    }
}
