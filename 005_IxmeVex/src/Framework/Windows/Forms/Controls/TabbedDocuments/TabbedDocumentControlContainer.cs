/*
 * Holds groups of tabbed documents and hands adding, removing, moving and laying out those groups
 * to a splitter container handler, which runs on every layout pass once construction has finished.
 * Layout suspend, resume and perform calls only go through while the docking manager's global flag
 * is on. A drag handler watches the padded edge strip, and when a splitter drag ends the control
 * grows or shrinks along its docking side, never below MinimumSize. It also reports whether new
 * horizontal or vertical groups may be created or a document moved between groups, and finds the
 * visible group under a screen point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    public class TabbedDocumentControlContainer : UserControl, IDragMouseEvents
    {
		#region Member Variables
	
		TabbedDocumentControlCollection _tabbedDocumentControls;
		TabbedDocumentContainerCollection _tabbedDocumentContainerInterface;
		/// <summary>
		/// Starts as Top; the group-creation rules, the splitter resize and SetPadding all read
		/// this value rather than Control.Dock.
		/// </summary>
		DockStyle _dockStyle = DockStyle.Top;
		ICommonControlContainerHandler _splitterContainerHandler;
		DragHandler _dragHandler;
		SplitterDragHandler _splitterDragHandler;
		PaddingDrawHandler _paddingDrawHandler;
        const int MaxInitialDockSize = 200;

        public const int SplitterWidth = 2;
		const int PaddingWidth = 2;

		/// <summary>
		/// Set to true only at the end of the constructor, so layout passes raised earlier, for
		/// example by InitializeComponent, skip LayoutControls while the collection and drag
		/// handlers are still being built.
		/// </summary>
		bool _initialised = false;
		ContextMenuStrip _GuiMenuStrip;
		DockingManagerControl _manager;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Create/Dispose
        public TabbedDocumentControlContainer(DockingManagerControl Manager)
        {
			// Created before the control list so that the OnControlContainer* forwarders already
			// have a target.
			_splitterContainerHandler = new SplitterControlContainerHandler(this);

			InitializeComponent();

			InitializeControlList();

			_manager = Manager;

			// HitTestSizeArea decides which mouse positions count as the resizable edge; only
			// those can start a splitter drag.
			_dragHandler = new DragHandler(this, new DragHandlerHitTester(HitTestSizeArea));
			_splitterDragHandler = new SplitterDragHandler(_dragHandler, 
				SplitterDragHandlerDirection.EastWest);
			_splitterDragHandler.EndSplitterDrag +=new 
				SplitterDragEndHandler(_splitterDragHandler_EndSplitterDrag);
			_paddingDrawHandler= new PaddingDrawHandler(this);
			
			_initialised = true;

            // Runs after _initialised is set, so the first group is laid out normally and the
            // container never starts out empty.
            _tabbedDocumentControls.InsertPanel(0, false);
		}

		private void InitializeControlList()
		{
			_tabbedDocumentControls = new TabbedDocumentControlCollection(this);
			_tabbedDocumentContainerInterface = new TabbedDocumentContainerCollection(_tabbedDocumentControls);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Public Properties
		public DockingManagerControl Manager { get { return _manager; } }
		#endregion

		#region Public Methods
		/// <summary>
		/// These Local* helpers do nothing while GlobalLayoutChangesEnabled is false, so a suspend
		/// and its matching resume must see the same flag value to stay balanced.
		/// </summary>
		public void LocalSuspendLayout()
		{
			if(_manager.GlobalLayoutChangesEnabled)
			{
                this.SuspendLayout();
			}
		}

		public void LocalResumeLayout(bool performLayout)
		{
			if(_manager.GlobalLayoutChangesEnabled)
			{
                this.ResumeLayout(performLayout);
			}
        }

		public void LocalPerformLayout()
		{
			if(_manager.GlobalLayoutChangesEnabled)
			{
                this.PerformLayout();
			}
		}

		/// <summary>
		/// The manager is marked modified even when the flag stops the resume from doing anything.
		/// </summary>
		public void LocalResumeLayoutModified(bool performLayout)
		{
            LocalResumeLayout(performLayout);
			_manager.SetFrameworkModified();
		}

		public void OnControlContainerAdded(Control control, int index)
		{
			_splitterContainerHandler.OnControlContainerAdded(control, index);
		}

		public void OnControlContainerRemoved(Control control)
		{
            _splitterContainerHandler.OnControlContainerRemoved(control);
		}

		public void OnControlContainerMoved(Control control, int oldIndex, int newIndex)
		{
            _splitterContainerHandler.OnControlContainerMoved(control, oldIndex, newIndex);
		}

		public void RemoveAllControls()
		{
			_splitterContainerHandler.RemoveAllControls();
		}

		public void LayoutControls()
		{
            _splitterContainerHandler.LayoutControls();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			if(_initialised)
			{
				LayoutControls();
			}
			base.OnLayout (e);
		}

		/// <summary>
		/// With exactly one group this is always true. With more, it is true only when docked Left
		/// or Right, so groups already side by side keep their orientation. With zero groups it is
		/// false.
		/// </summary>
		public bool CanCreateNewHorizontalTabGroup
		{
			get
			{
				if(Items.Count == 1) return true;

				if(Items.Count > 1)
				{
					switch(ContainerDockStyle)
					{
						case DockStyle.Left:
						case DockStyle.Right:
							return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Mirrors CanCreateNewHorizontalTabGroup: one group gives true, and several give true only
		/// for Top or Bottom docking.
		/// </summary>
		public bool CanCreateNewVerticalTabGroup
		{
			get
			{
				if(Items.Count == 1) return true;

				if(Items.Count > 1)
				{
					switch(ContainerDockStyle)
					{
						case DockStyle.Top:
						case DockStyle.Bottom:
							return true;
					}
				}
				return false;
			}
		}

		public bool CanMoveToPreviousTabGroup(TabbedDocumentControl control)
		{
			// With a single group the collection is never asked, because there is no other group
			// to move to.
			return (Items.Count > 1) && Items.CanMoveToPreviousTabGroup(control);
		}

		public bool CanMoveToNextTabGroup(TabbedDocumentControl control)
		{
			return (Items.Count > 1) && Items.CanMoveToNextTabGroup(control);
        }

        public DockStyle ContainerDockStyle
        {
            get { return _dockStyle; }
            set
            {
                // The event is raised only on a real change, so setting the same style twice
                // notifies once.
                if (_dockStyle != value)
                {
                    _dockStyle = value;
                    if (ContainerDockStyleChanged != null)
                    {
                        System.EventArgs E = new EventArgs();
                        ContainerDockStyleChanged(this, E);
                    }
                }
            }
        }

        /// <summary>
        /// Reads Control.Dock, not ContainerDockStyle. It is height for Top and Bottom, width for
        /// Left and Right, and 0 for Fill or None; the setter ignores those two cases.
        /// </summary>
        public int Dimension
        {
            get
            {
                int dimension = 0;
                switch (this.Dock)
                {
                    case DockStyle.Bottom:
                        dimension = this.Height;
                        break;
                    case DockStyle.Left:
                        dimension = this.Width;
                        break;

                    case DockStyle.Right:
                        dimension = this.Width;
                        break;
                    case DockStyle.Top:
                        dimension = this.Height;
                        break;
                }

                return dimension;
            }
            set
            {
                switch (this.Dock)
                {
                    case DockStyle.Bottom:
                        this.Height = value;
                        break;

                    case DockStyle.Left:
                        this.Width = value;
                        break;

                    case DockStyle.Right:
                        this.Width = value;
                        break;

                    case DockStyle.Top:
                        this.Height = value;
                        break;
                }
            }
        }
		#endregion

		#region Properties / Events
		public TabbedDocumentControlCollection Items
		{
			get { return _tabbedDocumentControls; }
        }

        public ToolStripRenderer Renderer
        {
            get
            {
                return _tabbedDocumentControls.Renderer;
            }

            set
            {
                _tabbedDocumentControls.Renderer = value;
            }
        }

        public ContextMenuStrip GuiMenuStrip
        {
            get { return _GuiMenuStrip; }
            set { _GuiMenuStrip = value; }
        }

        /// <summary>
        /// Converts the point to client coordinates once, then returns the first visible group in
        /// collection order whose bounds contain it, or null when none does.
        /// </summary>
        public TabbedDocumentControl GetContainerAtPoint(Point pointInScreen)
        {
            Point pointInClient = this.PointToClient(pointInScreen);
            for (int i = 0; i < Items.Count; i++)
            {
                TabbedDocumentControl tabDoc = Items[i];
                if (tabDoc.Visible)
                {
                    if (tabDoc.Bounds.Contains(pointInClient))
                    {
                        return tabDoc;
                    }
                }
            }
            return null;
        }
		#endregion

		#region Sizing Support

		/// <summary>
		/// The drag delta is added for Top and Left docking and subtracted for Bottom and Right,
		/// where the dragged edge faces the other way. For example, a Bottom-docked panel 150 high
		/// with size -30 becomes 180. The second assignment clamps the result to MinimumSize.
		/// </summary>
		void _splitterDragHandler_EndSplitterDrag(SplitterDragHandler sender, int size)
		{
			using(new RedrawStopper(this.ParentForm, true))
			{
                switch (ContainerDockStyle)
                {
                    case DockStyle.Bottom:
                        this.Height -= size;
                        this.Height = Math.Max(this.MinimumSize.Height, this.Height);
                        break;
                    case DockStyle.Left:
                        this.Width += size;
                        this.Width = Math.Max(this.MinimumSize.Width, this.Width);
                        break;

                    case DockStyle.Right:
                        this.Width -= size;
                        this.Width = Math.Max(this.MinimumSize.Width, this.Width);
                        break;

                    case DockStyle.Top:
                        this.Height += size;
                        this.Height = Math.Max(this.MinimumSize.Height, this.Height);
                        break;
                }
            }
        }
		#endregion

		#region Hit Testing

		/// <summary>
		/// Tests only the sides with non-zero padding, so with no padding it returns false and no
		/// drag can start. With a 300x200 client and Padding.Right 5, the right strip covers x from
		/// 295 to 299.
		/// </summary>
		bool HitTestSizeArea(Point point)
		{
			if(this.Padding.Right > 0)
			{
				Rectangle r = this.ClientRectangle;
				Rectangle rSize = new Rectangle(
					r.Right - this.Padding.Right, r.Top, 
					this.Padding.Right, r.Bottom);
				if(rSize.Contains(point))
				{
					return true;
				}
			}
			
			if(this.Padding.Left > 0)
			{
				Rectangle r = this.ClientRectangle;
				Rectangle rSize = new Rectangle(
					r.Left, r.Top, 
					this.Padding.Left, r.Bottom);
				if(rSize.Contains(point))
				{
					return true;
				}
			}
			
			if(this.Padding.Top > 0)
			{
				Rectangle r = this.ClientRectangle;
				// The width and height given here are r.Right and r.Top plus Padding.Top, and they
				// equal the strip size only while the client origin is 0,0.
				Rectangle rSize = new Rectangle(
					r.Left, r.Top, 
					r.Right, r.Top + this.Padding.Top);
				if(rSize.Contains(point))
				{
					return true;
				}
			}
			
			if(this.Padding.Bottom > 0)
			{
				Rectangle r = this.ClientRectangle;
				Rectangle rSize = new Rectangle(
					r.Left, r.Bottom - this.Padding.Bottom, 
					r.Right, r.Bottom);
				if(rSize.Contains(point))
				{
					return true;
				}
			}

			return false;
		}
		#endregion

		#region Padding Support
		/// <summary>
		/// Puts a 5-pixel strip on the side away from the docked edge, which is the strip
		/// HitTestSizeArea tests. A Top-docked panel gets bottom padding, so dragging its lower
		/// edge resizes it.
		/// </summary>
		private void SetPadding()
		{
            switch (ContainerDockStyle)
            {
                case DockStyle.Bottom:
                    this.Padding = new Padding(0, 5, 0, 0);
                    break;

                case DockStyle.Left:
                    this.Padding = new Padding(0, 0, 5, 0);
                    break;

                case DockStyle.Right:
                    this.Padding = new Padding(5, 0, 0, 0);
                    break;

                case DockStyle.Top:
                    this.Padding = new Padding(0, 0, 0, 5);
                    break;
            }
		}
		#endregion

		#region ITabbedDocumentContainerControl Members

		/// <summary>
		/// Wraps the same collection the Items property returns, so changes through either view
		/// affect the same groups.
		/// </summary>
		public ITabbedDocumentControlCollection CollectionInterface
		{
			get { return _tabbedDocumentContainerInterface; }
		}
		#endregion

		#region IDragMouseEvents Members

		/// <summary>
		/// These explicit interface events forward to the control's own mouse events, so the drag
		/// handler receives this control's input without a separate event source.
		/// </summary>
		event MouseEventHandler IDragMouseEvents.MouseDown
		{ 
			add{ this.MouseDown += value;}
			remove { this.MouseDown -= value;}
		}

		event MouseEventHandler IDragMouseEvents.MouseUp
		{ 
			add{ this.MouseUp += value;}
			remove { this.MouseUp -= value;}
		}

		event MouseEventHandler IDragMouseEvents.MouseMove
		{ 
			add{ this.MouseMove += value;}
			remove { this.MouseMove -= value;}
		}

		event EventHandler IDragMouseEvents.MouseLeave
		{ 
			add{ this.MouseLeave += value;}
			remove { this.MouseLeave -= value;}
		}

		event EventHandler IDragMouseEvents.Click
		{ 
			add{ this.Click += value;}
			remove { this.Click -= value;}
		}

		event EventHandler IDragMouseEvents.DoubleClick
		{
			add { this.DoubleClick += value; }
			remove { this.DoubleClick -= value; }
		}
		#endregion

		#region Events
        /// <summary>
        /// Raised only by the ContainerDockStyle setter, after the new style has been stored.
        /// </summary>
        public event EventHandler ContainerDockStyleChanged;
		#endregion

		#region Control Override
		/// <summary>
		/// Creates the components container that Dispose releases.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "TabbedDocumentControlContainer";

		}
		#endregion
	}
}
