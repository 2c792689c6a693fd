using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments;
using IxmeVex.Framework.Windows.Forms.Resources;
using IxmeVex.Framework.Windows.Forms.MDI;

namespace IxmeVex.Framework.Windows.Forms.General
{
    /* the persitance states of the manager context
     * every client of the persitance manager channel can query these to know
     * what's about to go on
     */
    public enum PersistanceManagerStates
    {
        NoActiveState = 0,
        LoadNewStateBegin = 1,
        LoadDockStateFromSource,
        LoadRestoreFrame,
        LoadRestoreToolbars,
        LoadRestorePanels,
        LoadNewStateEnd,
        UnloadStateBegin,
        SaveDockStateToSource,
        UnloadStateEnd,
        UnloadStateAborted,
        ReloadBegin,
        InitialLoadRestoreFrame,
        LoadNewStateAborted,
        UnloadStartedClose,
        ReloadEnd
    };
}
