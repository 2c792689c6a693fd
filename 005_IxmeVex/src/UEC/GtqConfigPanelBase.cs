/*
 * A base flow panel for a tree of config blocks. Each panel lists its COM container's top-level
 * blocks as alternating controls: a DragDropCursor at index 2k and a GtqConfigBlock at 2k+1, with
 * a bottom cursor after the last block. UpdateConfigBlockPanel builds this layout, and most index
 * arithmetic here depends on it. During a drag, DragOver maps the mouse position to a cursor kept
 * in m_CurrDropPos. The drop handlers then turn that cursor into a Move or InsertLibElem call on
 * the root's COM container and rearrange the controls. Event locking and the help path are
 * forwarded to RootPanel, which subclasses supply.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using UDELib;
using IxmeVex.UEC.COMSupport;
using System.Runtime.InteropServices;


namespace IxmeVex.UEC
{
    public abstract class GtqConfigPanelBase : FlowLayoutPanel
    {
        #region protected members

        /// <summary>
        /// The cursor currently highlighted as the drop position. DragOver sets it; the drop
        /// handlers and DragLeave un-highlight it and set it to null.
        /// </summary>
        protected DragDropCursor m_CurrDropPos;
        /// <summary>
        /// Typed object but holds the DragDropCursor placed after the last block. The drop handlers
        /// compare against it by reference to detect an "append" drop.
        /// </summary>
        protected object m_BottomCursor;
        /// <summary>
        /// Written only through the IGtqConfigBlockCont setter, which AddRefs, and set to null in
        /// Dispose.
        /// </summary>
        private IGtqConfigBlockCont m_IGtqConfigBlockCont;
        /// <summary>
        /// Created per panel in the constructor and disposed exactly once in Dispose.
        /// </summary>
        private LifeTimeScope m_LifeTimeScope;
        /// <summary>
        /// Guards Dispose against running its cleanup twice. It also makes DisposeConfigBlocks a
        /// no-op afterwards.
        /// </summary>
        private bool m_IsDisposed = false;

        #endregion      

    
        #region constructors

        public GtqConfigPanelBase()
        {
            m_LifeTimeScope = new LifeTimeScope();
            DragDrop += GtqConfigPanel_DragDrop;
            DragEnter += GtqConfigPanel_DragEnter;
            DragLeave += GtqConfigPanel_DragLeave;
            DragOver += GtqConfigPanel_DragOver;
            // GetChildWidth in subclasses subtracts this padding to size the cursors and blocks.
            Padding = new Padding(5, 5, 5, 5);
            AutoSize = true;
        }

        #endregion


        #region cleanup

        protected override void Dispose(bool disposing)
        {
            if (!m_IsDisposed)
            {
                // Child blocks are disposed only on an explicit Dispose. The scope and references
                // are dropped in both cases.
                if (disposing)
                    DisposeConfigBlocks();
            
                m_LifeTimeScope.Dispose();
                m_LifeTimeScope = null;
                m_IGtqConfigBlockCont = null;
                m_BottomCursor = null;

                m_IsDisposed = true;
            }

            base.Dispose(disposing);
        }
        
        /// <summary>
        ///  Dispose Config Blocks which have window handles
        /// </summary>
        protected void DisposeConfigBlocks()
        {
            // Only exact GtqConfigBlock controls are disposed here; the cursors are left to the
            // base control disposal.
            if (!m_IsDisposed)
                foreach (Control tmpControl in Controls)
                    if (tmpControl.GetType() == typeof(GtqConfigBlock))
                        ((GtqConfigBlock)tmpControl).Dispose();
        }
        #endregion

 
        #region protected virtual
        /// <summary>
        /// LockEvent overwritten to forward to RootPanel
        /// </summary>
        /// <param name="Evt"></param>
        protected virtual void LockEvent(GTQCONFIGEVENT Evt)
        {
            RootPanel.LockEvent(Evt);
        }

        /// <summary>
        /// UnlockEvent overwritten to forward to RootPanel
        /// </summary>
        /// <param name="Evt"></param>
        protected virtual void UnlockEvent(GTQCONFIGEVENT Evt)
        {
            RootPanel.UnlockEvent(Evt);
        }
        #endregion

        #region public virtual


        public virtual string HelpFilePath
        {
            get
            {
                return RootPanel.HelpFilePath;
            }
        }
        
        
        public virtual bool ShowExternalHelpTopic(Control parentCtrl)
        {
            bool result = false;

            return result;
        }
        #endregion


        #region overridden methods

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            // Every control added to the panel, cursor or block, starts a drag on mouse down and
            // accepts config-block drag data.
            e.Control.MouseDown += GtqConfigPanel_OnMouseDown;
            e.Control.DragEnter += GtqConfigPanel_DragEnter;
            base.OnControlAdded(e);
        }
    
        #endregion


        public abstract GtqConfigRootPanel RootPanel
        {
            get;
        }

        public abstract int GetChildWidth();

        public abstract bool InsertGtqConfigBlock();

        protected IGtqConfigBlockCont IGtqConfigBlockCont
        {
            get
            {
                return m_IGtqConfigBlockCont;
            }
            set
            {
                // The getter returns the stored reference unchanged.
                m_IGtqConfigBlockCont = RefCounting.AddRef<IGtqConfigBlockCont>(value);
            }
        }

        #region Drag & Drop
            public void ReceiveMouseDown(object sender, MouseEventArgs e)
        {
            // Raises this panel's own MouseDown first, then starts a drag with the original
            // sender, so a child can route its clicks here.
            OnMouseDown(e);
            GtqConfigPanel_OnMouseDown(sender, e);
        }
        public void GtqConfigPanel_OnMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, and only when the sender is exactly a
            // GtqConfigBlock. DoDragDrop runs the drag loop and returns once the drop or cancel is
            // finished.
            if (e.Button == MouseButtons.Left)
            {
                RootPanel.Focus();
                if (sender.GetType() == typeof(GtqConfigBlock))
                {
                    GtqConfigBlock item = (GtqConfigBlock) sender;
                    item.DoDragDrop( item, DragDropEffects.Move | DragDropEffects.Scroll );
                }
            }
        }


        public void GtqConfigPanel_DragEnter(object sender, DragEventArgs e)
		{
            // Block, cursor and library-element data get Move|Scroll; any other data gets None, so
            // no drop is offered.
            if (e.Data.GetDataPresent(typeof(GtqConfigBlock)) ||
				e.Data.GetDataPresent(typeof(DragDropCursor)) )
                e.Effect = DragDropEffects.Move | DragDropEffects.Scroll;
			else if (e.Data.GetDataPresent(typeof(LtqConfigBlock)))
                e.Effect = DragDropEffects.Move | DragDropEffects.Scroll;
			else 
            e.Effect = DragDropEffects.None;
		}

		protected void GtqConfigPanel_DragLeave(object sender, EventArgs e)
        {
            // Clears the highlight when the mouse leaves, so a later drop without a new DragOver
            // finds no cursor.
            if (m_CurrDropPos != null)
            {
                m_CurrDropPos.Highlight(false);
                m_CurrDropPos = null;
            }
        }

        /// <summary>
        /// Runs on each mouse move during a drag. It converts the screen point to client
        /// coordinates and resolves the panel and control under it, recursing into nested blocks.
        /// It then moves the highlight to the matching cursor, checks with the COM child container
        /// whether the insert is allowed, and scrolls near the edges.
        /// </summary>
        public void GtqConfigPanel_DragOver(object sender, DragEventArgs e)
        {
            Point dropPoint;
            Control currCntrl = null;
            GtqConfigPanelBase tmpPanel = null;

            // Drag drop position
            dropPoint = PointToClient(new Point(e.X, e.Y));

            // GetDragDropDestination always leaves tmpPanel set, falling back to this panel, so
            // the root-panel check below can read it.
            GetDragDropDestination(dropPoint, ref tmpPanel, ref currCntrl);
            if (currCntrl != null)
            {
                if (currCntrl.GetType() == typeof(GtqConfigBlock))
                {
                    GtqConfigBlock destBlock = (GtqConfigBlock)currCntrl;
                    int destIndex = tmpPanel.Controls.IndexOf(destBlock);
                    DragDropCursor newCurrDropPos;
                    // Over a block, the cursor is chosen as follows. Near the block's child panel,
                    // it picks that panel's first control (its first cursor). In the upper half,
                    // it picks the cursor before the block. Otherwise it picks the control after
                    // the block, which is the next block's cursor or the bottom cursor. For
                    // example, a block at index 3 gives 2 for the upper half and 4 for the lower
                    // half.
                    if (destBlock.ChildPanel != null &&
                        destBlock.MouseCloseToChildPanel(destBlock.PointToClient(new Point(e.X, e.Y))))
                        newCurrDropPos = (DragDropCursor)destBlock.ChildPanel.Controls[0];
                    else if (destBlock.MouseInUpperHalf(destBlock.PointToClient(new Point(e.X, e.Y))))
                        newCurrDropPos = (DragDropCursor)tmpPanel.Controls[destIndex - 1];
                    else
                        newCurrDropPos = (DragDropCursor)tmpPanel.Controls[destIndex + 1];

                    // The highlight changes only when the target changes, which also avoids
                    // repeated ScrollControlIntoView calls from Highlight(true).
                    if (m_CurrDropPos != newCurrDropPos)
                    {
                        if (m_CurrDropPos != null)
                            m_CurrDropPos.Highlight(false);

                        m_CurrDropPos = newCurrDropPos;
                        m_CurrDropPos.Highlight(true);
                    }
                }
                else if (currCntrl.GetType() == typeof(DragDropCursor))
                {
                    DragDropCursor newCurrDropPos = (DragDropCursor) currCntrl;

                    if (m_CurrDropPos != newCurrDropPos)
                    {
                        if (m_CurrDropPos != null)
                            m_CurrDropPos.Highlight(false);

                        m_CurrDropPos = newCurrDropPos;
                        m_CurrDropPos.Highlight(true);
                    }
                }
            }
            else if (tmpPanel.GetType() == typeof(GtqConfigRootPanel) && !IsEmpty())
            {
                Control firstChild = Controls[0];
                DragDropCursor bottomCursor = (DragDropCursor)m_BottomCursor;

                int firstChildTop = firstChild.Location.Y;
                int bottomConfigBlockBottom = bottomCursor.Location.Y + bottomCursor.Height;

                DragDropCursor newCurrDropPos = null;
                if (dropPoint.Y < firstChildTop)
                    newCurrDropPos = (DragDropCursor)firstChild;

                else if (dropPoint.Y > bottomConfigBlockBottom)
                    newCurrDropPos = bottomCursor;

                if (newCurrDropPos != null)
                {
                    if (m_CurrDropPos != null)
                        m_CurrDropPos.Highlight(false);

                    m_CurrDropPos = newCurrDropPos;
                    m_CurrDropPos.Highlight(true);
                }
            }


            // For a cursor inside a child panel, the owning block's child container decides
            // through InsertIsValid whether the dragged element may go there. Any exception leaves
            // e.Effect as it was.
            if (m_CurrDropPos != null && m_CurrDropPos.ParentPanel.GetType() == typeof(GtqConfigChildPanel))
            {
                // Get corresponding iGtqConfigBlock
                try
                {
                    IGtqConfigBlockCont iChildCont = ((GtqConfigChildPanel)m_CurrDropPos.ParentPanel).ParentBlock.IGtqConfigBlock.GetChilds();
                    if (iChildCont != null)
                    {
                        IConfigBlock iElem = null;
                        if (e.Data.GetDataPresent(typeof(GtqConfigBlock)))
                            iElem = ((GtqConfigBlock)e.Data.GetData(typeof(GtqConfigBlock))).IGtqConfigBlock;
                        else if (e.Data.GetDataPresent(typeof(LtqConfigBlock)))
                            iElem = ((LtqConfigBlock)e.Data.GetData(typeof(LtqConfigBlock))).ILtqConfigBlock;
                        
                        if (iElem != null && !iChildCont.InsertIsValid(iElem))
                            e.Effect = DragDropEffects.None;
                        else
                            e.Effect = DragDropEffects.Move | DragDropEffects.Scroll;
                    }
                }
                catch (Exception /* exc */)
                {
                }
            }
            else
                e.Effect = DragDropEffects.Move | DragDropEffects.Scroll;

            // Scroll theControl automatically by using the VSB, because scrolling
            // at the edges by using Scroll+Move Allowed Flag doesn't seem to work.
            try
            {
                // Auto-scrolls 10 px per DragOver when within 40 px of the top or bottom edge.
                // Examples: Value 6 near the top becomes 0; Value 50 with Maximum 55 near the
                // bottom becomes 55 because 55 < 60. Out-of-range assignments throw
                // ArgumentOutOfRangeException, which the catch swallows.
                if (dropPoint.Y < 40)
                {
                    // Scroll up
                    if (VerticalScroll.Value < 10)
                        VerticalScroll.Value = 0;
                    else
                        VerticalScroll.Value = VerticalScroll.Value - 10;
                }
                else if (dropPoint.Y > this.Height - 40)
                {
                    // Scroll down
                    if (VerticalScroll.Value > this.Height - 10)
                        VerticalScroll.Value = VerticalScroll.Maximum;
                    else if (VerticalScroll.Maximum < VerticalScroll.Value + 10)
                        VerticalScroll.Value = VerticalScroll.Maximum;
                    else
                        VerticalScroll.Value = VerticalScroll.Value + 10;
                }
            }
            catch (Exception /* exc */)
            {
            }
        }

        protected void GtqConfigPanel_DragDrop(object sender, DragEventArgs e)
		{
			// Block drags are moved and library elements are inserted; other data formats do
			// nothing on drop.
			if (e.Data.GetDataPresent(typeof(GtqConfigBlock)))
                DropGtqConfigBlock(e);
			else if (e.Data.GetDataPresent(typeof(LtqConfigBlock)))
				DropLtqConfigBlock(e);
        }

        protected void DropGtqConfigBlock(DragEventArgs e)
        {
            // Without a highlighted cursor there is no target, so the drop is ignored.
            if (m_CurrDropPos == null)
                return;

            System.Diagnostics.Debug.AutoFlush = true;

            GtqConfigBlock item = (GtqConfigBlock) e.Data.GetData(typeof (GtqConfigBlock));
            GtqConfigPanelBase oldParentPanel = (GtqConfigPanelBase)item.Parent;
            GtqConfigPanelBase newParentPanel = m_CurrDropPos.ParentPanel;

            // The cursor directly before the dragged block (index - 1) travels with it, which
            // keeps the cursor/block pairing intact.
            DragDropCursor oldDragDropCursor  = (DragDropCursor)item.Parent.Controls[item.Parent.Controls.IndexOf(item) - 1];
            // Read before any controls move, because the rearrangement below depends on this
            // original index.
            int newDragDropCursorPos          = newParentPanel.Controls.IndexOf(m_CurrDropPos);

            // Brackets both the COM move and the control rearrangement; UnlockEvent is called at
            // the end of the method.
            LockEvent(GTQCONFIGEVENT.GTQCONFIGEVENT_GtqChanged);
            using (LifeTimeScope lch1 = new LifeTimeScope())
            {
                IGtqConfigBlock iGtqBlockToPos = null;
                // For the bottom cursor: an empty child panel moves the block onto its parent
                // block as a new parent. Otherwise the block goes after the block just before the
                // cursor (index - 1). Any other cursor places it before the block that follows it
                // (index + 1).
                if (m_CurrDropPos.ParentPanel.m_BottomCursor == m_CurrDropPos)
                {
                    if (newParentPanel.IsEmpty() && newParentPanel.GetType() == typeof(GtqConfigChildPanel))
                    {
                        IGtqConfigBlock iToParent = RefCounting.AddRef<IGtqConfigBlock>(((GtqConfigChildPanel)newParentPanel).ParentBlock.IGtqConfigBlock);

                        RootPanel.IGtqConfigBlockCont.Move(item.IGtqConfigBlock, iToParent, (uint)eMovePos.ADD_ON_NEW_PARENT);
                    }
                    else
                    {
                        iGtqBlockToPos = RefCounting.AddRef<IGtqConfigBlock>(((GtqConfigBlock)newParentPanel.Controls[newDragDropCursorPos - 1]).IGtqConfigBlock);

                        RootPanel.IGtqConfigBlockCont.Move(item.IGtqConfigBlock, iGtqBlockToPos, (uint)eMovePos.AFTER_BLOCK);
                    }
                }
                else
                {
                    iGtqBlockToPos = RefCounting.AddRef<IGtqConfigBlock>(((GtqConfigBlock)newParentPanel.Controls[newDragDropCursorPos + 1]).IGtqConfigBlock);

                    RootPanel.IGtqConfigBlockCont.Move(item.IGtqConfigBlock, iGtqBlockToPos, (uint)eMovePos.BEFORE_BLOCK);
                }
            }

            // Move GtqConfigBlock
            if (oldParentPanel != newParentPanel)
            {
                // Adding a control that belongs to another panel reparents it, appending both at
                // the end of the new panel. DragDropCursor then recomputes its size on
                // ParentChanged.
                newParentPanel.Controls.Add(oldDragDropCursor);
                newParentPanel.Controls.Add(item);
            }
        
            int oldIndex = newParentPanel.Controls.IndexOf(item);
            newParentPanel.SuspendLayout();
            // Each SetChildIndex removes and re-inserts the control. For example, with C0 B1 C2 B3
            // C4 B5 C6 and B1 dropped on C4 (position 4 > 1), moving C0 and then B1 to index 3
            // gives C2 B3 C0 B1 C4 B5 C6.
            if (newDragDropCursorPos > oldIndex)
            {
                newParentPanel.Controls.SetChildIndex(oldDragDropCursor, newDragDropCursorPos - 1);
                newParentPanel.Controls.SetChildIndex(item, newDragDropCursorPos - 1);
            }
            else
            {
                // Dropping at or before the old position: the block goes to the cursor's index
                // first, then its cursor is inserted at the same index, which pushes the block one
                // slot further.
                newParentPanel.Controls.SetChildIndex(item, newDragDropCursorPos);
                newParentPanel.Controls.SetChildIndex(oldDragDropCursor, newDragDropCursorPos);
            }
            newParentPanel.ResumeLayout();
            UnlockEvent(GTQCONFIGEVENT.GTQCONFIGEVENT_GtqChanged);
        
            // Reset
            m_CurrDropPos.Highlight(false);
            m_CurrDropPos = null;
        }

        /// <summary>
        /// Inserts a library element into the COM model at the highlighted cursor. With no cursor
        /// it appends to the root container. It changes no controls itself.
        /// </summary>
        protected void DropLtqConfigBlock(DragEventArgs e)
        {
            LtqConfigBlock item = (LtqConfigBlock)e.Data.GetData(typeof(LtqConfigBlock));
		
            IGtqConfigBlock iToPos = null;
            IGtqConfigBlock iConfigBlock = null;

            try
            {
                if (m_CurrDropPos == null)
                {
                    iConfigBlock = InsertLibElem(RootPanel.IGtqConfigBlockCont, item.ILtqConfigBlock, null);
                }
                else
                {
                    // Move to position determined by drop cursor
                    GtqConfigPanelBase newParentPanel = m_CurrDropPos.ParentPanel;
                    int newDragDropCursorPos = newParentPanel.Controls.IndexOf(m_CurrDropPos);
                    // Insert after cursor
                    if (m_CurrDropPos.ParentPanel.m_BottomCursor == m_CurrDropPos)
                    {
                        // insert on new parent if ParentPanel is empty
                        if (newParentPanel.IsEmpty())
                        {
                            if (newParentPanel.GetType() == typeof(GtqConfigChildPanel))
                            {
                                IGtqConfigBlockCont iToCont = ((GtqConfigChildPanel)newParentPanel).ParentBlock.IGtqConfigBlock.GetChilds();
                                if (iToCont != null)
                                    iConfigBlock = InsertLibElem(iToCont, item.ILtqConfigBlock, null);
                            }
                            else
                                iConfigBlock = InsertLibElem(RootPanel.IGtqConfigBlockCont, item.ILtqConfigBlock, iToPos);
                        }
                        else
                            if (newParentPanel.GetType() == typeof(GtqConfigChildPanel))
                            {
                                // get childs-cont
                                IGtqConfigBlockCont iToCont = null;
                            
                                iToCont = ((GtqConfigChildPanel)newParentPanel).ParentBlock.IGtqConfigBlock.GetChilds();
                                if (iToCont != null)
                                    iConfigBlock = InsertLibElem(iToCont, item.ILtqConfigBlock, null);
                            }
                            else
                                iConfigBlock = InsertLibElem(RootPanel.IGtqConfigBlockCont, item.ILtqConfigBlock, iToPos);
                    }
                    else
                    {
                        // For any other cursor, the element is inserted at the block that follows
                        // the cursor, through the root container.
                        iToPos = ((GtqConfigBlock)newParentPanel.Controls[newDragDropCursorPos + 1]).IGtqConfigBlock;
                        iConfigBlock = InsertLibElem(RootPanel.IGtqConfigBlockCont, item.ILtqConfigBlock, iToPos);
                    }
                }
            }
            catch (GtqException gtqExc)
            {
                // GtqException comes from InsertLibElem below and carries the container's error
                // text; all other exceptions are swallowed.
                MessageBox.Show(gtqExc.Message, "Config Block Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception /* exc */)
            {
    	
            }
            finally
            {
                // The returned COM object is released right away.
                if (iConfigBlock != null)
                    if (Marshal.IsComObject(iConfigBlock)) Marshal.ReleaseComObject(iConfigBlock);
            }
            if (m_CurrDropPos != null)
            {
                m_CurrDropPos.Highlight(false);
                m_CurrDropPos = null;
            }
        }


        /// <summary>
        /// Inserts a LTQConfigBlock at the current position, or appens it on the 
        /// top level cont of the iGtqConfigBlockCont.
        /// </summary>
        /// <param name="iLtqConfigBlock"> IGtqConfigBlock of source LtqConfigBlock </param>
        /// <param name="iToPos"> IGtqConfigBlock into which the block is supposed to be moved.</param>
        private IGtqConfigBlock InsertLibElem(IGtqConfigBlockCont iGtqConfigBlockCont, ILtqConfigBlock iLtqConfigBlock, IGtqConfigBlock iToPos)
        {
            try
            {
                // On any failure, the error text is always read and reset on the root container,
                // even when inserting into a child container. The failure is rethrown as
                // GtqException.
                return iGtqConfigBlockCont.InsertLibElem(iLtqConfigBlock, iToPos);
            }
            catch
            {
                string tmpErrorMsg = RootPanel.IGtqConfigBlockCont.GetErrorMsg();
                RootPanel.IGtqConfigBlockCont.ResetError();
                throw new GtqException(tmpErrorMsg);
            }
        }
        #endregion


        /// <summary>
        /// GetDragDropDestination ()
        /// </summary>
        /// <param name="point"> point in client coordinates</param>
        /// <param name="destPanel">check for NULL cause this is a reference param</param>
        /// <param name="destCntrl">check for NULL cause this is a reference param</param>
        public void GetDragDropDestination(Point point, ref GtqConfigPanelBase destPanel, ref Control destCntrl)
        {
            // Hit-tests only direct children. In a margin, the panel's single control is returned
            // when it has exactly one, meaning only a cursor and so an empty panel; otherwise it
            // returns null, with this panel as the destination.
            Control childAtPoint = GetChildAtPoint(point);
            if (childAtPoint == null)
            {
                if (Controls.Count == 1)
                    destCntrl = Controls[0];

                else
                    destCntrl = null;
                
                // Mouse is in margin of RootPanel, return
                destPanel = this;
                return;
            }
            else
            {
                if (childAtPoint.GetType() == typeof(DragDropCursor))
                {
                    // Over a cursor at this level no control is reported.
                    destCntrl = null;
                }

                if (childAtPoint.GetType() == typeof(GtqConfigBlock))
                {
                    ((GtqConfigBlock)childAtPoint).GetDragDropDestination(childAtPoint.PointToClient(PointToScreen(point)), ref destPanel, ref destCntrl);
                }

                if (destPanel == null)
                { // Childpanel is not Empty() but Destination Cursor has not been found
                    // Falls back to this panel when the nested search found none, so callers
                    // always get a non-null panel here.
                    destPanel = this;
                }
            }
        }

     
        public virtual void UpdateConfigBlockPanel()
        {
            try
            {
                // Rebuilds the panel from scratch: old blocks are disposed and all controls
                // removed before the container is iterated again.
                DisposeConfigBlocks();
                Controls.Clear();
	
                if (m_IGtqConfigBlockCont != null)
                {
                    SuspendLayout();

                    using (LifeTimeScope lch1 = new LifeTimeScope())
                    {
                        IIterator iCurrBlock = RefCounting.AddRef<IIterator>(m_IGtqConfigBlockCont.Iterator(false));
                        // For each element, a cursor and then its block are appended, which
                        // produces the alternating 2k/2k+1 layout.
                        for (iCurrBlock.SetBegin(); !iCurrBlock.IsEnd(); iCurrBlock.Next())
                        {
                            using (LifeTimeScope lch2 = new LifeTimeScope())
                            {
                                IGtqConfigBlock iGtqBlock = RefCounting.AddRef<IGtqConfigBlock>(m_IGtqConfigBlockCont.ElementAt(iCurrBlock));
                                DragDropCursor dropCursor = new DragDropCursor(this);
                                Controls.Add(dropCursor);

                                // add new GtqConfigBlock
                                GtqConfigBlock item = new GtqConfigBlock(iGtqBlock);
                                Controls.Add(item);

                                // The cursor's accessible name is derived from the block's, which
                                // is only known after the block is created.
                                dropCursor.AccessibleName = "Cursor: " + item.AccessibleName;
                            }
                        }
                    }   
	// Add drop cursor if BottomCont is not empty
                    if (!m_IGtqConfigBlockCont.IsEmpty())
                    {
                        DragDropCursor dropCursor = new DragDropCursor(this);
		            
                        dropCursor.IsBottomCursor = true;
                        dropCursor.Highlight(false);
                        m_BottomCursor = dropCursor;
		        
                        dropCursor.AccessibleName = AccessibleName + " BottomCursor";
                        Controls.Add(dropCursor);
                    }

                    ResumeLayout(true);
                }
            }
            catch (Exception /* exc */)
            {
    	
            }
        }

                 ///<summary>  
         /// <para> UpdateConfigBlockControls()</para>
         /// <para> Update all ConfigBlock controls, iteratively for all children. </para> 
         ///<remarks> needed for ExtraControls </remarks>
         ///<seealso  cref="ExtraControl"/>
        public virtual void UpdateConfigBlockControls()
        {
            // Layout is suspended while each block refreshes its controls.
            SuspendLayout();

            foreach (Control tmpControl in this.Controls)
                if (tmpControl.GetType() == typeof(GtqConfigBlock))
                    ((GtqConfigBlock)tmpControl).UpdateControls();

            ResumeLayout();
        }


  
         ///<summary>  
         /// <para> UpdateConfigBlockControlsFromCntrlInfo()</para>
         /// <para> Read out the Control Information from the CfgBlock and save it in the control. </para>
         ///<remarks> needed for ExtraControls </remarks> 
         ///<seealso  cref="ExtraControl"/>
        public virtual void UpdateConfigBlockControlsFromCntrlInfo()
        {
            this.SuspendLayout();

            foreach ( Control tmpControl in this.Controls )
                if (tmpControl.GetType() == typeof(GtqConfigBlock))
                    ((GtqConfigBlock)tmpControl).UpdateControlsFromCntrlInfo();

            this.ResumeLayout();
        }

        /// <summary>
        /// Updates only the block at position uiCfgBlockIndex among the blocks (cursors are not
        /// counted), and only if its AccessibleName equals strCfgBlockname. A non-matching block
        /// only increments index. For example, index 1 skips the first block and checks the second.
        /// </summary>
        public virtual void UpdateControlsOfConfigBlock(string strCfgBlockname, uint uiCfgBlockIndex)
        {
            uint index = 0;
            this.SuspendLayout();
  
            foreach (Control tmpControl in this.Controls)
                if (tmpControl.GetType() == typeof(GtqConfigBlock))
                    if ((index == uiCfgBlockIndex) && strCfgBlockname.Equals(tmpControl.AccessibleName))
                    {
                        ((GtqConfigBlock)tmpControl).UpdateControlsFromCntrlInfo();
                        break;
                    }
                    else
                        index++;

            this.ResumeLayout();
        }

        public virtual void FlushControlValues()
        {
            foreach (Control tmpControl in this.Controls)
                if (tmpControl.GetType() == typeof(GtqConfigBlock))
                    ((GtqConfigBlock)tmpControl).FlushControlValues();
        }

        /// <summary>
        /// Removes the cursor before the block, disposes the control, then deletes the element from
        /// the root COM container.
        /// </summary>
        public virtual void DeleteConfigBlock(GtqConfigBlock configBlock)
        {
            // remove (any) neighbouring DragDropCursor
            Control tmpControl = Controls[Controls.IndexOf(configBlock) - 1];
            Controls.Remove(tmpControl);

            using (LifeTimeScope lch1 = new LifeTimeScope())
            {
                // The COM reference is taken before Dispose, so the delete call below still has
                // it.
                IGtqConfigBlock iCurrConfigBlock = RefCounting.AddRef<IGtqConfigBlock>(configBlock.IGtqConfigBlock); ;
                configBlock.Dispose();
                iCurrConfigBlock.GetName();
                RootPanel.IGtqConfigBlockCont.Delete(iCurrConfigBlock);
            }
        }

        public virtual bool DeleteGtqConfigBlock(IGtqConfigBlock iConfigBlock)
        {
            bool outcome = false;
            foreach(Control tmpControl in Controls)
            {
                if (tmpControl.GetType() == typeof (GtqConfigBlock))
                {
                    // At this level, a match removes its preceding cursor and the block, and the
                    // loop continues. Otherwise the search recurses into the block's own children
                    // and stops at the first success.
                    if (((GtqConfigBlock) tmpControl).IGtqConfigBlock == iConfigBlock)
                    {
                        Controls.Remove(Controls[Controls.IndexOf(tmpControl) - 1]); // its DragDropCursor, as in DeleteConfigBlock
						if (!tmpControl.IsDisposed)
							tmpControl.Dispose();

						Controls.Remove(tmpControl);

                        outcome = true;
                    }
                    else if (((GtqConfigBlock) tmpControl).DeleteGtqConfigBlock(iConfigBlock))
                    {
                        outcome = true;
                        break;
                    }
                }
            }
            return outcome;
        }

        public virtual bool ClearConfigBlockCont(IGtqConfigBlockCont iConfigBlockCont)
        {
            bool couldClear = false;
            // Clears only when this exact container (by reference) is shown here, and does not
            // recurse. No bottom cursor remains afterwards.
            if (m_IGtqConfigBlockCont == iConfigBlockCont)
            {
                SuspendLayout();
                DisposeConfigBlocks();
                Controls.Clear();
                ResumeLayout();
                couldClear = true;
            }
            return couldClear;
        }

        public bool IsEmpty()
        {
            bool isEmpty = false;
            // && binds tighter than ||, so the panel is empty with no controls, or with exactly
            // one control that is a cursor.
            if (Controls.Count == 1 && Controls[0].GetType() == typeof(DragDropCursor) ||
                Controls.Count == 0)
                isEmpty = true;

            return isEmpty;
        }

        protected void InsertGtqConfigBlock(IGtqConfigBlock iConfigBlock, IGtqConfigBlockCont iConfigBlockCont)
        {
            try
            {
                // The container index is doubled because each block is preceded by its cursor; for
                // example, index 2 gives position 4.
                int insertPos = iConfigBlockCont.GetIndexOf(iConfigBlock, false /* top level elem */) * 2;
                DragDropCursor dropCursor = new DragDropCursor(this);
                GtqConfigBlock gtqConfigBlock = new GtqConfigBlock(iConfigBlock);

                dropCursor.AccessibleName = "Cursor: " + gtqConfigBlock.AccessibleName;
                Controls.Add(dropCursor);
                Controls.Add(gtqConfigBlock);
                // Both controls are appended first, then moved. With C0 B1 C2 B3 C4 B5 C6, moving
                // the new block to 4 and then the new cursor to 4 gives C0 B1 C2 B3 C' B' C4 B5
                // C6.
                Controls.SetChildIndex(gtqConfigBlock, insertPos);
                Controls.SetChildIndex(dropCursor, insertPos);
                gtqConfigBlock.Focus();
            }
            catch
            {
            }
        }


        #region Element dragdrop cursor

        /// <summary>
        /// Cursor line marking a drop position between config blocks.
        /// </summary>
        public class DragDropCursor : Panel
        {
            private GtqConfigPanelBase m_Parent;
            private bool m_IsBottomCursor;
            private bool m_IsHighlighted;
            private Panel m_CursorVisual;

            /// <summary>
            /// Builds a 2 px line: an inner panel anchored left and right that carries the color.
            /// The outer panel's width is derived from the owner panel's child width.
            /// </summary>
            public DragDropCursor(GtqConfigPanelBase parent)
            {
                m_CursorVisual = new Panel();
                m_Parent = parent;
                ParentChanged += DragDropCursor_OnParentChanged;

                Margin = new Padding(2, /* left */
                    0, /* top */
                    2, /* right */
                    0 /* bottom */
                    );

                Padding = new Padding( 0 /* left */,
                    0 /* top */,
                    0 /* right */,
                    0 /* bottom */);
            
                // Take care of Height AFTER setting Margin
                Height = 2;
                // Uses the constructor's owner panel, which may later differ from the actual
                // Parent; DragDropCursor_OnParentChanged recomputes this.
                Width = m_Parent.GetChildWidth() - Margin.Left - Margin.Right - 2;

            m_CursorVisual.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                m_CursorVisual.Size = new Size(Width, 2);
                Controls.Add(m_CursorVisual);
                Highlight(false);
            }

            public bool IsBottomCursor
            {
                get
                {
                    return m_IsBottomCursor;
                }
                set
                {
                    m_IsBottomCursor = value;
                }
            }

            protected void DragDropCursor_OnParentChanged(object sender, EventArgs e)
            {
                // This is needed because the Parent of DragDropCursor
                // does not exist, when the width needs to be calculated
                // in the constructor.
                if (Parent != null && m_Parent != null)
                {
                    // m_Parent follows the real parent, so ParentPanel is correct after a cursor
                    // is moved to another panel.
                    m_Parent = (GtqConfigPanelBase)Parent;
                    Width = m_Parent.GetChildWidth() - Margin.Left - Margin.Right - 2;
                    m_CursorVisual.Size = new Size(this.Width, 2);
                    // Reapplies the stored highlight state after resizing.
                    Highlight(m_IsHighlighted);

                    // The bottom cursor of a root panel that is itself parented gets 20 px height,
                    // which gives a larger drop area at the end. Every other cursor stays at 2 px.
                    if (m_Parent.Parent != null)
                        if (IsBottomCursor && m_Parent.RootPanel == m_Parent)
                            this.Height = 20;
                        else
                            Height = 2;
                }
                
            }

            protected override void OnResize(EventArgs eventargs)
            {
                m_CursorVisual.Size = new Size(this.Width, 2);
                base.OnResize(eventargs);
            }

            public GtqConfigPanelBase ParentPanel
            {
                get
                {
                    return m_Parent;
                }
            }

            public void Highlight(bool highlight)
            {
                m_IsHighlighted = highlight;

                // Shadow color when highlighted, light gray otherwise.
                if (highlight)
                {
                    m_IsHighlighted = true;
                    m_CursorVisual.BackColor = SystemColors.ButtonShadow;
                }
                else
                {
                    m_IsHighlighted = false;
                    m_CursorVisual.BackColor = Color.LightGray;
                }

                // Highlighting scrolls the owner panel so the chosen cursor is visible.
                if (highlight)
                    m_Parent.ScrollControlIntoView(this);
            }


            public void ResizeToFit()
            {
                // Unlike the constructor and the ParentChanged handler, no extra 2 px is
                // subtracted here.
                Width = m_Parent.GetChildWidth() - Margin.Left - Margin.Right;
            }

        }
        #endregion

    }
}
