/*
 * Lays out the SMTP settings as labelled rows above a button bar with OK, Cancel and Help, and
 * tracks whether the user edited any setting. The public properties load and read the controls,
 * and each setter clears the change flag, while every text or value change in the controls sets
 * it. Updated combines that flag with an OK result, so the host should set all the properties
 * before showing the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UDENetUtils
{
    /// <summary>
    /// Asks for the SMTP server (name and port) and the account (user name, password, authentication type) the
    /// support mails are sent with. Updated tells whether the user confirmed changed settings.
    /// </summary>
    public class MailServerDialog : Form
    {
        private readonly TextBox _Server = new TextBox();
        /// <summary>
        /// Limits the port to 1..65535, with 25 as the starting value.
        /// </summary>
        private readonly NumericUpDown _Port = new NumericUpDown { Minimum = 1, Maximum = 65535, Value = 25 };
        private readonly TextBox _UserName = new TextBox();
        private readonly TextBox _Password = new TextBox { UseSystemPasswordChar = true };
        private readonly ComboBox _AuthenticationType = new ComboBox();
        private bool _bUpdated;

        public MailServerDialog()
        {
            Text = "Mail Server Setup";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(340, 200);
            _AuthenticationType.Items.AddRange(new object[] { "Negotiate", "NTLM", "Digest", "Basic" });

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            AddRow(layout, "SMTP server:", _Server);
            AddRow(layout, "Port:", _Port);
            AddRow(layout, "User name:", _UserName);
            AddRow(layout, "Password:", _Password);
            AddRow(layout, "Authentication:", _AuthenticationType);

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var help = new Button { Text = "Help" };
            help.Click += delegate { Help.ShowHelp(this, RootHelpPath); };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            // With right-to-left flow the first control sits at the right edge, so Cancel is
            // rightmost, then OK, then Help.
            buttons.Controls.AddRange(new Control[] { cancel, ok, help });
            Controls.Add(layout);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;

            foreach (Control c in new Control[] { _Server, _Port, _UserName, _Password, _AuthenticationType })
            {
                // Any TextChanged event, whether from typing or from a setter, marks the dialog as
                // changed; the setters reverse this afterwards.
                c.TextChanged += delegate { _bUpdated = true; };
            }
            // The port also reports changes through ValueChanged, which covers the spin arrows.
            _Port.ValueChanged += delegate { _bUpdated = true; };
        }

        private static void AddRow(TableLayoutPanel layout, string label, Control control)
        {
            control.Dock = DockStyle.Fill;
            layout.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(control);
        }

        public string RootHelpPath { get; set; }

        public string Server
        {
            get { return _Server.Text; }
            // The flag is cleared after the assignment, since the assignment itself raised
            // TextChanged.
            set { _Server.Text = value; _bUpdated = false; }
        }

        public int Port
        {
            get { return (int)_Port.Value; }
            // A value outside 1..65535 makes NumericUpDown throw ArgumentOutOfRangeException; the
            // flag is cleared after the ValueChanged event this assignment raises.
            set { _Port.Value = value; _bUpdated = false; }
        }

        public string UserName
        {
            get { return _UserName.Text; }
            set { _UserName.Text = value; _bUpdated = false; }
        }

        public string Password
        {
            get { return _Password.Text; }
            set { _Password.Text = value; _bUpdated = false; }
        }

        public string AuthenticationType
        {
            get { return _AuthenticationType.Text; }
            set { _AuthenticationType.Text = value; _bUpdated = false; }
        }

        /// <summary>True when the dialog was closed with OK after the user changed a setting.</summary>
        public bool Updated
        {
            // If Server and Port are set and the user then edits the user name, OK gives true;
            // Cancel or Escape gives false, and so does OK with no edits.
            get { return _bUpdated && DialogResult == DialogResult.OK; }
        }
    }
}
