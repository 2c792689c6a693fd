using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    /*
     * handler interface was used by the tabbedDocumentPanel and the mdi form
     * The common controlcontainers shares theyr control with the panel
     * When the panel occurs to remved all shared controls there must be a 
     * handler to remove the appropriate control from the form
     */
    public interface ICommonControlContainerHandler
    {
        void OnControlContainerAdded(Control control, int index);
        void OnControlContainerRemoved(Control control);
        void OnControlContainerMoved(Control control, int oldIndex, int newIndex);
        void RemoveAllControls();
        void LayoutControls();
    }
}
