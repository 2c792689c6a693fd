/*
 * Builds one configuration block for a WinForms editor from a UDELib config block object: a
 * bordered, top-down panel whose rows are Line panels placed on a column grid. The constructor
 * caches the block interface and creates the Grid, which adds the first Line. The first time the
 * block gets a parent, RenderComponent adds the help and delete icons, the name or state label,
 * one control per control-info entry, and a child panel for nested blocks. Update, check and flush
 * calls pass from the block to each Line and on to its edit and action controls; some also go to
 * the child panel. Mouse, drag and delete events are handed to the parent GtqConfigPanelBase.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

namespace IxmeVex.UEC
{
    /// <summary>
    /// Top-down flow panel, so the Line panels that the Grid adds stack vertically in the order
    /// they are created.
    /// </summary>
    public class GtqConfigBlock : FlowLayoutPanel
    {
        /// <summary>
        /// Config block interface, AddRef'd in the constructor and set to null in Dispose; every
        /// name, label, help and control query reads it.
        /// </summary>
        private UDELib.IGtqConfigBlock m_IGtqConfigBlock;
        /// <summary>
        /// Stays null unless the block reports children when it renders; the Update, Flush, Insert
        /// and Delete calls check for null before using it.
        /// </summary>
        private GtqConfigChildPanel m_ChildPanel;
        /// <summary>
        /// Row and column cursor that creates the Line panels and places every control of this
        /// block.
        /// </summary>
        private Grid m_Grid;

        /// <summary>
        /// Created before anything else in the constructor and disposed in Dispose.
        /// </summary>
        private IxmeVex.UEC.COMSupport.LifeTimeScope m_LifeTimeScope;

        /// <summary>
        /// Read once in the constructor; OnPaint uses this cached value, while the tooltip code
        /// asks the block for its state again.
        /// </summary>
        private UDELib.CONFIGBLOCKVALIDSTATE m_ValidState;

        /// <summary>
        /// Set only after RenderComponent returns, so the parent-change handler renders once; a
        /// render that throws leaves it false.
        /// </summary>
        private bool m_IsRendered;

        /// <summary>
        /// Sets up the block's look and layout but adds no content: the Grid created last adds the
        /// empty first Line, which RenderComponent later reaches as Controls[0].
        /// </summary>
        public GtqConfigBlock(UDELib.IGtqConfigBlock pIGtqConfigBlock)
        {
            m_LifeTimeScope = new IxmeVex.UEC.COMSupport.LifeTimeScope();

            // The AddRef'd reference is what every later member uses, and GetValidState is read
            // from it straight away.
            m_IGtqConfigBlock = IxmeVex.UEC.COMSupport.RefCounting.AddRef<UDELib.IGtqConfigBlock>(pIGtqConfigBlock);
            m_ValidState = m_IGtqConfigBlock.GetValidState();

            this.FlowDirection = FlowDirection.TopDown;
            this.Margin = new Padding(2, 1, 2, 1);

            this.Font = GtqConfigBlockGridDefaults.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.BackColor = SystemColors.ButtonFace;
            this.Padding = new Padding(5, 5, 5, 5);
            this.MinimumSize = new Size(0, 0);
            // With AutoSize on and GrowAndShrink, the height follows the Lines; ResizeToFit pins
            // the width by setting equal minimum and maximum widths.
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.AutoSize = true;

            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true); // Reduces flickering
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true); // Reduces flickering

            this.MouseEnter += new EventHandler(GtqConfigBlock_MouseEnter);
            this.ParentChanged += new EventHandler(GtqConfigBlock_ParentChanged);

            // A first accessible name; RenderComponent overwrites it with the text of the bold
            // label.
            this.AccessibleName = m_IGtqConfigBlock.GetName();

            m_Grid = new Grid(this);
            
        }

        /// <summary>
        /// Raised by base.OnParentChanged, so it runs after the override below has called
        /// ResizeToFit and UpdateControls; the content is built only on the first attach to a
        /// non-null parent.
        /// </summary>
        protected void GtqConfigBlock_ParentChanged( object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                try
                {
                    if (!m_IsRendered)
                    {
                        RenderComponent();
                        m_IsRendered = true;
                    }
                }
                catch
                {
                    // Any exception from RenderComponent is passed on to the caller unchanged.
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The Grid's Lines are disposed only on an explicit dispose; the lifetime scope and the
        /// interface reference are released on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_Grid.Dispose();

            if (m_LifeTimeScope != null)
            {
                m_LifeTimeScope.Dispose();
                m_LifeTimeScope = null;
            }

            m_IGtqConfigBlock = null;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns null when detached, and throws InvalidCastException when the parent is not a
        /// GtqConfigPanelBase, so the many callers that use it directly need an attached block
        /// inside such a panel.
        /// </summary>
        public GtqConfigPanelBase ParentPanel
        {
            get
            {
                if (this.Parent == null)
                    return null;
                if (this.Parent is GtqConfigPanelBase)
                    return (GtqConfigPanelBase)this.Parent;
                throw new InvalidCastException("Parent of '" + this.AccessibleName + "' must be of type " + typeof(GtqConfigPanelBase).ToString());
            }
        }
        public GtqConfigChildPanel ChildPanel { get { return m_ChildPanel; } }

        /// <summary>
        /// Sizes the block and its Lines to the new parent before calling the base method, which
        /// raises ParentChanged and so starts the first render.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            if (this.Parent != null)
            {
                ResizeToFit();
                UpdateControls();
            }

            base.OnParentChanged(e);
        }

        /// <summary>
        /// Keeps the child panel's width equal to the block's inner width minus three grid columns,
        /// so it stays indented after the block resizes.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            if (m_ChildPanel != null)
            {
                int width = this.Width - this.Padding.Left - this.Padding.Right - m_Grid.WidthFromColumns(3);
                m_ChildPanel.MinimumSize = new Size(width, m_ChildPanel.Padding.Top - m_ChildPanel.Padding.Bottom);
                m_ChildPanel.MaximumSize = new Size(width, int.MaxValue);
            }

            base.OnResize(eventargs);
        }

        /// <summary>
        /// Any of the three conflict flags turns the normal border off and draws a 3-pixel red
        /// frame along the client edge instead.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if ((m_ValidState & (UDELib.CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_DependConflict | UDELib.CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_RequireConflict | UDELib.CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_ValueConflict)) != 0)
            {
                this.BorderStyle = BorderStyle.None;

                using (Pen pen = new Pen(Brushes.Red, 3.0f))
                    e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }

        /// <summary>
        /// Uses ParentPanel, so it needs a GtqConfigPanelBase parent. The width is the parent's
        /// child width minus this block's left and right margins, set as both minimum and maximum,
        /// and each Line then sizes itself to the new width.
        /// </summary>
        public void ResizeToFit()
        {
            int width = ParentPanel.GetChildWidth() - this.Margin.Left - this.Margin.Right;
            this.MinimumSize = new Size(width, 0);
            this.MaximumSize = new Size(width, int.MaxValue);

            foreach (Control cntrl in this.Controls)
            {
                // Exact type comparison, so only the Line panels that the Grid creates are
                // matched.
                if (cntrl.GetType() == typeof(GtqConfigBlock.Line))
                {
                    (cntrl as GtqConfigBlock.Line).ResizeToFit();
                }
            }
        }
        
        public void RenderComponent()
        {
            #region Help and delete icons

            // Help Icon
            Label help = new Label();
            // Controls[0] is the Line that the Grid added in the constructor; the icons are placed
            // in that Line, not through the Grid.
            this.Controls[0].Controls.Add(help);

            // Delete Icon
            Label delete = new Label();
            this.Controls[0].Controls.Add(delete);


            // Help
            help.Image = global::IxmeVex.Properties.Resources.HelpLow;

            help.AutoSize = false;
            help.Size = new Size(17,15);

            help.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            // Anchored top-right, 30 pixels further left than the delete icon, so both icons stay
            // at the right edge of the first Line when it resizes.
            help.Location = new Point(help.Parent.Width - help.Parent.Padding.Right - help.Width - 30, 0);

            help.MouseEnter += new EventHandler(HelpButton_MouseEnter);
            help.MouseLeave += new EventHandler(HelpButton_MouseLeave);
            help.MouseClick += new MouseEventHandler(HelpButton_MouseClick);


            #region Tool tip
            try
            {
                string tip;
                // The tooltip text starts as the description. For a block whose state is not Valid
                // and which has an invalid message, it becomes "CONFLICT: " plus that message,
                // followed by a dashed separator line and the description if there is one.
                string name = m_IGtqConfigBlock.GetDescription();
                if (m_IGtqConfigBlock.GetValidState() != UDELib.CONFIGBLOCKVALIDSTATE.CONFIGBLOCKVALIDSTATE_Valid)
                {
                    tip = m_IGtqConfigBlock.GetInvalidMessage();
                    if(tip.Length > 0)
                    {
                        tip = "CONFLICT: " + tip;

                        if (name.Length > 0)
                            name = tip + Environment.NewLine + "------------------------------\n" + name;
                        else
                            name = tip;
                    }
                }

                // A tooltip is created only when there is text, and it is disposed together with
                // the help label. Any exception while building it is caught, so the block still
                // renders without a tip.
                if(name.Length > 0)
                {
                    ToolTip toolTip = new ToolTip();
                    help.Disposed += delegate { toolTip.Dispose(); };
                    
                    toolTip.AutoPopDelay = 5000;
                    toolTip.InitialDelay = 500;
                    toolTip.ReshowDelay = 500;
                    toolTip.ShowAlways = true;

                    toolTip.SetToolTip(help, name);
                }
            }
            catch
            { 
            }
            #endregion

            // Delete
            delete.Image = global::IxmeVex.Properties.Resources.DeleteLow;

            delete.AutoSize = false;
            delete.Size = new Size(17, 15);

            delete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            // Placed flush against the first Line's right padding; the help icon sits to its left.
            delete.Location = new Point(delete.Parent.Width - delete.Parent.Padding.Right - delete.Width, 0);

            delete.MouseEnter += new EventHandler(DeleteButton_MouseEnter);
            delete.MouseLeave += new EventHandler(DeleteButton_MouseLeave);
            delete.MouseClick += new MouseEventHandler(DeleteButton_MouseClick);

    
            #endregion

            this.SuspendLayout();


            // First line
            if (m_IGtqConfigBlock.GetType() == UDELib.CONFIGBLOCKTYPE.CONFIGBLOCKTYPE_State)
            {
                // State blocks show their state label at tab 0 (column 0); all other blocks show
                // their name at tab 1, which is column 5.
                Label toggleControlModeLabel = CreateTextControl(m_IGtqConfigBlock.GetStateLabel());
                toggleControlModeLabel.Font = new Font(toggleControlModeLabel.Font, toggleControlModeLabel.Font.Style | FontStyle.Bold);
                this.AccessibleName = toggleControlModeLabel.Text;
                m_Grid.InsertAtTab(toggleControlModeLabel, 0);
                toggleControlModeLabel.MouseDown += new MouseEventHandler(Line_MouseDown);

            }
            else
            {
                Label nameLabel = CreateTextControl(m_IGtqConfigBlock.GetName());
                nameLabel.Font = new Font(nameLabel.Font, nameLabel.Font.Style | FontStyle.Bold);
                this.AccessibleName = nameLabel.Text;
                m_Grid.InsertAtTab(nameLabel, 1);
                nameLabel.MouseDown += new MouseEventHandler(Line_MouseDown);
            }

            // Static controls
            CreateControls();

            // Runs after the controls exist, so ActionControls inside the Lines are resized as
            // well.
            ResizeToFit();

            // Render childs
            try
            {
                if (m_IGtqConfigBlock.HasChilds())
                {
                    try
                    {
                        // The child panel gets its own new line, starting at grid column 2; its
                        // width leaves three columns free, as in OnResize.
                        m_Grid.NextLine();
                        m_ChildPanel = new GtqConfigChildPanel(this);
                        m_ChildPanel.AccessibleName = "Child of " + m_IGtqConfigBlock.GetName();
                        m_Grid.Column = 2;
                        m_Grid.Insert(m_ChildPanel);

                        m_ChildPanel.Width = this.Width - this.Padding.Left - this.Padding.Right - m_Grid.WidthFromColumns(3);
                        m_ChildPanel.MinimumSize = new Size(m_ChildPanel.Width, m_ChildPanel.Padding.Top - m_ChildPanel.Padding.Bottom);
                        m_ChildPanel.MaximumSize = new Size(m_ChildPanel.Width, int.MaxValue);

                        // Exceptions while building or filling the child panel are caught, and the
                        // block stays rendered without it.
                        m_ChildPanel.UpdateConfigBlockPanel();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            this.ResumeLayout();
        }

        public UDELib.IGtqConfigBlock IGtqConfigBlock
        {
            get
            {
                return m_IGtqConfigBlock;
            }
        }

        /// <summary>
        /// Reads each control info of the block, in order. Its line, column, width and height
        /// attributes move the Grid cursor, and a control is then created for its type. Text, Edit
        /// and Action produce controls; any other type produces nothing.
        /// </summary>
        private void CreateControls()
        {
            try
            {
                // The block object is cast to its control-container interface and its entries are
                // read by index from 0 up to Size().
                UDELib.IConfigBlockCntrlCont cntrlCont = (UDELib.IConfigBlockCntrlCont)m_IGtqConfigBlock;

                for (uint i = 0; i < cntrlCont.Size(); i++)
                {
                    // Each control info is AddRef'd inside a LifeTimeScope that is disposed at the
                    // end of the iteration.
                    using (new IxmeVex.UEC.COMSupport.LifeTimeScope())
                    {
                        UDELib.IConfigBlockCntrlInfo cntrlInfo = IxmeVex.UEC.COMSupport.RefCounting.AddRef<UDELib.IConfigBlockCntrlInfo>(cntrlCont.ElementAt( i ));

                        object a;

                        int line = -1;
                        int column = -1;
                        int width = -1;
                        int height = -1;

                        // Width and height are counts of grid columns and lines; -1 means not
                        // given. A present but non-numeric value makes int.Parse throw out of the
                        // loop.
                        a = cntrlInfo.GetAttribute("width");
                        if (a != null)
                            width = int.Parse((string)a);

                        a = cntrlInfo.GetAttribute("height");
                        if (a != null)
                            height = int.Parse((string)a);


                        a = cntrlInfo.GetAttribute("line");
                        if (a != null)
                        {
                            string str = ((string)a);
                            if (str.Length > 0)
                            {
                                // "ln" moves the Grid straight to the next line at column 0 and
                                // leaves line at -1; any other text is an absolute line index that
                                // is applied below.
                                if (str == "ln")
                                {
                                    m_Grid.NextLine();
                                }
                                else
                                {
                                    line = int.Parse(str);
                                }
                            }
                        }

                        if ((i == 0) && (line == -1))
                        {
                            line = 1;
                        }

                        a = cntrlInfo.GetAttribute("column");
                        if (a != null)
                        {
                            string str = ((string)a);
                            if (str.Length > 0)
                            {
                                // "cn" leaves one empty column after the previous control, but
                                // only when the cursor is past column 0. "cN" names a tab stop, so
                                // "c2" gives column 10. Any other text is an absolute column
                                // number.
                                if (str == "cn")
                                {
                                    m_Grid.NextColumn();
                                }
                                else if (str[0] == 'c')
                                {
                                    str = str.Substring(1, str.Length - 1);
                                    column = m_Grid.GetColumnFromTab(int.Parse(str));
                                }
                                else
                                {
                                    column = int.Parse(str);
                                }
                            }
                        }

                        if (line >= 0)
                        {
                            m_Grid.Line = line;
                            m_Grid.Column = 0;
                        }

                        if (column >= 0)
                        {
                            m_Grid.Column = column;
                        }


                        // Render controls
                        UDELib.CONTROLTYPE controlType = cntrlInfo.GetControlType();
                        switch (controlType)
                        {
                            case UDELib.CONTROLTYPE.CONTROLTYPE_Text:
                                CreateTextControl(cntrlInfo, width);
                                break;
                            case UDELib.CONTROLTYPE.CONTROLTYPE_Edit:
                                CreateEditControl(cntrlInfo, width, height);
                                break;
                            case UDELib.CONTROLTYPE.CONTROLTYPE_Action:
                                CreateActionControl(cntrlInfo);
                                break;
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// A text entry without a value throws. With a width, the label gets exactly that many
        /// columns and is no longer auto-sized; when the text needs more room, the height range
        /// becomes two lines so the text can wrap.
        /// </summary>
        private void CreateTextControl(UDELib.IConfigBlockCntrlInfo cntrlInfo, int width)
        {
            if (!cntrlInfo.HasValue())
                throw new Exception("<text> requires a non-empty value.");

           
            Label label = CreateTextControl(cntrlInfo);
            
            if (width > 0)
            {
                // If specified - always use property width, even if text is smaller.
                m_Grid.SetWidth(label, width);

                // If width is smaller than preferred - allow label to be wrapped within 2 lines.
                if(label.Width < label.PreferredWidth)
                {
                    // The label's min and max heights are both set to two line steps, so the label
                    // takes exactly two lines.
                    label.MinimumSize = new Size(m_Grid.WidthFromColumns(1), m_Grid.HeightFromLines(2));
                    label.MaximumSize = new Size(int.MaxValue, m_Grid.HeightFromLines(2));
                }
                
                // Don't let framework change the size of the label
                label.AutoSize = false;
            }
            
            m_Grid.Insert(label);

            label.MouseDown += new MouseEventHandler(Line_MouseDown);
        }

        /// <summary>
        /// DynamicLabel takes its text from the control info. Doubling "&amp;" keeps the Label from
        /// reading it as a mnemonic prefix, and the equal minimum and maximum heights fix the label
        /// to one line step.
        /// </summary>
        private Label CreateTextControl( UDELib.IConfigBlockCntrlInfo cntrlInfo)
        {
            DynamicLabel label = new DynamicLabel(cntrlInfo);
            
            label.Padding = new Padding(0, 0, 0, 0);
            label.Margin = new Padding(0, 0, 0, 0);
            label.Text = label.Text.Replace("&", "&&");
            label.AutoSize = true;
            label.FlatStyle = FlatStyle.System;

            label.MinimumSize = new Size(0, m_Grid.HeightFromLines(1)); // no minimum width: Mono wraps an AutoSize label to fit its MinimumSize width
            label.MaximumSize = new Size(int.MaxValue, m_Grid.HeightFromLines(1));
            
            return label;
        }

        /// <summary>
        /// Plain Label for fixed text such as the block name, with the same "&amp;" doubling and
        /// one-line height as the control-info version.
        /// </summary>
        private Label CreateTextControl(string text)
        {
            Label label = new Label();

            label.Padding = new Padding(0, 0, 0, 0);
            label.Margin = new Padding(0, 0, 0, 0);
            label.Text = text.Replace("&", "&&");
            label.AutoSize = true;
            label.FlatStyle = FlatStyle.System;

            label.MinimumSize = new Size(0, m_Grid.HeightFromLines(1)); // no minimum width: Mono wraps an AutoSize label to fit its MinimumSize width
            label.MaximumSize = new Size(int.MaxValue, m_Grid.HeightFromLines(1));

            return label;
        }

        /// <summary>
        /// An edit control always gets a grid width: the given column count, or the default edit
        /// width when none is given.
        /// </summary>
        private void CreateEditControl(UDELib.IConfigBlockCntrlInfo cntrlInfo, int width, int height)
        {
            EditControl editControl = new EditControl(this, cntrlInfo);

            if (width > 0)
                m_Grid.SetWidth(editControl, width);
            else
                m_Grid.SetWidth(editControl, GtqConfigBlockGridDefaults.DefaultWidthForEdits);
            
            m_Grid.Insert(editControl);
        }

        /// <summary>
        /// Action controls always begin a line at tab 1 (column 5); when the current line already
        /// holds controls, the Grid moves to a new line first.
        /// </summary>
        private void CreateActionControl(UDELib.IConfigBlockCntrlInfo cntrlInfo)
        {
            ActionControl actionControl = new ActionControl(this, cntrlInfo);

            if (!m_Grid.IsEmpty(m_Grid.Line))
            {
                m_Grid.NextLine();
            }

            m_Grid.InsertAtTab(actionControl, 1);
            actionControl.MouseDown += new MouseEventHandler(Line_MouseDown);
        }

        /// <summary>
        /// Refreshes edit and action controls in every Line, then the nested blocks through the
        /// child panel.
        /// </summary>
        public void UpdateControls()
        {
            foreach (Control cntrl in this.Controls)
            {
                if (cntrl.GetType() == typeof(GtqConfigBlock.Line))
                {
                    (cntrl as GtqConfigBlock.Line).UpdateControls();
                }
            }

            if (m_ChildPanel != null)
                m_ChildPanel.UpdateConfigBlockControls();
        }

        /// <summary>
        /// Like UpdateControls, but edit controls reload from their control info; action controls
        /// get the same update as in UpdateControls.
        /// </summary>
        public void UpdateControlsFromCntrlInfo()
        {
            foreach (Control cntrl in this.Controls)
            {
                if (cntrl.GetType() == typeof(GtqConfigBlock.Line))
                {
                    (cntrl as GtqConfigBlock.Line).UpdateControlsFromCntrlInfo();
                }
            }

            if (m_ChildPanel != null)
                m_ChildPanel.UpdateConfigBlockControlsFromCntrlInfo();
        }

        /// <summary>
        /// Passes the item to the edit controls of this block's Lines only; the child panel is not
        /// included.
        /// </summary>
        public void UpdateControlValues(UDELib.IGtqEnumItem iItem)
        {
            foreach (Control cntrl in this.Controls)
            {
                if (cntrl.GetType() == typeof(GtqConfigBlock.Line))
                {
                    (cntrl as GtqConfigBlock.Line).UpdateControlValues(iItem);
                }
            }
        }

        /// <summary>
        /// Refreshes DynamicLabel texts and sets edit values in this block's Lines; nested blocks
        /// are not visited.
        /// </summary>
        public void UpdateTextValues()
        {
            foreach (Control cntrl in this.Controls)
            {
                if (cntrl.GetType() == typeof(GtqConfigBlock.Line))
                {
                    (cntrl as GtqConfigBlock.Line).UpdateTextValues();
                }
            }
        }

        /// <summary>
        /// Checks the edit and action controls of this block only, without the child panel.
        /// </summary>
        public void CheckBlockControlValues()
        {
            foreach (Control cntrl in this.Controls)
            {
                if (cntrl.GetType() == typeof(GtqConfigBlock.Line))
                {
                    (cntrl as GtqConfigBlock.Line).CheckControlValues();
                }
            }
        }

        /// <summary>
        /// Flushes edit and action values in every Line first, then in the nested blocks.
        /// </summary>
        public void FlushControlValues()
        {
            foreach (Control cntrl in this.Controls)
            {
                if (cntrl.GetType() == typeof(GtqConfigBlock.Line))
                {
                    (cntrl as GtqConfigBlock.Line).FlushControlValues();
                }
            }

            if (m_ChildPanel != null)
                m_ChildPanel.FlushControlValues();
        }

        /// <summary>
        /// Finds which control should receive a drop at a point given in this block's coordinates.
        /// Empty space returns this block with no panel, a Line resolves it further after
        /// converting the point, and any other hit leaves both refs unchanged.
        /// </summary>
        public void GetDragDropDestination(Point point, ref GtqConfigPanelBase destPanel, ref Control destCntrl)
        {
            Control cntrl = this.GetChildAtPoint(point);

            if (cntrl == null)
            {
                destCntrl = this;
                destPanel = null;
            }
            else if (cntrl.GetType() == typeof(GtqConfigChildPanel))
            {
                (cntrl as GtqConfigChildPanel).GetDragDropDestination(cntrl.PointToClient(this.PointToScreen(point)), ref destPanel, ref destCntrl);
            }
            else if (cntrl.GetType() == typeof(GtqConfigBlock.Line))
            {
                (cntrl as GtqConfigBlock.Line).GetDragDropDestination(cntrl.PointToClient(this.PointToScreen(point)), ref destPanel, ref destCntrl);
            }
        }

        /// <summary>
        /// Integer halving: with a height of 61 the split is at 30, so Y = 29 is in the upper half
        /// and Y = 30 is not.
        /// </summary>
        public bool MouseInUpperHalf(Point point)
        {
            if (point.Y < this.Height / 2)
                return true;

            return false;
        }

        /// <summary>
        /// The child panel's position is converted from its Line's coordinates to this block's
        /// coordinates. A point counts as close when it is inside the panel's horizontal span and
        /// above its bottom, and is either below two-thirds of the panel's top offset or in the
        /// lower half of the block. For example, a top of 60 gives a threshold of 40.
        /// </summary>
        public bool MouseCloseToChildPanel(Point point)
        {
            bool close = false;

            if (m_ChildPanel != null)
            {
                Point childPos = this.PointToClient(m_ChildPanel.Parent.PointToScreen(m_ChildPanel.Location));

                if (((point.Y > ((childPos.Y / 3) * 2))
                  || !MouseInUpperHalf(point))
                  && (point.Y < childPos.Y + m_ChildPanel.Height)
                  && (point.X > childPos.X)
                  && (point.X < childPos.X + m_ChildPanel.Width))
                {
                    close = true;
                }
            }

            return close;
        }

        protected void GtqConfigBlock_MouseEnter(object sender, System.EventArgs e)
        {
        }

        protected void DeleteButton_MouseEnter(object sender, System.EventArgs e)
        {
            (sender as Label).Image = global::IxmeVex.Properties.Resources.DeleteHigh;
        }

        protected void DeleteButton_MouseLeave(object sender, System.EventArgs e)
        {
            (sender as Label).Image = global::IxmeVex.Properties.Resources.DeleteLow;
        }

        /// <summary>
        /// Only a left click deletes; the block takes focus first, then asks its parent panel to
        /// remove it.
        /// </summary>
        protected void DeleteButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Focus();
                ParentPanel.DeleteConfigBlock(this);
            }
        }

        /// <summary>
        /// The hover highlight is shown only when help is available, while leaving always restores
        /// the low image.
        /// </summary>
        protected void HelpButton_MouseEnter(object sender, System.EventArgs e)
        {
            if (IsHelpAvailable())
                (sender as Label).Image = global::IxmeVex.Properties.Resources.HelpHigh;
        }

        protected void HelpButton_MouseLeave(object sender, System.EventArgs e)
        {
            (sender as Label).Image = global::IxmeVex.Properties.Resources.HelpLow;
        }

        /// <summary>
        /// The parent panel gets the first chance to show help. If it does not, and help is
        /// available, a file URL is built from the panel's help path, a backslash and the block's
        /// help file, and that topic id is opened; exceptions from this are ignored.
        /// </summary>
        protected void HelpButton_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!ParentPanel.ShowExternalHelpTopic(this))
                {
                    if (IsHelpAvailable())
                    {
                        string helpFile = "file://" + ParentPanel.HelpFilePath + "\\" + m_IGtqConfigBlock.GetHelpFile();
                        try
                        {
                            uint topicId = m_IGtqConfigBlock.GetHelpIdx();
                            System.Windows.Forms.Help.ShowHelp(this, helpFile, HelpNavigator.TopicId, topicId.ToString());
                        }
                        catch
                        { 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Help counts as available only with a non-empty panel help path, a non-empty help file
        /// and a topic index above zero; an exception while reading the index counts as no help.
        /// </summary>
        private bool IsHelpAvailable()
        {

            if (ParentPanel.HelpFilePath == null || ParentPanel.HelpFilePath.Length == 0)
            {
                return false;
            }

            string helpFile = m_IGtqConfigBlock.GetHelpFile();

            if (helpFile == null || helpFile.Length == 0)
            {
                return false;
            }

            try
            {
                // Make sure there is an topicid
                if (m_IGtqConfigBlock.GetHelpIdx() > 0)
                    return true;
            }
            catch
            { 
            }

            return false;
        }

        /// <summary>
        /// Line_MouseDown and the drag handlers below pass this block, not the sending Line or
        /// label, to the parent panel, so the panel always sees the whole block.
        /// </summary>
        public void Line_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ParentPanel.ReceiveMouseDown(this, e);
        }

        public void Line_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ParentPanel.GtqConfigPanel_DragEnter(this, e);
        }

        public void Line_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            ParentPanel.GtqConfigPanel_DragOver(this, e);
        }

        /// <summary>
        /// Returns false when the block has no child panel; otherwise the child panel decides.
        /// </summary>
        public bool InsertGtqConfigBlock(UDELib.IGtqConfigBlock pIConfigBlock)
        {
            bool inserted = false;

            if (m_ChildPanel != null)
                inserted = m_ChildPanel.InsertGtqConfigBlock(pIConfigBlock);

            return inserted;
        }

        public bool DeleteGtqConfigBlock(UDELib.IGtqConfigBlock pIConfigBlock)
        {
            bool deleted = false;

            if (m_ChildPanel != null)
                deleted = m_ChildPanel.DeleteGtqConfigBlock(pIConfigBlock);

            return deleted;
        }

        /// <summary>
        /// One grid row of the block. It holds the controls that the Grid places and passes update,
        /// check and flush calls to its edit, action and text controls, matched by exact type.
        /// </summary>
        protected class Line : Panel
        {
            public Line()
            {
            }

            /// <summary>
            /// On an explicit dispose, each hosted control is disposed before the base dispose
            /// runs.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                foreach (object cntrlUnit in this.Controls)
                {
                    (cntrlUnit as Control).Dispose();
                }

                base.Dispose(disposing);
            }

            /// <summary>
            /// The destination defaults to the owning block with no panel; only a hit on a nested
            /// child panel passes the search on to it.
            /// </summary>
            public void GetDragDropDestination(Point point, ref GtqConfigPanelBase destPanel, ref Control destCntrl)
            {
                Control cntrl = this.GetChildAtPoint(point);
                
                destCntrl = this.Parent;
                destPanel = null;

                if (cntrl != null)
                {
                    if (cntrl.GetType() == typeof(GtqConfigChildPanel))
                    {
                        (cntrl as GtqConfigChildPanel).GetDragDropDestination(
                              cntrl.PointToClient(this.PointToScreen(point))
                            , ref destPanel
                            , ref destCntrl );
                    }
                }
            }

            public void ResizeToFit()
            {
                // Fills the parent's inner width less this Line's own margins, keeps its current
                // minimum height, and lets ActionControls adjust to the new width.
                int width = this.Parent.Width - this.Parent.Padding.Left - this.Parent.Padding.Right - this.Margin.Left - this.Margin.Right;
                this.MinimumSize = new Size(width, this.MinimumSize.Height);
                this.MaximumSize = new Size(width, int.MaxValue);

                foreach (Control cntrl in this.Controls)
                {
                    if (cntrl.GetType() == typeof(ActionControl))
                    {
                        ((ActionControl)cntrl).ResizeToFit();
                    }
                }
            }
            
            public void UpdateControls()
            {
                foreach (Control cntrl in this.Controls)
                {
                    if (cntrl.GetType() == typeof(EditControl))
                    {
                        ((EditControl)cntrl).UpdateControl();
                    }
                    else if (cntrl.GetType() == typeof(ActionControl))
                    {
                        ((ActionControl)cntrl).UpdateControl();
                    }
                }
            }

            /// <summary>
            /// Edit controls reload from their control info; action controls get the same
            /// UpdateControl call as in UpdateControls.
            /// </summary>
            public void UpdateControlsFromCntrlInfo()
            {
                foreach (Control cntrl in this.Controls)
                {
                    if (cntrl.GetType() == typeof(EditControl))
                    {
                        ((EditControl)cntrl).UpdateControlFromCntrlInfo();
                    }
                    else if (cntrl.GetType() == typeof(ActionControl))
                    {
                        ((ActionControl)cntrl).UpdateControl();
                    }
                }
            }

            internal void UpdateControlValues(UDELib.IGtqEnumItem iItem)
            {
                foreach (Control cntrl in this.Controls)
                {
                    if (cntrl.GetType() == typeof(EditControl))
                    {
                        ((EditControl)cntrl).UpdateValue(iItem);
                    }
                }
            }

            internal void UpdateTextValues()
            {
                foreach (Control cntrl in this.Controls)
                {
                    if (cntrl.GetType() == typeof(DynamicLabel))
                    {
                        ((DynamicLabel)cntrl).UpdateTextValue();
                    }
                    else if (cntrl.GetType() == typeof(EditControl))
                    {
                        ((EditControl)cntrl).SetValue();
                    }
                }
            }

            internal void CheckControlValues()
            {
                foreach (Control cntrl in this.Controls)
                {
                    if (cntrl.GetType() == typeof(EditControl))
                    {
                        ((EditControl)cntrl).CheckControl();
                    }
                    else if (cntrl.GetType() == typeof(ActionControl))
                    {
                        ((ActionControl)cntrl).CheckControl();
                    }
                }
            }

            internal void FlushControlValues()
            {
                foreach(Control cntrl in this.Controls)
                {
                    if (cntrl.GetType() == typeof(EditControl))
                    {
                        ((EditControl)cntrl).FlushValue();
                    }
                    else if (cntrl.GetType() == typeof(ActionControl))
                    {
                        ((ActionControl)cntrl).FlushValue();
                    }
                }
            }
        }

        /// <summary>
        /// Places controls on rows and columns of the block. Lines are panels kept in m_Lines, and
        /// a column is a count of ColStep pixel steps. The cursor (m_Line, m_Column) moves forward
        /// as controls are inserted.
        /// </summary>
        protected class Grid
        {
            private GtqConfigBlock m_Parent;
            /// <summary>
            /// Kept in the same order as they were added to the parent, so a list index is also the
            /// visual row.
            /// </summary>
            private List<Panel> m_Lines;
            private int m_Line;
            private int m_Column;

            /// <summary>
            /// Tab stops in columns: tab index 0 to 4 maps to columns 0, 5, 10, 15 and 20.
            /// </summary>
            private int[] m_Tab = { 0, 5, 10, 15, 20 };

            public Grid(GtqConfigBlock parent)
            {
                m_Parent = parent;

                m_Lines = new List<Panel>();
                
                AppendLine();
            }

            public int Line
            {
                get
                {
                    return m_Line;
                }
                set
                {
                    m_Line = value;
                    for (int i=m_Lines.Count; i<=m_Line; i++)
                        AppendLine();
                }
            }

            public void Dispose()
            {
                foreach(Panel line in m_Lines)
                {
                    line.Dispose();
                }
            }                

            public int Column
            {
                set
                {
                    m_Column = value;
                }
                get
                {
                    return m_Column;
                }
            }
            
            /// <summary>
            /// The block's inner width divided by ColStep, with integer division.
            /// </summary>
            public int MaxColumns
            {
                get
                {
                    return (m_Parent.Width - m_Parent.Padding.Left - m_Parent.Padding.Right) / GtqConfigBlockGridDefaults.ColStep;
                }
            }
            
            /// <summary>
            /// Adds the Line to the block before setting its look, and names it by its zero-based
            /// index. The Line then grows only, and its mouse and drag events go to the block's
            /// handlers.
            /// </summary>
            private void AppendLine()
            {
                GtqConfigBlock.Line line = new GtqConfigBlock.Line();
                m_Parent.Controls.Add(line);
                m_Lines.Add(line);
                

                line.Margin = new Padding(0, 0, 0, 0);
                line.Padding = new Padding(0, 2, 0, 2);
                line.MinimumSize = new Size(20, GtqConfigBlockGridDefaults.LineStep);
                line.AutoSize = true;
                line.AutoSizeMode = AutoSizeMode.GrowOnly;

                line.AccessibleName = "Line " + (m_Lines.Count - 1);

                line.MouseDown += new MouseEventHandler(m_Parent.Line_MouseDown);
                line.DragOver += new DragEventHandler(m_Parent.Line_DragOver);
                line.DragEnter += new DragEventHandler(m_Parent.Line_DragEnter);
            }

            /// <summary>
            /// Goes through the Line setter, so a new Line is appended when needed, and the column
            /// starts again at 0.
            /// </summary>
            public void NextLine()
            {
                Line++;
                m_Column = 0;
            }

            /// <summary>
            /// Does nothing at column 0, so "cn" adds a gap only after a control that is already on
            /// the line.
            /// </summary>
            public void NextColumn()
            {
                if (m_Column > 0)
                    m_Column++;
            }

            /// <summary>
            /// Throws when the line index does not yet exist instead of treating it as empty.
            /// </summary>
            public bool IsEmpty(int line)
            {
                if (line < m_Lines.Count)
                {
                    return (m_Lines[line].Controls.Count == 0);
                }
                
                throw new Exception("Line is out of range");
            }
            
            /// <summary>
            /// Valid tab indices are 0 to 4; any higher index throws, so an out-of-range "cN"
            /// attribute stops CreateControls.
            /// </summary>
            public int GetColumnFromTab( int tabIdx )
            {
                if (tabIdx <= m_Tab.GetUpperBound(0))
                    return m_Tab[tabIdx];
                throw new Exception("Column tab out of range");
            }

           
            /// <summary>
            /// Adds the control to the current Line at the current column. Controls whose runtime
            /// type is exactly Label are moved down 3 pixels, and the cursor then moves past the
            /// control's width.
            /// </summary>
            public void Insert(Control cntrl)
            {
                m_Lines[m_Line].Controls.Add(cntrl);
                cntrl.Location = Location();
               
                // Offset label if needed, baseline adjustment
                if (cntrl.GetType() == typeof(Label))
                       cntrl.Location = new Point(cntrl.Location.X, cntrl.Location.Y + 3);

                MoveColumnBy(GetWidthInColums(cntrl));
            }

            /// <summary>
            /// An out-of-range tab index inserts nothing and leaves the cursor where it was.
            /// </summary>
            public void InsertAtTab( Control cntrl, int tabIdx )
            {
                if (tabIdx <= m_Tab.GetUpperBound(0))
                {
                    Column = m_Tab[tabIdx];
                    Insert(cntrl);
                }
            }
        
             public void SetWidth(Control cntrl, int columns)
            {
                cntrl.Width = WidthFromColumns(columns);
            }

            public void SetHeight(Control cntrl, int lines)
            {
                cntrl.Height = GtqConfigBlockGridDefaults.LineStep * lines;
            }

            public int WidthFromColumns(int columns)
            {
                return columns * GtqConfigBlockGridDefaults.ColStep;
            }

            public int HeightFromLines(int lines)
            {
                return lines * GtqConfigBlockGridDefaults.LineStep;
            }

            /// <summary>
            /// Width plus horizontal margins, divided by ColStep and rounded up; with a ColStep of
            /// 10, a 47-pixel control with no margins takes 5 columns.
            /// </summary>
            public int GetWidthInColums(Control cntrl)
            {
                return (int)Math.Ceiling( (decimal)(cntrl.Width + cntrl.Margin.Left + cntrl.Margin.Right) / (decimal)GtqConfigBlockGridDefaults.ColStep);
            }

            /// <summary>
            /// X is the column's pixel offset plus the block's left padding; Y is always 0 within
            /// the Line.
            /// </summary>
            private Point Location()
            {
                return new Point(m_Column * GtqConfigBlockGridDefaults.ColStep + m_Parent.Padding.Left, 0);
            }

            public void MoveColumnBy(int columns)
            {
                m_Column += columns;
            }

             /// <summary>
             /// Pixels from the current column to the block's inner right edge, divided by the
             /// block font size truncated to an integer.
             /// </summary>
             public int GetColumsToEndOfLine()
            {
                int rightPadding = m_Parent.Width - m_Parent.Padding.Right;
                int left = m_Column * GtqConfigBlockGridDefaults.ColStep;

                return (rightPadding - left) / (int)m_Parent.Font.Size;
            }
            
        }
    }
}
