using System;

namespace IxmeVex.UEC.ExtendedControls
{
    /// <summary>
    /// This Interface must implemented by all Text Box like controls
    /// (UDEEditBox, UDEComboBox, UDEListView) used to view GTQ test data
    /// </summary>

    public interface IClipboard
    {
        int SelectionLength
        {
            get;
            set;
        }

        Boolean CanUndo
        {
            get;
        }
        void Copy();
        void Cut();
        void Paste();
        void Undo();
    }
}
