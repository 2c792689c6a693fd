/*
 * Declares DockedContainerType, whose zero default is NotAssigned, and a collection interface over
 * IDockingControl items. The interface counts its items, and Add returns an IDockingControl for
 * the given Control.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public enum DockedContainerType
    {
        NotAssigned = 0,
        DockPanel = 1,
        FloatingForm = 2,
        TabbedDocument = 3,
        MDIForm = 4
    }

    public interface IDockedControlCollection : IEnumerable<IDockingControl>
    {
        IDockingControl Add(Control control);
        int Count
        {
            get;
        }
    }
}
