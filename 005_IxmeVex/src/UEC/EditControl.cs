/*
 * Hosts one configuration value editor inside a panel. The value type from the control info
 * interface decides the inner control: a text box for Reference, otherwise a combo box filled from
 * the info's usearg list, with a browse label added for the three address types. Values travel
 * both ways. SetValue copies the info's string form into the inner control. FlushValue runs on
 * validation, focus loss, selection change or browsing; it writes the control text back and asks
 * the parent block to refresh its controls. While a flush runs, m_LockFlush makes this instance's
 * update and flush methods return at once. CheckControl colours the inner control from the info's
 * validity, and the clipboard members forward to whichever inner control was built.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using IxmeVex.UEC;
using IxmeVex.UEC.COMSupport;

namespace IxmeVex.UEC
{
    /******************************************************************
     * 
     * EditControl : Panel
     *
     *******************************************************************/
    class EditControl : Panel, ExtendedControls.IClipboard
    {
        #region Construction, destruction
        // Constructor
        public EditControl(GtqConfigBlock parentBlock, UDELib.IConfigBlockCntrlInfo cntrlInfo)
        {
            m_ParentBlock = parentBlock;

            m_LifeTimeScope = new LifeTimeScope();

            // The control info is kept as the value returned by RefCounting.AddRef, and every
            // later call goes through m_ICntrlInfo.
            m_ICntrlInfo = RefCounting.AddRef(cntrlInfo);
            m_Items = new Items();

            AutoSize = false;
            Padding = new Padding(0);


            // The panel's accessible name comes from GetName and prefixes every trace message; the
            // inner control gets the separate "name" attribute later.
            AccessibleName = m_ICntrlInfo.GetName();
            // CreateInnerControl must run before SetValue, because SetValue and CheckControl write
            // to m_Control, which is null until then.
            this.CreateInnerControl();
            this.SetValue();
        }

        protected override void Dispose(bool disposing)
        {
            // Items are cleared on every Dispose call, disposing each wrapper that implements
            // IDisposable. The lifetime scope is disposed only once, guarded by m_IsDisposed,
            // which FlushValue also checks so that no write-back happens after disposal.
            m_Items.Clear();

            if (!m_IsDisposed)
            {
                m_LifeTimeScope.Dispose();
                m_LifeTimeScope = null;
                m_IsDisposed = true;
            }
            base.Dispose(disposing);
        }

        // Declarations
        private GtqConfigBlock m_ParentBlock = null;
        // COM
        private UDELib.IConfigBlockCntrlInfo m_ICntrlInfo = null;
        /// <summary>
        /// Either a ClipboardTextBox or a ClipboardComboBox, chosen once in CreateInnerControl; the
        /// casts elsewhere treat it as the combo box for every value type except Reference.
        /// </summary>
        private Control m_Control = null;
        /// <summary>
        /// Holds the Item wrappers currently shown in the combo box, so that FillComboBox and
        /// Dispose can dispose them before they are replaced.
        /// </summary>
        private Items m_Items;
        /// <summary>
        /// Created only for the DataAddr, SFRAddr and CodeAddr types and null otherwise; OnResize
        /// reads it only for those types.
        /// </summary>
        private Label m_BrowseBtn = null;
        private LifeTimeScope m_LifeTimeScope = null;
        /// <summary>
        /// Parsed from the "height" attribute; -1 means unset, and only values from 1 to 100 become
        /// the combo box's visible drop-down row count.
        /// </summary>
        private int m_Height = -1;
        /// <summary>
        /// The last value known to agree with the info; SetValue and FlushValue compare against it
        /// to skip rewriting unchanged text and writing unchanged values back.
        /// </summary>
        private string m_Value = null;
        /// <summary>
        /// Result of the last CheckControl; typing or picking a real index resets it to true, along
        /// with the window background, until the next check.
        /// </summary>
        private bool m_Valid = true;
        private bool m_IsDisposed = false;
        /// <summary>
        /// Raised for the duration of FlushValue. While it is true, UpdateControl,
        /// UpdateControlFromCntrlInfo, UpdateValue and nested FlushValue calls on this instance
        /// return without effect, including any that happen during the parent block's
        /// UpdateControls.
        /// </summary>
        private bool m_LockFlush = false;
        private class Items : System.Collections.Generic.List<object>
        {
            /// <summary>
            /// Hides List.Clear, so it runs only when called through the Items type, as m_Items is
            /// declared; each element is disposed first, then the list is emptied.
            /// </summary>
            public new void Clear()
            {
                foreach (object i in this)
                {
                    DisposeItem(i);
                }
                base.Clear();
            }

            private void DisposeItem(object item)
            {
                // The check is by interface name through reflection; elements whose type
                // implements IDisposable are disposed, and the rest are only removed from the
                // list.
                Type iDisposableType = item.GetType().GetInterface("IDisposable");
                if(null != iDisposableType)
                {
                    IDisposable iDisposable = (IDisposable)item;
                    iDisposable.Dispose();
                }
            }
        }
        #endregion



        #region UpdateControl
        /// <summary>
        /// Unless a flush is in progress, the enable attribute is reapplied for every type. Only
        /// UseArg goes on to refill the combo box, reload the text and recheck validity; every
        /// other type returns right after the attribute update.
        /// </summary>
        public void UpdateControl()
        {
            if (m_ICntrlInfo != null)
            {
                if (!m_LockFlush)
                {
                    Trace.WriteLine("\"" + this.AccessibleName + "\"" + ".UpdateControl") ;
                    UDELib.CNTRLVALUETYPE valueType = m_ICntrlInfo.GetValueType();

                    UpdateControlAttributes();

                    switch (valueType)
                    {
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_DataAddr:
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_SFRAddr:
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_CodeAddr:
                            return;
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_Reference:
                            return;
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_None:
                            return;
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_UseArg:
                            // The refill builds a new Item for each usearg and reselects the
                            // info's current selection if it appears in the list.
                            FillComboBox((ExtendedControls.ClipboardComboBox)m_Control);
                            break;
                        default:
                            return;
                    }
                    SetValue();

                     CheckControl();
                }

            }
        }

        /// <summary>
        /// Same guard and attribute update as UpdateControl, but here every value type reaches
        /// SetValue and CheckControl, and the combo box list is not refilled.
        /// </summary>
        public void UpdateControlFromCntrlInfo()
        {
            if (m_ICntrlInfo != null)
            {
                if (!m_LockFlush)
                {
                    Trace.WriteLine("\"" + this.AccessibleName + "\"" + ".UpdateControl");
                    UDELib.CNTRLVALUETYPE valueType = m_ICntrlInfo.GetValueType();

                    this.UpdateControlAttributes();

                    switch (valueType)
                    {
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_DataAddr:
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_SFRAddr:
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_CodeAddr:
                            break;
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_Reference:
                            break;
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_None:
                            break;
                        case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_UseArg:
                            break;
                    }
                    SetValue();

                    CheckControl();
                }
            }
        }
        /// <summary>
        /// A missing "enable" attribute means enabled; a present one is cast to bool, so it must
        /// arrive as a boxed Boolean.
        /// </summary>
        private void UpdateControlAttributes()
        {
            object attribute = m_ICntrlInfo.GetAttribute("enable");
            bool isEnabled = true;
            if (attribute != null)
            {
                isEnabled = (bool)attribute;
            }
            m_Control.Enabled = isEnabled;
        }
        #endregion UpdateControl

        #region CheckControl
        /// <summary>
        /// Asks the info for validity and paints the inner control: window colour when valid, light
        /// salmon when not. The stored flag is what the text and selection handlers later clear.
        /// </summary>
        internal void CheckControl()
        {
            m_Valid = m_ICntrlInfo.GetValid();
            if (m_Valid)
            {
                m_Control.BackColor = SystemColors.Window;
            }
            else
            {
                m_Control.BackColor = Color.LightSalmon;
            }
        }
        #endregion CheckControl

        /// <summary>
        /// Reacts to a change of one enum item, but only for UseArg combo boxes and only when that
        /// item is behind the current selection. An enabled item triggers a refill that keeps the
        /// same index, so index 2 stays selected after rebuilding. A disabled item clears the
        /// selection and the remembered value.
        /// </summary>
        public void UpdateValue(UDELib.IGtqEnumItem iItem)
        {
            if ((m_ICntrlInfo != null) && (!m_LockFlush))
            {
                if (UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_UseArg == m_ICntrlInfo.GetValueType())
                {
                    ExtendedControls.ClipboardComboBox comboBox = (ExtendedControls.ClipboardComboBox)(m_Control);
                    Item selectedItem = (Item)(comboBox.SelectedItem);
                    if (selectedItem != null)
                    {
                        if ((selectedItem.IEnumItem == iItem) || (selectedItem.IUseargItem == iItem))
                        {
                            if (iItem.GetIsEnabled())
                            {
                                Int32 selectedIndex = comboBox.SelectedIndex;

                                this.FillComboBox(comboBox);

                                // The index is restored by position, because the refill replaced
                                // every entry with a new Item object.
                                comboBox.SelectedIndex = selectedIndex;
                                // m_Value is updated directly, so the next FlushValue does not
                                // treat the refreshed text as a user change.
                                m_Value = ((Item)comboBox.SelectedItem).ToString();
                                CheckControl();
                            }
                            else
                            {
                                comboBox.SelectedIndex = -1;
                                m_Value = "";
                            }
                        }
                    }
                }
            }
        }


        #region Resizing
        /// <summary>
        /// A new panel starts one grid line step tall and 1 pixel wide.
        /// </summary>
        protected override Size DefaultSize
        {
            get
            {
                return new Size(1, GtqConfigBlockGridDefaults.LineStep);
            }
        }
        /// <summary>
        /// Keeps the inner control filling the panel width. For the three address types, the browse
        /// label's width is subtracted and the label sits right after the control, one pixel above
        /// its top: a 200-wide panel with a 21-wide label gives a 179-wide control and puts the
        /// label at x = 179.
        /// </summary>
        protected  override void OnResize(EventArgs eventargs)
        {
            if(null != m_Control)
            {
                switch(m_ICntrlInfo.GetValueType())
                {
                    case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_DataAddr:
                    case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_SFRAddr:
                    case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_CodeAddr:
                        m_Control.Width = this.Width - m_BrowseBtn.Width;
                        m_BrowseBtn.Location = new Point(m_Control.Width, m_Control.Location.Y - 1);
                        break;
                    default:
                        m_Control.Width = this.Width;
                        break;
                }
            }
        }
        #endregion Resizing



        #region CreateInnerControl
        /// <summary>
        /// Builds the inner control from the info's attributes and value type; it is called once,
        /// from the constructor, before any value is set.
        /// </summary>
        private void CreateInnerControl()
        {
            // Initialize member variables
            object attribute = m_ICntrlInfo.GetAttribute("height");
            if (attribute != null)
            {
                // The attribute must be a numeric string; Int32.Parse throws on anything else.
                m_Height = Int32.Parse((string)attribute);
            }

            attribute = m_ICntrlInfo.GetAttribute("name");
            string name = string.Empty;
            if (attribute != null)
            {
                name = (string)attribute;
            }

            attribute = m_ICntrlInfo.GetAttribute("enable");
            bool isEnabled = true;
            if (attribute != null)
            {
                isEnabled = (bool)attribute;
            }

            UDELib.CNTRLVALUETYPE valueType = m_ICntrlInfo.GetValueType();

            // Only the Reference type gets a free-text box; every other type, including the
            // address types, uses an editable combo box.
            if (UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_Reference == valueType)
            {
                TextBox textBox = new ExtendedControls.ClipboardTextBox();

                // Enabled
                textBox.Enabled = isEnabled;

                m_Control = textBox;
            }
            else
            {
                ExtendedControls.ClipboardComboBox comboBox = new ExtendedControls.ClipboardComboBox();

                comboBox.AutoDropDownWidth = true;
                // Enabled
                comboBox.Enabled = isEnabled;
                comboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                comboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
                // A selection change flushes at once, whereas typed text is written back on
                // validation or focus loss.
                comboBox.SelectedIndexChanged += new EventHandler(InnerControl_SelectedIndexChanged);

                // A height of 8 shows eight rows; 0, -1 or 150 leave the combo box default.
                if ((1 <= m_Height) && (100 >= m_Height))
                {
                    comboBox.MaxDropDownItems = m_Height;
                }

                m_Control = comboBox;
                // The list is filled after the SelectedIndexChanged handler is attached, so a
                // preselected item already passes through that handler.
                this.FillComboBox((ExtendedControls.ClipboardComboBox)m_Control);
            }



            // Typed text reaches the info through Validated and LostFocus, which both call
            // FlushValue; TextChanged only clears the invalid colouring.
            m_Control.Validated += new EventHandler(InnerControl_Validated);
            m_Control.LostFocus += new EventHandler(InnerControl_LostFocus);
            m_Control.TextChanged += new EventHandler(InnerControl_TextChanged);

            // Tooltip
            try
            {
                // Any exception from reading the description or setting up the tooltip is
                // swallowed, leaving the control without a tooltip.
                string description = m_ICntrlInfo.GetDescription();

                ToolTip cToolTip = new ToolTip();
                // The tooltip is disposed together with the inner control.
                m_Control.Disposed += delegate { cToolTip.Dispose(); };
                cToolTip.AutoPopDelay = 5000;
                cToolTip.InitialDelay = 500;
                cToolTip.ReshowDelay = 500;
                cToolTip.ShowAlways = true;

                cToolTip.SetToolTip(m_Control, description);
            }
            catch { }

            // Add the control to the panel ...
            this.Controls.Add(m_Control);
            m_Control.AccessibleName = name;


            switch (valueType)
            {
                case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_DataAddr:
                case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_SFRAddr:
                case UDELib.CNTRLVALUETYPE.CNTRLVALUETYPE_CodeAddr:
                    // Address types get a 21 by 21 label used as a browse button. Its image
                    // switches between the low and high resource on hover, and a click runs
                    // BrowseSymbol.
                    m_BrowseBtn = new Label();
                    this.Controls.Add(m_BrowseBtn);
                    m_BrowseBtn.Image = IxmeVex.Properties.Resources.BrowseLow;
                    m_BrowseBtn.AutoSize = false;
                    m_BrowseBtn.Size = new Size(21, 21);
                    m_BrowseBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    m_BrowseBtn.MouseEnter += new EventHandler(BrowseBtn_MouseEnter);
                    m_BrowseBtn.MouseLeave += new EventHandler(BrowseBtn_MouseLeave);
                    m_BrowseBtn.MouseClick += new MouseEventHandler(BrowseBtn_Click);
                    m_BrowseBtn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
                    break;

            }
        }
        #endregion CreateInnerControl

        #region Set/Flush Value of InnerControl
        /// <summary>
        /// Pulls the info's string form into the control. The text is assigned only when it differs
        /// from m_Value, and m_Value is updated afterwards so later flushes compare against it.
        /// </summary>
        public void SetValue()
        {
            string value = m_ICntrlInfo.ToString();
            if (m_Value != value)
            {
                m_Control.Text = value;
            }

            CheckControl();

            m_Value = value;
        }

        /// <summary>
        /// Rebuilds the combo box list from the info's usearg iterator inside BeginUpdate and
        /// suspended layout. Old entries are dropped and their wrappers disposed, each usearg
        /// becomes a new Item, and the entry matching the info's current selection is selected.
        /// </summary>
        private void FillComboBox(ExtendedControls.ClipboardComboBox comboBox)
        {
            SuspendLayout();
            comboBox.BeginUpdate();
            {
                comboBox.Items.Clear();
                m_Items.Clear();

                UDELib.IEnumItem iAktEnumItem = null;
                try
                {
                    // A failing GetSelected is ignored, leaving nothing preselected.
                    iAktEnumItem = m_ICntrlInfo.GetSelected();
                }
                catch { }

                // USEARG'S
                UDELib.IIterator iUseargIterator = m_ICntrlInfo.UseargIterator();
                iUseargIterator.SetBegin();

                while (!iUseargIterator.IsEnd())
                {
                    // Each step runs in its own LifeTimeScope, disposed when the step ends.
                    using (LifeTimeScope scope = new LifeTimeScope())
                    {
                        UDELib.IGtqEnumItem iItem = RefCounting.AddRef(m_ICntrlInfo.UseargAt(iUseargIterator));
                        Item item = new Item(iItem);
                        m_Items.Add(item);

                        comboBox.Items.Add(item);
                        // Reference equality between the usearg item and the selected enum item
                        // decides the preselection.
                        if (iItem == iAktEnumItem)
                        {
                            comboBox.SelectedItem = item;
                        }
                    }
                    iUseargIterator.Next();
                }
                // When the iterator is a COM object, it is released explicitly once the loop ends.
                if (Marshal.IsComObject(iUseargIterator)) Marshal.ReleaseComObject(iUseargIterator);
            }
            comboBox.EndUpdate();
            ResumeLayout();
        }

        #endregion Set/Flush Value of InnerControl

        #region Event Handler of InnerControl

        /// <summary>
        /// Writes the value back, then sets a zero-length selection at the start of the text.
        /// </summary>
        protected void InnerControl_Validated(object sender, EventArgs e)
        {
            Trace.WriteLine("\"" + this.AccessibleName + "\"" + ".Validated (LockFlush=" + m_LockFlush.ToString() + ")");
            FlushValue();

            if (sender is TextBox)
            {
                ((TextBox)sender).Select(0, 0);
            }
            else if (sender.GetType() == typeof(ExtendedControls.ClipboardComboBox))
            {
                ((ExtendedControls.ClipboardComboBox)sender).Select(0, 0);
            }
        }

        /// <summary>
        /// The focus lookup feeds only the trace output; the flush ignores it, and any exception
        /// from the flush is swallowed.
        /// </summary>
        protected void InnerControl_LostFocus(object sender, EventArgs e)
        {
            Trace.WriteLine("\"" + this.AccessibleName + "\"" + ".LostFocus (LockFlush=" + m_LockFlush.ToString() + ")");
            // Wer hat den Focus bekommen
            Control focusControl = ExtendedControls.Win32API.GetFrameworkControl(ExtendedControls.Win32API.GetFocus());

            if (focusControl != null)
            {
                Trace.WriteLine("  " + "\"" + focusControl.ToString() + " " + "\"" + focusControl.AccessibleName + "\"" + " got the focus");
            }

            try
            {
                FlushValue();
            }
            catch { }
        }

        /// <summary>
        /// Editing removes the invalid colouring at once; validity is rechecked only after the
        /// value has been written back and refreshed.
        /// </summary>
        protected void InnerControl_TextChanged(object sender, EventArgs e)
        {
            if (m_Valid == false)
            {
                m_Control.BackColor = SystemColors.Window;
                m_Valid = true;
            }
        }

        protected void InnerControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index, as after the selection is cleared, is ignored; a real selection
            // resets the colouring and flushes immediately.
            if (((ComboBox)sender).SelectedIndex >= 0)
            {
                this.m_Control.BackColor = SystemColors.Window;
                this.m_Valid = true;

                Trace.WriteLine("\"" + this.AccessibleName + "\"" + ".SelectedIndexChanged (LockFlush=" + m_LockFlush.ToString() + ")");
                this.FlushValue();
            }
        }

        /// <summary>
        /// The symbol returned by BrowseSymbol replaces the text and is written back at once; if
        /// BrowseSymbol throws, the text is left as it was.
        /// </summary>
        protected void BrowseBtn_Click(object sender, EventArgs e)
        {
            try
            {
                m_Control.Text = m_ICntrlInfo.BrowseSymbol();
                this.FlushValue();
            }
            catch (System.Exception)
            {
            }
        }

        protected void BrowseBtn_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Image = IxmeVex.Properties.Resources.BrowseHigh;
        }

        protected void BrowseBtn_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Image = IxmeVex.Properties.Resources.BrowseLow;
        }
        #endregion Event Handler of InnerControl

        #region Flush Value from and to UDE
        /// <summary>
        /// Writes the control text to the info when it differs from m_Value. m_LockFlush is raised
        /// first, so calls into this instance's update or flush methods during UpdateControls
        /// return at once. The lock is cleared at the end whatever happened, because every
        /// exception inside is swallowed.
        /// </summary>
        public void FlushValue()
        {
            if (!m_LockFlush && !this.Disposing && !m_IsDisposed)
            {
                m_LockFlush = true;

                if (m_ICntrlInfo != null)
                {
                    try
                    {
                        string value = m_Control.Text;

                        if (value != m_Value)
                        {
                            Trace.WriteLine("\"" + this.AccessibleName + "\"" + ".FlushValue ('" + value + "')");


                            // With an exact type match, a selected separator Item is written as an
                            // empty string, and the combo text is cleared to match.
                            if (m_Control.GetType() == typeof(ExtendedControls.ClipboardComboBox))
                            {
                                ExtendedControls.ClipboardComboBox comboBox = null;

                                try
                                {
                                    comboBox = (ExtendedControls.ClipboardComboBox)(m_Control);
                                    Item item = (Item)comboBox.SelectedItem;
                                    if (item != null)
                                    {
                                        if (item.IsSeparator)
                                        {
                                            value = "";
                                            comboBox.Text = value;
                                        }
                                    }
                                }
                                catch { }
                            }

                            try
                            {
                                // m_Value changes only after both the info write and the parent
                                // refresh succeed; on failure it keeps the old value, so the same
                                // text is tried again on the next flush.
                                m_ICntrlInfo.SetValue(value);
                                m_ParentBlock.UpdateControls();

                                m_Value = value;
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
                m_LockFlush = false;
            }
        }
        #endregion Flush Value from and to UDE
        #region IClipboard
        /// <summary>
        /// The clipboard members forward to the inner combo box or text box. For any other control
        /// type, Copy, Cut, Paste and Undo do nothing, and the getters return false or 0.
        /// </summary>
        public void Copy()
        {
            if (m_Control.GetType() == typeof(ExtendedControls.ClipboardComboBox))
            {
                (m_Control as ExtendedControls.ClipboardComboBox).Copy();
            }
            else if (m_Control is TextBox)
            {
                (m_Control as TextBox).Copy();
            }
        }

        public void Cut()
        {
            if (m_Control.GetType() == typeof(ExtendedControls.ClipboardComboBox))
            {
                (m_Control as ExtendedControls.ClipboardComboBox).Cut();
            }
            else if (m_Control is TextBox)
            {
                (m_Control as TextBox).Cut();
            }
        }

        public void Paste()
        {
            if (m_Control.GetType() == typeof(ExtendedControls.ClipboardComboBox))
            {
                (m_Control as ExtendedControls.ClipboardComboBox).Paste();
            }
            else if (m_Control is TextBox)
            {
                (m_Control as TextBox).Paste();
            }
        }

        public Boolean CanUndo
        {
            get
            {
                if (m_Control.GetType() == typeof(ExtendedControls.ClipboardComboBox))
                {
                    return (m_Control as ExtendedControls.ClipboardComboBox).CanUndo;
                }
                else if (m_Control is TextBox)
                {
                    return (m_Control as TextBox).CanUndo;
                }
                return false;
            }
        }

        public void Undo()
        {
            if (m_Control.GetType() == typeof(ExtendedControls.ClipboardComboBox))
            {
                (m_Control as ExtendedControls.ClipboardComboBox).Undo();
            }
            else if (m_Control is TextBox)
            {
                (m_Control as TextBox).Undo();
            }
        }

        /// <summary>
        /// Reads and writes the inner control's selection length by the same dispatch; the setter
        /// does nothing for other control types.
        /// </summary>
        public Int32 SelectionLength
        {
            get
            {
                if (m_Control.GetType() == typeof(ExtendedControls.ClipboardComboBox))
                {
                    return (m_Control as ExtendedControls.ClipboardComboBox).SelectionLength;
                }
                else if (m_Control is TextBox)
                {
                    return (m_Control as TextBox).SelectionLength;
                }
                return 0;
            }
            set
            {
                if (m_Control.GetType() == typeof(ExtendedControls.ClipboardComboBox))
                {
                    (m_Control as ExtendedControls.ClipboardComboBox).SelectionLength = value;
                }
                else if (m_Control is TextBox)
                {
                    (m_Control as TextBox).SelectionLength = value;
                }
            }
        }
        #endregion IClipboard
    }
}
