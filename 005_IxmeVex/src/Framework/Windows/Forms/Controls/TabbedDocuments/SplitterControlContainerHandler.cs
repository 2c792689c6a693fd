/*
 * Lays out a container's document controls in one row or column, with a thin WinForms Splitter
 * between each pair, and keeps each document's user-chosen share of the space. Adds, removes,
 * moves, layout requests and dock-style changes all go through RepositionControls. That method
 * trims or creates splitters to one fewer than the controls, restacks z-order, assigns dock
 * styles, sizes the controls from their RelativeSplitterSize percentages and then asks the
 * container to lay out. When a splitter drag ends, each TabbedDocumentControl's new size is turned
 * back into a percentage of the even share. Two flags stop relayout during a splitter drag and
 * while a relayout is already running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    // =======================================================================
    internal class SplitterControlContainerHandler : ICommonControlContainerHandler
    {
        #region Construction
        /// <summary>
        /// Subscribes to dock-style changes so the splitters can be turned to the new direction;
        /// the splitter list starts empty and AddRequiredSplitters fills it on the first relayout.
        /// </summary>
        public SplitterControlContainerHandler( TabbedDocumentControlContainer container )
        {
            _container = container;
            _bSplitterMoving = false;
            _splitters = new System.Collections.Generic.List<Splitter>();

            _container.ContainerDockStyleChanged += new EventHandler( _container_ContainerDockStyleChanged );
        }
        /// <summary>
        /// Splitters run across the stacking direction. A Top or Bottom container places documents
        /// side by side, so splitters dock Left and are 2 pixels wide. A Left or Right container
        /// stacks them, so splitters dock Top and are 2 pixels high. Any other container dock style
        /// leaves the splitters as they are.
        /// </summary>
        private void _container_ContainerDockStyleChanged( object sender, EventArgs e )
        {
            foreach( Control ctrl in _container.Controls )
            {
                if( ctrl is Splitter )
                {
                    switch( _container.ContainerDockStyle )
                    {
                        case DockStyle.Top:
                        case DockStyle.Bottom:
                            ctrl.Dock = DockStyle.Left;
                            ctrl.Width = 2;
                            break;
                        case DockStyle.Left:
                        case DockStyle.Right:
                            ctrl.Dock = DockStyle.Top;
                            ctrl.Height = 2;
                            break;
                    }
                }
            }
            // The documents must be re-docked to match the new splitter direction, so a full
            // relayout follows.
            RepositionControls();
        }
        #endregion///////////////////////////////////////////////////////////

        #region ICommonControlContainerHandler Members
        public void OnControlContainerAdded( Control control, int index )
        {
            // A control is added only if it is not already a child, so passing the same control
            // twice does not add it twice; the index is ignored because order comes from the
            // container's Items list.
            if( !_container.Controls.Contains( control ) )
                _container.Controls.Add( control );

            RepositionControls();
        }
        public void OnControlContainerRemoved( Control control )
        {
            _container.Controls.Remove( control );
            RepositionControls();
        }
        /// <summary>
        /// Nothing is moved directly here; RepositionControls rebuilds z-order and docking from the
        /// current Items order.
        /// </summary>
        public void OnControlContainerMoved( Control control, int oldIndex, int newIndex  )
        {
            RepositionControls();
        }
        public void RemoveAllControls()
        {
            System.Collections.Generic.List<Control> items = new System.Collections.Generic.List<Control>();
            // Children are collected first and removed in a second loop, so the Controls
            // collection is not changed while it is being enumerated; the owned splitters are then
            // disposed and forgotten, and the next relayout creates fresh ones.
            foreach( Control ctrl in _container.Controls )
            {
                if( ctrl != null || ctrl is Splitter )
                    items.Add( ctrl );
            }

            foreach( Control ctrl in items )
            {
                _container.Controls.Remove( ctrl );
            }

            foreach( Splitter splitter in _splitters )
                splitter.Dispose();
            _splitters.Clear();
        }
        public void LayoutControls()
        {
            RepositionControls();
        }
        #endregion //////////////////////////////////////////////////////////

        #region Private member functions
        private void RepositionControls()
        {
            // Returns at once during a splitter drag, so the user's resize is not overwritten. It
            // also returns when called again while a relayout is running, because the docking and
            // sizing below would otherwise restart it.
            if( _bSplitterMoving || _bRepositionLayoutActive )
                return;

            _bRepositionLayoutActive = true;

            // With no controls nothing is touched, including any splitters left over.
            System.Collections.Generic.List<Control> dockingControls = _container.Items.ControlList();
            if( dockingControls.Count > 0 )
            {
                // The splitter count is set to controls minus one before z-ordering, because
                // SetupZOrder pairs splitters with controls by index.
                RemoveUnusedSplitters( dockingControls );
                AddRequiredSplitters( dockingControls );

                // Z-order comes before docking because WinForms docks children from the back of
                // the z-order to the front, and this order decides where each control and splitter
                // lands.
                SetupZOrder( dockingControls );
                AssignDockStyles( dockingControls );

                // Sizes are applied after docking so each Left- or Top-docked control keeps the
                // width or height set here, while the last Fill control takes whatever remains.
                ResizeControls( dockingControls );

                _container.LocalPerformLayout();
            }
            _bRepositionLayoutActive = false;
        }
        /// <summary>
        /// Removes any excess splitters.
        /// </summary>
        private void RemoveUnusedSplitters( System.Collections.Generic.List<Control> dockingControls )
        {
            // Keeps exactly dockingControls.Count - 1 splitters and drops the newest ones first;
            // for example, 4 splitters with 3 controls removes one, and a single control removes
            // them all.
            while( _splitters.Count > (dockingControls.Count-1) )
            {
                Splitter splitter = _splitters[_splitters.Count-1];
                _splitters.Remove( splitter );
                _container.Controls.Remove( splitter );

                // The handler created these splitters and owns them, so they are detached and
                // disposed rather than kept for reuse.
                splitter.Parent = null;
                splitter.Dispose();
            }
        }
        /// <summary>
        /// Goes through the list of docking controls and manually resizes their
        /// widths appropriately.
        /// </summary>
        private void ResizeControls( System.Collections.Generic.List<Control> dockingControls )
        {
            Rectangle containerBounds = _container.Bounds;

            // Percentages are rescaled first so that they average 100 across the controls before
            // they are applied.
            CorrectRelativeSplitterSize( dockingControls );
            DockStyle style = _container.ContainerDockStyle;
            switch( style )
            {
                case DockStyle.Left:
                case DockStyle.Right:
                {
                    // Each control gets an even share scaled by its percentage: a 600-pixel-high
                    // container with 3 controls gives 200 each, and a control with
                    // RelativeSplitterSize 150 gets 300.
                    int height = (containerBounds.Height) / dockingControls.Count;

                    int totalHeight = containerBounds.Y;
                    foreach( Control ctrl in dockingControls )
                    {
                        // Check for user picked sizes
                        TabbedDocumentControl tabbedCtrl = ctrl as TabbedDocumentControl;
                        // Controls that are not a TabbedDocumentControl get the plain even share.
                        if( tabbedCtrl != null )
                            ctrl.Height = (height * tabbedCtrl.RelativeSplitterSize) / 100;
                        else
                            ctrl.Height = height;

                        totalHeight += height;
                    }
                    break;
                }
                case DockStyle.Top:
                case DockStyle.Bottom:
                {
                    int width = containerBounds.Width / dockingControls.Count;

                    int totalWidth = containerBounds.X;
                    foreach( Control ctrl in dockingControls )
                    {
                        // Check for user picked sizes
                        TabbedDocumentControl tabbedCtrl = ctrl as TabbedDocumentControl;
                        if( tabbedCtrl != null )
                            ctrl.Width = (width * tabbedCtrl.RelativeSplitterSize) / 100;
                        else
                            ctrl.Width = width;

                        totalWidth += width;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Calling BringToFront in list order gives, from back to front: control 0, splitter 0,
        /// control 1, splitter 1, and so on to the last control. Docking follows that order, so
        /// each splitter sits right after its control and the last control fills the rest.
        /// </summary>
        private void SetupZOrder( System.Collections.Generic.List<Control> dockingControls )
        {
            // Reset the z-orders
            for( int counter = 0; counter < dockingControls.Count; counter++ )
            {
                dockingControls[counter].BringToFront();
                if( counter < _splitters.Count )
                    _splitters[counter].BringToFront();
            }
        }
        /// <summary>
        /// Every control but the last docks against the leading edge: Left for a Top or Bottom
        /// container and Top for a Left or Right one. The last control is Fill, so the row always
        /// covers the container; other container styles leave the leading controls at None.
        /// </summary>
        private void AssignDockStyles( System.Collections.Generic.List<Control> dockingControls )
        {
            // Setup the dock styles
            DockStyle dockStyle = DockStyle.None;
            int counter         = 0;

            switch( _container.ContainerDockStyle )
            {
                case DockStyle.Top:
                case DockStyle.Bottom:
                    dockStyle = DockStyle.Left;
                    break;
                case DockStyle.Left:
                case DockStyle.Right:
                    dockStyle = DockStyle.Top;
                    break;
            }

            // Setup the docking for the controls
            foreach( Control ctrl in dockingControls )
            {
                if( counter == dockingControls.Count - 1 )
                    ctrl.Dock = DockStyle.Fill;
                else
                    ctrl.Dock = dockStyle;

                counter++;
            }
        }
        /// <summary>
        /// Creates splitters until there is one fewer than the controls, turns them in the same
        /// direction as the dock-style handler does, and hooks their drag events so that user
        /// resizes are recorded.
        /// </summary>
        private void AddRequiredSplitters( System.Collections.Generic.List<Control> dockingControls )
        {
            while( _splitters.Count < (dockingControls.Count-1) )
            {
                Splitter splitter = new Splitter();
                splitter.BackColor = SystemColors.InactiveBorder;
                splitter.SplitterMoved += new SplitterEventHandler( Splitter_SplitterMoved );
                splitter.SplitterMoving += new SplitterEventHandler( Splitter_SplitterMoving );

                switch( _container.ContainerDockStyle )
                {
                    case DockStyle.Top:
                    case DockStyle.Bottom:
                        splitter.Dock = DockStyle.Left;
                        splitter.Width = 2;
                        break;
                    case DockStyle.Left:
                    case DockStyle.Right:
                        splitter.Dock = DockStyle.Top;
                        splitter.Height = 2;
                        break;
                }

                // Each new splitter is appended to Controls; SetupZOrder later moves it between
                // the controls it separates.
                splitter.Visible = true;
                _container.Controls.Add( splitter );
                _splitters.Add( splitter );
            }
        }
        /// <summary>
        /// Clears the drag flag and stores each TabbedDocumentControl's current size as a
        /// percentage of the even share, without relaying out. For example, a 600-pixel container
        /// with 3 controls has a share of 200, so a control now 250 high stores 125.
        /// </summary>
        private void Splitter_SplitterMoved( object sender, SplitterEventArgs e )
        {
            _bSplitterMoving             = false;
            System.Collections.Generic.List<Control> dockingControls    = _container.Items.ControlList();
            Rectangle containerBounds    = _container.Bounds;
            switch( _container.ContainerDockStyle )
            {
                case DockStyle.Left:
                case DockStyle.Right:
                {
                    int height = containerBounds.Height / dockingControls.Count;
                    foreach( Control ctrl in dockingControls )
                    {
                        int calculatedHeight = ctrl.Height;

                        // Set the percentage size of this control
                        TabbedDocumentControl tabbedCtrl = ctrl as TabbedDocumentControl;
                        if( tabbedCtrl != null )
                            tabbedCtrl.RelativeSplitterSize = (calculatedHeight * 100)/height;
                    }
                	break;
                }
                case DockStyle.Top:
                case DockStyle.Bottom:
                {
                    int width = containerBounds.Width / dockingControls.Count;
                    foreach( Control ctrl in dockingControls )
                    {
                        int calculatedSize = ctrl.Width;

                        // Set the percentage size of this control
                        TabbedDocumentControl tabbedCtrl = ctrl as TabbedDocumentControl;
                        if( tabbedCtrl != null )
                            tabbedCtrl.RelativeSplitterSize = (calculatedSize * 100)/width;
                    }
                    break;
                }
            }
        }
        private void Splitter_SplitterMoving( object sender, SplitterEventArgs e )
        {
            // Blocks RepositionControls from here until SplitterMoved, so a mid-drag layout
            // request cannot undo the user's resize.
            _bSplitterMoving = true;
        }
        /// <summary>
        /// Rescales the percentages so they average 100. It sums them, divides by the number of all
        /// controls (non-tabbed controls count but add nothing) and multiplies each by 100/average.
        /// For example, 150 and 90 average 120 and become 125 and 75; integer division truncates.
        /// </summary>
        private void CorrectRelativeSplitterSize( System.Collections.Generic.List<Control> tabbedControlsContainer )
        {
            int relativeSplitterSizeTotal = 0;
            foreach( Control ctrl in tabbedControlsContainer )
            {
                TabbedDocumentControl tabbedDoc = ctrl as TabbedDocumentControl;
                if( tabbedDoc != null )
                    relativeSplitterSizeTotal += tabbedDoc.RelativeSplitterSize;
            }

            int average = relativeSplitterSizeTotal/tabbedControlsContainer.Count;
            foreach( Control ctrl in tabbedControlsContainer )
            {
                TabbedDocumentControl tabbedDoc = ctrl as TabbedDocumentControl;
                if( tabbedDoc != null )
                {
                    tabbedDoc.RelativeSplitterSize = tabbedDoc.RelativeSplitterSize * 100 / average;
                }
            }
        }
        #endregion///////////////////////////////////////////////////////////

        #region Private member variables
        /// <summary>
        /// One splitter per gap between controls, held in the order SetupZOrder pairs them.
        /// </summary>
        System.Collections.Generic.List<Splitter> _splitters;
        TabbedDocumentControlContainer _container;
        /// <summary>
        /// True from SplitterMoving until SplitterMoved.
        /// </summary>
        bool _bSplitterMoving;
        /// <summary>
        /// True while RepositionControls is running, so nested calls return at once.
        /// </summary>
        bool _bRepositionLayoutActive;
        #endregion///////////////////////////////////////////////////////////
    }
}
