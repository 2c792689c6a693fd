using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.UEC.ExtendedControls
{
    /// <summary>
    /// ComboBox with the clipboard commands of a TextBox (copy, cut, paste, one step of undo) on its edit text,
    /// and a drop-down list as wide as its widest item.
    /// </summary>
    public class ClipboardComboBox : ComboBox, IClipboard
    {
        private bool m_AutoDropDownWidth;
        private string m_CurrentText = "";
        private string m_UndoText;

        public bool AutoDropDownWidth
        {
            get { return m_AutoDropDownWidth; }
            set { m_AutoDropDownWidth = value; }
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (m_AutoDropDownWidth)
            {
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

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text != m_CurrentText)
            {
                m_UndoText = m_CurrentText;
                m_CurrentText = Text;
            }
            base.OnTextChanged(e);
        }

        public bool CanUndo
        {
            get { return m_UndoText != null && m_UndoText != Text; }
        }

        public void Undo()
        {
            if (CanUndo)
                Text = m_UndoText;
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
                SelectedText = "";
            }
        }

        public void Paste()
        {
            if (Clipboard.ContainsText())
                SelectedText = Clipboard.GetText();
        }
    }
}
