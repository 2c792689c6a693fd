/*
 * Hosts a TabbedControlToolStripDragButtonControl label in a ToolStrip so a docking control's tab
 * title can be shown and dragged. Text, minimum width and width requests are passed through to the
 * hosted control. The hosted control gets a back-reference to this item and asks it whether the
 * tab is selected when it paints. Once a TabbedDocumentControl is assigned, the label's bounds are
 * recomputed whenever this button's selected state flips.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    // =======================================================================
    internal class TabbedControlToolStripDragButton : ToolStripControlHost
    {
        /// <summary>
        /// AutoSize is turned off on the host item; the width comes from the hosted control's own
        /// bounds calculation, and the back-reference is set before any painting needs IsSelected.
        /// </summary>
        public TabbedControlToolStripDragButton( Controls.Docking.DockingControl DockControl )
            : base( new TabbedControlToolStripDragButtonControl( DockControl ) )
        {
            AutoSize = false;
            (Control as TabbedControlToolStripDragButtonControl).ButtonParent = this;
        }
        /// <summary>
        /// Same as the other constructor, but also registers the hosted control with the given
        /// component container.
        /// </summary>
        public TabbedControlToolStripDragButton( Controls.Docking.DockingControl DockControl, System.ComponentModel.IContainer container )
            : base( new TabbedControlToolStripDragButtonControl( DockControl, container ) )
        {
            AutoSize = false;
            (Control as TabbedControlToolStripDragButtonControl).ButtonParent = this;
        }
        public TabbedControlToolStripDragButtonControl ButtonControl
        {
            get { return Control as TabbedControlToolStripDragButtonControl; }
        }
        public override string Text
        {
            set { Control.Text = value; }
            get { return Control.Text; }
        }
        public string ButtonText
        {
            get { return ButtonControl.ButtonText; }
        }
        public int MinTabWidth
        {
            set { ButtonControl.MinTabWidth = value; }
            get { return ButtonControl.MinTabWidth; }
        }
        public int ResizeTabWidth( int iWantedTabWidth )
        {
            return ButtonControl.ResizeTabWidth( iWantedTabWidth );
        }

        public TabbedDocumentControl ControlContainer
        {
            get
            {
                return _container;
            }
            set
            {
                // Only the first assignment is stored and subscribed; later assignments are
                // ignored, and the subscription is removed in Dispose.
                if( _container == null )
                {
                    _container = value;
                    _container.SelectedControlChanged += new System.EventHandler( container_SelectedControlChanged );
                }
            }
        }
        /// <summary>
        /// True only when this item is the container's selected button and that container is itself
        /// the selected one; it is false before a container is assigned.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return (_container != null && this == _container.SelectedButton) &&
                    _container.SelectedContainer;
            }
        }

        #region Properties
        /// <summary>
        /// Gets or sets the <see cref="Color"/> of the TabButton back.
        /// </summary>
        /// <value>The back ground color of a <see cref="TabButton"/>.</value>
        public Color TabButtonBackColor
        {
            get
            {
                return _TabButtonBackColor;
            }
            set
            {
                _TabButtonBackColor = value;
            }
        }
        #endregion//////////////////////////////////////////////////////////

        /// <summary>
        /// Removing a newly created delegate works because delegate equality compares target and
        /// method, so this undoes the subscription made in ControlContainer.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
            if( disposing && _container != null )
            {
                _container.SelectedControlChanged -= new System.EventHandler(
                container_SelectedControlChanged );
            }
        }
        /// <summary>
        /// Compares the cached state with the fresh one, so CalculateBounds runs only when this
        /// button's selection actually changes, not on every selection change in the container.
        /// </summary>
        private void container_SelectedControlChanged( object sender, System.EventArgs e )
        {
            bool wasSelected = _bIsSelected;
            _bIsSelected = IsSelected;
            if( wasSelected != _bIsSelected )
                ButtonControl.CalculateBounds();
        }

        #region Private members
        private TabbedDocumentControl _container;
        /// <summary>
        /// The last selected state seen by container_SelectedControlChanged.
        /// </summary>
        private bool _bIsSelected;
        private Color _TabButtonBackColor;
        #endregion//////////////////////////////////////////////////////////
    }
}
