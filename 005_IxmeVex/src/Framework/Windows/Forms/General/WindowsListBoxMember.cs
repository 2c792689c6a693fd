/*
 * Pairs a control with a display name so it can be added to a list box: the list box shows what
 * ToString returns, the name, and ControlMember gives back the control.
 */
using System;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public class WindowsListBoxMember
    {
        private String _DisplayName;
        private Control _Control;

        public WindowsListBoxMember(String DisplayName, Control Control)
        {
            _DisplayName = DisplayName;
            _Control = Control;
        }

        public Control ControlMember
        {
            get { return _Control; }
        }

        public override String ToString()
        {
            return _DisplayName;
        }
    }
}
