/*
 * Presents the document container's tab-group panels as ITabbedDocumentPanel objects. It does this
 * by forwarding every call to the wrapped TabbedDocumentControlCollection, which owns the panels
 * and their order. Count, the indexer and enumeration read that collection live, so panels it adds
 * or removes show up at once. InsertPanel creates panels through that collection as well.
 */
using System.Collections.Generic;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    public class TabbedDocumentContainerCollection : ITabbedDocumentControlCollection, IEnumerable<ITabbedDocumentPanel>
    {
        #region declarations
        private TabbedDocumentControlCollection _tabbedDocumentControls;
        #endregion

        #region construction
        public TabbedDocumentContainerCollection(TabbedDocumentControlCollection tabbedDocumentControls)
        {
            _tabbedDocumentControls = tabbedDocumentControls;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Passing false makes the collection return an existing panel whose PreferedPanelIndex
        /// equals index. A new panel is built and inserted in order only when no panel matches.
        /// </summary>
        public ITabbedDocumentPanel InsertPanel(int index)
        {
            return _tabbedDocumentControls.InsertPanel(index,false); 
        }
        #endregion

        #region properties
        public int Count
        {
            get { return _tabbedDocumentControls.Count; }
        }
        /// <summary>
        /// index is a position in the collection. It matches a panel's PreferedPanelIndex only
        /// after the collection has renumbered its panels from zero.
        /// </summary>
        public ITabbedDocumentPanel this[int index]
        {
            get { return _tabbedDocumentControls[index]; }
        }
        #endregion
        #region IEnumerable Members

        public IEnumerator<ITabbedDocumentPanel> GetEnumerator()
        {
            return new TabbedDocumentPanelEnumerator(_tabbedDocumentControls);
        }

        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new TabbedDocumentPanelEnumerator(_tabbedDocumentControls);
        }

        #endregion

        #region internal class TabbedDocumentPanelEnumerator
        /// <summary>
        /// Adapts the collection's TabbedDocumentControl enumerator to ITabbedDocumentPanel. Each
        /// instance takes its own enumerator when constructed, so separate enumerations keep
        /// separate positions.
        /// </summary>
        class TabbedDocumentPanelEnumerator : IEnumerator<ITabbedDocumentPanel>
        {
            IEnumerator<TabbedDocumentControl> _enumerator;

            public TabbedDocumentPanelEnumerator(TabbedDocumentControlCollection tabbedDocumentControls)
            {
                _enumerator=tabbedDocumentControls.GetEnumerator();
            }

            public ITabbedDocumentPanel Current
            {
                get { return _enumerator.Current; }
            }

            public void Dispose()
            {
                
            }

            object System.Collections.IEnumerator.Current
            {
                get { return _enumerator.Current; }
            }

            public bool MoveNext()
            {
                return _enumerator.MoveNext();
            }

            public void Reset()
            {
                _enumerator.Reset();
            }
        }
        #endregion
    }
}
