/*
 * An MDI child form of the MDIContainer that shows one docking control. Taking the control out
 * (RemoveDockingControl) closes the form without closing the control; closing the form otherwise
 * closes the control; activating the form activates the hosted view.
 */
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;

namespace IxmeVex.Framework.Windows.Forms.MDI
{
    public class MDIChildForm : Form
    {
        private DockingControl _dockingControl;

        public MDIChildForm(DockingControl dockingControl)
        {
            _dockingControl = dockingControl;
            ShowInTaskbar = false;
            Text = dockingControl.Text;
            dockingControl.Dock = DockStyle.Fill;
            Controls.Add(dockingControl);
        }

        public string ShortTitle
        {
            get { return _dockingControl != null ? _dockingControl.ShortTitle : Text; }
        }

        public bool ContainsControl(Control control)
        {
            return _dockingControl != null && (control == _dockingControl || _dockingControl.Contains(control));
        }

        public DockingControl RemoveDockingControl()
        {
            DockingControl control = _dockingControl;
            _dockingControl = null;
            if (control != null)
            {
                control.Released(this);
                Controls.Remove(control);
            }
            Close();
            return control;
        }

        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);
            if (_dockingControl != null)
                _dockingControl.ActivateContent();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DockingControl control = _dockingControl;
            _dockingControl = null;
            if (control != null && control.HostForm == this)
            {
                control.Released(this);
                control.Cancelled = true;
            }
            base.OnFormClosed(e);
        }
    }
}
