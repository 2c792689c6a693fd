/*
 * Shows a vertical stack of editable action lines, each a combo box tied to one action item in a
 * container read from the control info, and keeps container and panel in step. The constructor
 * reads the mode, the action list name and the drop-down height from control attributes, then
 * builds one line per stored item or one fresh empty line. Lines write their text or chosen entry
 * back to the item on focus loss or selection change. In root mode an emptied line is removed, and
 * a plus label on the last line appends a new one. After each add or remove, every line recomputes
 * whether it shows the leading label and the plus label, and clipboard commands go to whichever
 * line's combo box has focus.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UDELib;
using IxmeVex.UEC.ExtendedControls;
using IxmeVex.UEC.COMSupport;
using System.Runtime.InteropServices;
using System.Drawing;
using IxmeVex.Properties;

namespace IxmeVex.UEC
{
    public class ActionControl : FlowLayoutPanel, IClipboard
    {
        /// <summary>
        /// Single never creates the plus label and never removes emptied lines; Root enables both.
        /// </summary>
        public enum ActionControlType
        {
            ACTTYPE_Single,
            ACTTYPE_Root,
        }

        /// <summary>
        /// One row of the panel: column 0 holds the "Actions:" label on the first row only, column
        /// 1 the combo box, column 2 the plus label on the last row only, in root mode.
        /// </summary>
        private class Line : TableLayoutPanel
        {
            protected ActionControl m_Parent;
            protected IActionCntrlItem m_IActionCntrlItem;

            protected ClipboardComboBox m_ActionComboBox;
            protected Label m_ActionLabel;
            protected Label m_PlusButton;

            protected LifeTimeScope m_LifeTimeScope;
            /// <summary>
            /// Shared by all lines, so ids are distinct in creation order and are not reused after
            /// a line is removed.
            /// </summary>
            protected static int m_NextUId;
            protected int m_UId;

            /// <summary>
            /// Stays false until AppendAction has filled and focused the line, so FlushValue and
            /// removal do nothing while the line is being set up.
            /// </summary>
            protected bool m_IsInitialized;
            protected bool m_IsDisposed;

            /// <summary>
            /// Set while FlushValue writes back, so events raised by that write cannot re-enter it.
            /// </summary>
            protected bool m_LockFlush;
            /// <summary>
            /// False while the combo box is painted as invalid; the first text edit afterward
            /// restores the normal colour without asking the item.
            /// </summary>
            protected bool m_Valid = true;

            public Line(ActionControl parent, IActionCntrlItem iActionCntrlItem)
                : base()
            {
                // Post-increment: the first line ever created gets 0.
                m_UId = m_NextUId++;

                // Init members
                m_Parent = parent;

                m_LifeTimeScope = new LifeTimeScope();
                m_IActionCntrlItem = RefCounting.AddRef(iActionCntrlItem);

                // Layout
                this.ColumnCount = 3;
                this.RowCount = 1;

                this.AutoSize = true;
                this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                this.Margin = new Padding(0, 0, 0, 2);

                // The label column is about seven font-size units wide (size 8.25 gives 57.75 px),
                // the combo box takes all remaining width, and 20 px are left for the 17 px plus
                // label.
                this.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, GtqConfigBlockGridDefaults.Font.Size * 7f));
                this.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (100f)));
                this.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));

                // Controls
                m_ActionComboBox = new ClipboardComboBox();
                this.Controls.Add(m_ActionComboBox, 1, 0);

                m_ActionComboBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                m_ActionComboBox.Margin = new Padding(0);

                m_ActionComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                m_ActionComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
                m_ActionComboBox.AutoDropDownWidth = true;

                // m_Height stays -1 when no "height" attribute was given, which keeps the combo
                // box's default visible item count.
                if (m_Parent.m_Height >= 0)
                    m_ActionComboBox.MaxDropDownItems = m_Parent.m_Height;

                m_ActionComboBox.LostFocus += new EventHandler(Action_LostFocus);
                m_ActionComboBox.SelectedIndexChanged += new EventHandler(Action_SelectedIndexChanged);
                m_ActionComboBox.TextChanged += new EventHandler(Action_TextChanged);

                // Init Value
                try
                {
                    m_ActionComboBox.Text = m_IActionCntrlItem.ToString();
                }
                catch { };

                // Uses the owner's current width, which is read here before the line is even added
                // to the owner's Controls.
                ResizeToFit();
            }

            public bool Initialized
            {
                get { return m_IsInitialized; }
                set { m_IsInitialized = value; }
            }

            /// <summary>
            /// Runs its cleanup once even if called repeatedly; clearing Initialized stops
            /// FlushValue and removal from acting on a disposed line.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (!m_IsDisposed)
                {
                    m_LifeTimeScope.Dispose();
                    m_LifeTimeScope = null;
                    m_IActionCntrlItem = null;

                    m_IsDisposed = true;
                    Initialized = false;
                }

                base.Dispose(disposing);
            }

            public IActionCntrlItem IActionCntrlItem
            {
                get { return m_IActionCntrlItem; }
            }

            /// <summary>
            /// Derived from the position in the owner's Controls, so it changes after every add or
            /// remove; ParentActionChanged depends on it.
            /// </summary>
            public bool IsFirst
            {
                get
                {
                    int index = m_Parent.Controls.GetChildIndex(this);

                    return index == 0;
                }
            }

            /// <summary>
            /// With only one line, both IsFirst and IsLast are true.
            /// </summary>
            public bool IsLast
            {
                get
                {
                    int index = m_Parent.Controls.GetChildIndex(this);

                    return index == m_Parent.Controls.Count - 1;
                }
            }

            /// <summary>
            /// Whitespace-only text counts as empty, and so does any exception while reading the
            /// text.
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    try
                    {
                        if (m_ActionComboBox.Text.Trim().Length == 0)
                            return true;
                    }
                    catch { return true; };
                    return false;
                }
            }

            /// <summary>
            /// Reports the combo box's focus rather than the row's, which is what FocusedAction
            /// needs to find the clipboard target.
            /// </summary>
            public override bool Focused
            {
                get { return m_ActionComboBox.Focused; }
            }

            public ClipboardComboBox ActionControl
            {
                get { return m_ActionComboBox; }
            }

            /// <summary>
            /// Called for every line after each add or removal so that only the first row has the
            /// label and only the last row, in root mode, has the plus label.
            /// </summary>
            public void ParentActionChanged()
            {
                // First Item (Label with "Action:")
                if (IsFirst)
                {
                    if (m_ActionLabel == null)
                    {
                        m_ActionLabel = new Label();
                        this.Controls.Add(m_ActionLabel, 0, 0);
                        m_ActionLabel.Text = "Actions:";
                        m_ActionLabel.Margin = new Padding(0);
                        m_ActionLabel.AutoSize = true;
                        m_ActionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                    }
                }
                else
                {
                    if (m_ActionLabel != null)
                    {
                        Controls.Remove(m_ActionLabel);
                        m_ActionLabel = null;
                    }
                }

                // Last Item (+-Button to append)
                if (IsLast)
                {
                    // In single mode the plus label is never created, so no line can be appended
                    // from the UI.
                    if ((m_PlusButton == null) && (m_Parent.ActionType == ActionControlType.ACTTYPE_Root))
                    {
                        m_PlusButton = new Label();
                        this.Controls.Add(m_PlusButton, 2, 0);
                        m_PlusButton.Image = Resources.PlusLow;
                        m_PlusButton.AutoSize = false;
                        m_PlusButton.Size = new Size(17, 15);

                        m_PlusButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                        m_PlusButton.MouseEnter += new EventHandler(PlusButton_MouseEnter);
                        m_PlusButton.MouseLeave += new EventHandler(PlusButton_MouseLeave);
                        m_PlusButton.MouseClick += new MouseEventHandler(PlusButton_MouseClick);

						m_PlusButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
                    }
                }
                else
                {
                    if (m_PlusButton != null)
                    {
                        Controls.Remove(m_PlusButton);
                        m_PlusButton = null;
                    }
                }
            }

            public void FocusAction()
            {
                m_ActionComboBox.Focus();
            }

            /// <summary>
            /// Pins minimum and maximum width to the owner's inner width minus this row's margins,
            /// so the auto-sized row fills the panel exactly; an owner 300 px wide with zero
            /// padding and zero side margins gives 300.
            /// </summary>
            public void ResizeToFit()
            {
                int maxWidth = m_Parent.Width - m_Parent.Padding.Left - m_Parent.Padding.Right - this.Margin.Left - this.Margin.Right;

                this.MinimumSize = new Size(maxWidth, this.MinimumSize.Height);
                this.MaximumSize = new Size(maxWidth, this.MaximumSize.Height);
            }

            /// <summary>
            /// The highlighted image appears only when a click would append, matching the IsEmpty
            /// check in the click handler.
            /// </summary>
            protected void PlusButton_MouseEnter(object sender, EventArgs e)
            {
                if (!IsEmpty)
                    ((Label)sender).Image = Resources.PlusHigh;
            }

            protected void PlusButton_MouseLeave(object sender, EventArgs e)
            {
                ((Label)sender).Image = Resources.PlusLow;
            }

            /// <summary>
            /// Only a left click on a non-empty line appends, so the plus label cannot stack
            /// several empty lines.
            /// </summary>
            protected void PlusButton_MouseClick(object sender, MouseEventArgs e)
            {
                if ((e.Button == MouseButtons.Left) && !IsEmpty)
                    m_Parent.AppendAction();
            }

            /// <summary>
            /// The value is written back before the removal check, so an emptied line first stores
            /// its empty value and is then taken out of the container and the panel.
            /// </summary>
            protected void Action_LostFocus(object sender, EventArgs e)
            {
                FlushValue();
                if (ReadyToBeRemoved)
                    m_Parent.RemoveAction(this);
            }

            /// <summary>
            /// True only for an initialized, empty line in root mode that is not the sole line; the
            /// last remaining line is kept even when empty.
            /// </summary>
            bool ReadyToBeRemoved
            {
                get { return Initialized && (m_Parent.ActionType == ActionControlType.ACTTYPE_Root) && IsEmpty && !(IsLast && IsFirst); }
            }

            protected void Action_SelectedIndexChanged(object sender, EventArgs e)
            {
                FlushValue();
            }

            /// <summary>
            /// Validity is not re-evaluated here; the colour is corrected again on the next
            /// CheckLine.
            /// </summary>
            protected void Action_TextChanged(object sender, EventArgs e)
            {
                if (!m_Valid)
                {
                    m_Valid = true;
                    m_ActionComboBox.BackColor = SystemColors.Window;
                }
            }

            /// <summary>
            /// A chosen list entry goes to SelectValue with its enum and usearg items; otherwise
            /// the free text goes to SetValue, whose exceptions are swallowed. Does nothing before
            /// initialization, after disposal, while disposing, or while already flushing.
            /// </summary>
            public void FlushValue()
            {
                if (m_IActionCntrlItem != null && !m_LockFlush && !this.Disposing && m_IsInitialized && !m_IsDisposed)
                {
                    m_LockFlush = true;

                    Item item = null;
                    try
                    {
                        // use selected object
                        item = (Item)m_ActionComboBox.SelectedItem;
                    }
                    catch { }

                    if (item == null)
                    {
                        // use text
                        try
                        {
                            m_IActionCntrlItem.SetValue(m_ActionComboBox.Text);
                        }
                        catch { };
                    }
                    else
                    {
                        // Remove Text for Seperator
                        if (item.IsSeparator)
                            m_ActionComboBox.Text = "";

                        m_IActionCntrlItem.SelectValue(item.IEnumItem, item.IUseargItem);
                    }

                    m_LockFlush = false;
                }
            }

            internal void OnClearActionList()
            {
                if (!m_IsDisposed)
                    m_ActionComboBox.Items.Clear();
            }

            /// <summary>
            /// Needs the line to be in the owner's Controls already, because the shared list is
            /// read through Parent; the bulk update and the suspended layout keep each added entry
            /// from repainting.
            /// </summary>
            internal void UpdateLine()
            {
                if (!m_IsDisposed)
                {
                    SuspendLayout();
                    m_ActionComboBox.BeginUpdate();

                    m_ActionComboBox.Items.Clear();
                    foreach(Item item in ((ActionControl)this.Parent).ActionList)
                    {
                        CheckLine();
                        m_ActionComboBox.Items.Add(item);
                    }

                    SetValue();
                    CheckLine();

                    m_ActionComboBox.EndUpdate();
                    ResumeLayout();
                }
            }

            internal void CheckLine()
            {
                if (!m_IsDisposed)
                {
                    // The colour follows the item's own GetValid result: the normal window colour
                    // when valid, light salmon otherwise.
                    m_Valid = m_IActionCntrlItem.GetValid();
                    if (m_Valid)
                        m_ActionComboBox.BackColor = SystemColors.Window;
                    else
                        m_ActionComboBox.BackColor = Color.LightSalmon;
                }
            }

            /// <summary>
            /// During the first UpdateLine from AppendAction, Initialized is still false, so a
            /// selection event raised by setting the text here does not write back.
            /// </summary>
            private void SetValue()
            {
                string val = m_IActionCntrlItem.ToString();
                m_ActionComboBox.Text = val;
                CheckLine();
            }
        }

        private GtqConfigBlock m_ParentBlock;
        private IConfigBlockCntrlInfo m_IConfigBlockCntrlInfo;
        
        private ActionControlType m_ActionType;
        /// <summary>
        /// Name of the action list fetched from the root panel; "predefactions" when the
        /// "useactions" attribute is absent.
        /// </summary>
        private string m_ActionEnumName;
        
        private LifeTimeScope m_LifeTimeScope;
        private ActionList m_ActionList;
        /// <summary>
        /// -1 means no "height" attribute; otherwise it is the maximum number of visible drop-down
        /// items in every line.
        /// </summary>
        private int m_Height = -1;
        
        private bool m_IsDisposed;

        // Publics
        public ActionControl(GtqConfigBlock parentBlock, IConfigBlockCntrlInfo iCntrlInfo)
            : base()
        {
            // Init Members
            m_ParentBlock = parentBlock;

            m_LifeTimeScope = new LifeTimeScope();
            m_IConfigBlockCntrlInfo = RefCounting.AddRef(iCntrlInfo);
            
            // Layout
            this.Padding = new Padding(0);
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.MinimumSize = new Size(0, 0);
            this.FlowDirection = FlowDirection.TopDown;

            object val;

            // A missing "type" means single; any value other than "root" or "single" throws and
            // the control is not built.
            val = m_IConfigBlockCntrlInfo.GetAttribute("type");
            if (val == null)
                m_ActionType = ActionControlType.ACTTYPE_Single; // default
            else
            {
                switch ((string)val)
                {
                    case "root": m_ActionType = ActionControlType.ACTTYPE_Root; break;
                    case "single": m_ActionType = ActionControlType.ACTTYPE_Single; break;
                    default: throw new Exception("Invalid value for attribute 'type'.");
                }
            }

            val = m_IConfigBlockCntrlInfo.GetAttribute("useactions");
            if (val == null)
                m_ActionEnumName = "predefactions"; // default
            else
                m_ActionEnumName = (string)val;

            // Fetched by name; CreateInnerControl registers this control with the list so that
            // clearing the list reaches every line's drop-down.
            m_ActionList = m_ParentBlock.ParentPanel.RootPanel.GetActionList(m_ActionEnumName);

            // Optional: height in the Properties area
            // default: -1 (MaxHeigth is calculated by .NET library)
            val = m_IConfigBlockCntrlInfo.GetAttribute("height");
            // Int32.Parse throws on a non-numeric value.
            if (val != null)
                m_Height = Int32.Parse((string)val);

            // Register to Dispose
            this.Disposed += new EventHandler(ActionControl_Disposed);

            // Literally create the control
            CreateInnerControl();
        }

        protected override void Dispose(bool disposing)
        {
            // we dispose manually because the objects may be referenced elsewere
            // and wouldn't dispose if just this array gets disposed
            if (disposing)
            foreach(object obj in this.Controls)
                ((Control)obj).Dispose();


            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised from the base Dispose after the lines have been disposed; releases the control
        /// info scope only once.
        /// </summary>
        protected void ActionControl_Disposed(object sender, EventArgs e)
        {
            if (!m_IsDisposed)
            {
                m_LifeTimeScope.Dispose();
                m_LifeTimeScope = null;

                m_IConfigBlockCntrlInfo = null;

                m_IsDisposed = true;
            }
        }

        /// <summary>
        /// Empties every line's drop-down items; reached through ActionList.ClearReferences.
        /// </summary>
        public void OnClearActionList()
        {
            foreach (Line line in Controls)
                line.OnClearActionList();
        }

        public IConfigBlockCntrlInfo IConfigBlockCntrlInfo
        {
            get { return m_IConfigBlockCntrlInfo; }
        }

        public ActionControlType ActionType
        {
            get { return m_ActionType; }
        }

        /// <summary>
        /// Registers with the action list, then builds one line per stored item, or one fresh empty
        /// item when the container holds none, so the panel never starts with zero lines.
        /// </summary>
        private void CreateInnerControl()
        {
            m_ActionList.AddReference(this);

            IActionCntrlCont iCont = m_IConfigBlockCntrlInfo.GetActionItems();

            if (iCont.Size() == 0)
            {
                // Create new empty action line
                AppendAction();
            }
            else
            {
                // Create action lines
                for (uint i = 0; i < iCont.Size(); ++i)
                {
                    // This scope wraps only the reference taken here; each Line adds its own
                    // reference in its constructor.
                    using (new LifeTimeScope())
                    {
                        IActionCntrlItem iActnItemInfo = RefCounting.AddRef(iCont.ElementAt(i));
                        AppendAction(iActnItemInfo);
                    }
                }
            }

            // The container is released once, after the loop; only the lines keep item references.
            if (Marshal.IsComObject(iCont)) Marshal.ReleaseComObject(iCont);
        }

        public ActionList ActionList
        {
            get { return m_ActionList; }
        }

        /// <summary>
        /// Adds an empty item to the container before building its line, so container and panel
        /// grow together; used by the plus label and when the container starts empty.
        /// </summary>
        public void AppendAction()
        {
            IActionCntrlCont iCont = m_IConfigBlockCntrlInfo.GetActionItems();

            using (new LifeTimeScope())
            {
                IActionCntrlItem iActnItemInfo = RefCounting.AddRef(iCont.AppendEmpty());
                AppendAction(iActnItemInfo);
            }

            if (Marshal.IsComObject(iCont)) Marshal.ReleaseComObject(iCont);
        }

        /// <summary>
        /// Order matters: the line must be in Controls before ParentActionChanged (which uses its
        /// position) and UpdateLine (which reads the list through Parent), and Initialized is set
        /// last so the values set during setup are not written back.
        /// </summary>
        private void AppendAction(IActionCntrlItem iActnItemInfo)
        {
            Line line = new Line(this, iActnItemInfo);

            Controls.Add(line);

            foreach (Line l in Controls)
                l.ParentActionChanged();

            line.UpdateLine();

            line.FocusAction();
            line.Initialized = true;
        }

        /// <summary>
        /// Removes the item from the container first, then disposes and drops the line, and
        /// OnControlRemoved re-places the label and plus label. Focus is captured before disposal
        /// and restored after it, because the removal was triggered by focus moving to another
        /// control.
        /// </summary>
        private void RemoveAction(Line line)
        {
            if (line.Initialized)
            {
                IActionCntrlCont iCont = m_IConfigBlockCntrlInfo.GetActionItems();
                iCont.Remove(line.IActionCntrlItem);
                if (Marshal.IsComObject(iCont)) Marshal.ReleaseComObject(iCont);

                // Save focused Control
                Control c = Win32API.GetFrameworkControl(Win32API.GetFocus());
                
                // Dispose Control
                line.Dispose();
                Controls.Remove(line);

                // Focus last focused Control
                try
                {
                    if (c != null)
                        c.Focus();
                }
                catch { }
            }
        }

        /// <summary>
        /// Width is the parent width minus this panel's X position, the parent's right padding and
        /// this panel's side margins; parent 400, X 100, right padding 5 and margins 3 and 3 give
        /// 289, and each line then fits inside that.
        /// </summary>
        public void ResizeToFit()
        {
            int maxWidth = this.Parent.Width - this.Location.X - this.Parent.Padding.Right - this.Margin.Left - this.Margin.Right;

            this.MinimumSize = new Size(maxWidth, this.MinimumSize.Height);
            this.MaximumSize = new Size(maxWidth, this.MinimumSize.Height);

            foreach (Line line in this.Controls)
                line.ResizeToFit();
        }

        /// <summary>
        /// Pushes each line's pending text or selection into its item; each line applies its own
        /// guards.
        /// </summary>
        public void FlushValue()
        {
            foreach (Line line in Controls)
                line.FlushValue();
        }

        /// <summary>
        /// Runs after any line is removed, so the new first and last rows pick up the label and the
        /// plus label.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            foreach (Line line in Controls)
                line.ParentActionChanged();

            base.OnControlRemoved(e);
        }

        internal void UpdateControl()
        {
            foreach (Line line in Controls)
                line.UpdateLine();
        }

        internal void CheckControl()
        {
            foreach (Line line in Controls)
                line.CheckLine();
        }

        /// <summary>
        /// Returns the combo box of the line whose combo box has focus, or null; every clipboard
        /// member below routes through it and does nothing when it returns null.
        /// </summary>
        public ClipboardComboBox FocusedAction()
        {
            foreach (Control control in Controls)
				if ((control as Line).Focused)
					return (control as Line).ActionControl;

            return null;
        }
        
        #region Implementation of IClipboard
        public void Copy()
        {
            ClipboardComboBox focusedAction = FocusedAction();
            if (focusedAction != null)
                focusedAction.Copy();
        }

        public void Cut()
        {
            ClipboardComboBox focusedAction = FocusedAction();
            if (focusedAction != null)
                focusedAction.Cut();
        }

        public void Paste()
        {
            ClipboardComboBox focusedAction = FocusedAction();
            if (focusedAction != null)
                focusedAction.Paste();
        }

        public void Undo()
        {
            ClipboardComboBox focusedAction = FocusedAction();
            if (focusedAction != null)
                focusedAction.Undo();
        }

        /// <summary>
        /// False when no line's combo box has focus.
        /// </summary>
        public bool CanUndo
        {
            get
            {
                ClipboardComboBox focusedAction = FocusedAction();
                return (focusedAction != null && focusedAction.CanUndo);
            }
        }

        /// <summary>
        /// Reads 0 when no line's combo box has focus, and a write is then ignored.
        /// </summary>
        public int SelectionLength
        {
            get
            {
                ClipboardComboBox focusedAction = FocusedAction();
                
                if (focusedAction != null)
                    return focusedAction.SelectionLength;
                return 0;
            }
            set
            {
                ClipboardComboBox focusedAction = FocusedAction();
                
                if (focusedAction != null)
                    focusedAction.SelectionLength = value;
            }
        }
        #endregion
    }
}
