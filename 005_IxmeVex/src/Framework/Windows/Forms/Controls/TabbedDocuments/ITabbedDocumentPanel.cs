/*
 * Interface for a tabbed document panel. It exposes its TabbedDocumentCollection items, a readable
 * and writable integer relative splitter size, and a readable and writable boolean
 * SelectedContainer flag.
 */
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Windows.Forms.Resources;
using IxmeVex.Framework.Windows.Forms.MDI;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    public interface ITabbedDocumentPanel
    {
        TabbedDocumentCollection Items
        {
            get;
        }
        int RelativeSplitterSize
        {
            get;
            set;
        }
        bool SelectedContainer
        {
            get;
            set;
        }
    }
}
