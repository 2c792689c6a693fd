/*
 * Declares two interfaces. IDockingPanels is indexed by DockingType and yields an
 * IDockingPanelCollection. That collection enumerates, counts and indexes IDockingPanel items by
 * position. It inserts new panels at an index, either plain or from persistance, and exposes a
 * persistance-change notification.
 */
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Windows.Forms.Resources;
using System.Collections.Generic;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public interface IDockingPanelCollection : IEnumerable<IDockingPanel>
    {
        IDockingPanel InsertPanel(int index);
        IDockingPanel InsertIPanelFromPersistance(int index);
        int Count
        {
            get;
        }
        IDockingPanel this[int index]
        {
            get;
        }
        void DockingControlPersistanceChanged();
    }

    public interface IDockingPanels
    {
        IDockingPanelCollection this[DockingType type]
        {
            get;
        }
    }
}
