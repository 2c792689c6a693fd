/*
 * Collection interface over ITabbedDocumentPanel items. It can be enumerated, counted and indexed
 * by position, and it inserts a new panel at a given index.
 */
using System.Collections.Generic;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    public interface ITabbedDocumentControlCollection : IEnumerable<ITabbedDocumentPanel>
    {
        ITabbedDocumentPanel InsertPanel(int index);
        int Count
        {
            get;
        }
        ITabbedDocumentPanel this[int index]
        {
            get;
        }
    }
}
