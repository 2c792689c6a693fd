using IxmeVex.Framework.Windows.Forms.General;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    // event fires when the contrainer changed the visible control count (needs)
    public delegate void VisibleControlCountChangedHandler(TabbedDocumentControl panel, string newVisibilityGroup, PersistanceManager Persistance);
}
