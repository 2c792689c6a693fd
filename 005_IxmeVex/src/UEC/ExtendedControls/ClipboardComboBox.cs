/*
 * Adds undo and clipboard commands to a ComboBox's edit text, and can widen the drop-down list to
 * fit its widest item. Undo keeps a single snapshot. The snapshot is taken before the first key
 * press of a typing run or before a cut or paste, and assigning Text clears it. Undo swaps the
 * snapshot with the current text, so a second Undo redoes the edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.UEC.ExtendedControls
{
    /// <summary>
    /// ComboBox with the clipboard commands of a TextBox (copy, cut, paste, undo of the last edit) on its edit text,
    /// and a drop-down list as wide as its widest item.
    /// </summary>
    public class ClipboardComboBox : ComboBox, IClipboard
    {
        private bool m_AutoDropDownWidth;
        private string m_UndoText;
        private bool m_Typing;

        public bool AutoDropDownWidth
        {
            get { return m_AutoDropDownWidth; }
            set { m_AutoDropDownWidth = value; }
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (m_AutoDropDownWidth)
            {
                // Starting from the control's own width keeps the list from becoming narrower than
                // the box; an item measuring 150.6 pixels with a 17-pixel scroll bar needs a width
                // of 167.
                int width = Width;
                using (Graphics g = CreateGraphics())
                {
                    foreach (object item in Items)
                        width = Math.Max(width, (int)g.MeasureString(GetItemText(item), Font).Width + SystemInformation.VerticalScrollBarWidth);
                }
                DropDownWidth = width;
            }
            base.OnDropDown(e);
        }

        /// <summary>Setting the text (not editing it) leaves nothing to undo, as with a TextBox.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                m_UndoText = null;
                m_Typing = false;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!m_Typing)
            {
                // m_Typing groups consecutive key presses into one undo step; Undo, BeginEdit and
                // the Text setter reset it.
                m_UndoText = base.Text;
                m_Typing = true;
            }
            base.OnKeyPress(e);
        }

        private void BeginEdit()
        {
            m_UndoText = base.Text;
            m_Typing = false;
        }

        public bool CanUndo
        {
            // False once the text is back to the snapshot, for example after retyping what was
            // deleted.
            get { return m_UndoText != null && m_UndoText != base.Text; }
        }

        public void Undo()
        {
            if (CanUndo)
            {
                string redoText = base.Text;
                // base.Text is used so that the Text override does not discard the snapshot being
                // swapped.
                base.Text = m_UndoText;
                m_UndoText = redoText;
                m_Typing = false;
            }
        }

        public void Copy()
        {
            if (SelectionLength > 0)
                Clipboard.SetText(SelectedText);
        }

        public void Cut()
        {
            if (SelectionLength > 0)
            {
                Copy();
                BeginEdit();
                SelectedText = "";
            }
        }

        public void Paste()
        {
            if (Clipboard.ContainsText())
            {
                BeginEdit();
                SelectedText = Clipboard.GetText();
            }
        }
    }
}
