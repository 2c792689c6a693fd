/*
 * A flow panel placed inside a GtqConfigBlock that shows the blocks of that block's child
 * container. The constructor reads the child container from the parent block's COM object, sizes
 * the panel to fit inside the parent block, and hooks drag handlers from the base class. Layout
 * properties such as AutoSize are applied when the control is created. Insertions are routed down
 * the tree: a block joins this panel when its COM parent container is this panel's container,
 * otherwise each nested GtqConfigBlock is asked in turn.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using UDELib;
using IxmeVex.UEC.COMSupport;

namespace IxmeVex.UEC
{
	/// <summary>
	/// Summary description for ConfigChildPanel.
	/// </summary>
	public class GtqConfigChildPanel : GtqConfigPanelBase
	{
		#region private members

		private GtqConfigBlock m_Parent;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

		#endregion



		#region constructors & destructor

		public GtqConfigChildPanel(GtqConfigBlock parent)
		{
			m_Parent = parent;
            // The base property setter also passes the value through RefCounting.AddRef.
            IGtqConfigBlockCont = RefCounting.AddRef<IGtqConfigBlockCont>(m_Parent.IGtqConfigBlock.GetChilds());
            // Fits the panel inside the parent block. For example, parent width 400, parent
            // padding 5 on each side and margins 3 on each side give 400 - 5 - 5 - 3 - 3 = 384.
            Width = m_Parent.Width - m_Parent.Padding.Left - m_Parent.Padding.Right - Margin.Left - Margin.Right;
            DragDrop += GtqConfigChildPanel_DragDrop;
            DragEnter += GtqConfigPanel_DragEnter;
            DragOver += GtqConfigPanel_DragOver;
		}

        #endregion



		#region properties

		public override GtqConfigRootPanel RootPanel
		{
			get
			{
			    // Returns null while the parent block is not inside a panel. Otherwise it walks up
			    // recursively through the nested panels to the root.
			    return m_Parent.ParentPanel != null ? m_Parent.ParentPanel.RootPanel : null;
			}
		}

		public GtqConfigBlock ParentBlock
		{
			get
			{
				return m_Parent;
			}
		}

		#endregion



		#region overridden methods

        protected override void OnCreateControl()
        {
            // Minimum and maximum width are equal, so AutoSize can only change the height. An
            // empty panel shrinks to its vertical padding.
            MinimumSize = new Size(Width, Padding.Top + Padding.Bottom);
            MaximumSize = new Size(Width, int.MaxValue);

            InitializeComponent();

            FlowDirection = FlowDirection.TopDown;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            base.OnCreateControl();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // The test is for exact types (GetType ==), so subclasses of either control are not
            // resized.
            foreach (Control tmpControl in Controls)
                if (tmpControl.GetType() == typeof(GtqConfigBlock))
                    ((GtqConfigBlock)tmpControl).ResizeToFit();
                else if (tmpControl.GetType() == typeof(DragDropCursor))
                    ((DragDropCursor)tmpControl).ResizeToFit();

            base.OnResize(eventargs);
        }

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

        #endregion



		#region public methods
		
		public override int GetChildWidth()
		{
            return Width - Padding.Left - Padding.Right;
		}
		
		public override void UpdateConfigBlockPanel()
		{
			// The base only adds a bottom cursor when the container is non-empty. An empty child
			// panel therefore gets its single drop target here.
			base.UpdateConfigBlockPanel();

		    // If childpanel is empty, add drop cursor
		    if (Controls.Count == 0)
		    {
		        DragDropCursor dropCursor = new DragDropCursor(this);
		            
		        dropCursor.IsBottomCursor = true;
		        dropCursor.Highlight(false);
		        // Recording it as m_BottomCursor lets the drop handlers recognise a drop here and
		        // add the block onto the parent block as a new parent.
		        m_BottomCursor = dropCursor;
		        
		        dropCursor.AccessibleName = AccessibleName + " BottomCursor";
		        Controls.Add(dropCursor);
		    }
		}

		protected void GtqConfigChildPanel_DragDrop(object sender, DragEventArgs e)
		{
		}

		public override bool InsertGtqConfigBlock()
		{
			// This parameterless overload always reports that nothing was inserted.
			return false;
		}

		public bool InsertGtqConfigBlock(IGtqConfigBlock iConfigBlock)
		{
			bool result = false;
			
			using (new LifeTimeScope())
			{
				// Reference comparison between this panel's container and the block's COM parent
				// container. If they differ, the search recurses into nested blocks and stops at
				// the first one that accepts. It returns false if none does.
				if (IGtqConfigBlockCont == RefCounting.AddRef<IGtqConfigBlockCont>(iConfigBlock.GetParentCont()))
				{
					InsertGtqConfigBlock(iConfigBlock, this.IGtqConfigBlockCont);
					result = true;
				}
				else
					foreach(Control tmpControl in Controls)
						if (tmpControl.GetType() == typeof(GtqConfigBlock) &&
							((GtqConfigBlock)tmpControl).InsertGtqConfigBlock(iConfigBlock))
						{
							result = true;
							break;
						}
			}
			return result;
		}
		
		#endregion



		#region Clean up any resources being used.

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Dispose disposes the config blocks and the lifetime scope.
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
        }

		#endregion
	}
}
