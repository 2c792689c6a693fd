// Stand-in for the native debugger core's hosting of .NET view servers and forms: the core creates them by their
// ProgId and shows them inside one of its frames. Here they are found by their [ProgId] among the assemblies beside
// the program and shown in a plain Form. The core routes its Copy, Print and help commands to the view that has the
// focus (through its IOleCommandTarget and IUdeViewSrv.HelpFunc), and shows in its status message the code positions
// its services are asked to show (the core would show the source there). The frames still open when the session ends
// are closed, as the core closes its frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace UDELib
{
    public partial class GUIDesktopObjClass
    {
        // The view commands of the core's View and Help menus; each is done in the file of the stand-in it needs.
        partial void OpenProfilingWindow();
        partial void OpenCoverageWindow();
        partial void OpenTemplateManager();
        partial void OpenSupportRequestForm();

        // standard OLE commands (docobj.h) of the views' default command group, and the enabled flag of QueryStatus
        private const uint OLECMDID_PRINT = 6, OLECMDID_COPY = 12, OLECMDF_ENABLED = 2;

        /// <summary>The hosted view that has the focus: the one shown last or whose control got the focus last.</summary>
        private static Control _ActiveView;

        /// <summary>The frames shown and not closed yet: the session's end closes them, as the core closes its frames.</summary>
        private static readonly List<Form> _Frames = new List<Form>();

        /// <summary>Shows a text in the status message of the running sessions.</summary>
        private static event Action<string> StatusMessage;

        /// <summary>Shows the code at an address, as the core's services are asked to: here the address is shown.</summary>
        internal static void ShowCode(ulong address)
        {
            if (StatusMessage != null)
                StatusMessage(string.Format("Show code at 0x{0:X8}", address));
        }

        /// <summary>Enabled state of a view command: the active view's QueryStatus (help: any view server).</summary>
        private uint UpdateViewCommand(uint uiCmdID)
        {
            if (_ActiveView == null || _ActiveView.IsDisposed)
                return 0;
            if (uiCmdID == IdViewHelp)
                return (_ActiveView is IUdeViewSrv) ? 1u : 0u;
            IOleCommandTarget target = _ActiveView as IOleCommandTarget;
            if (target == null)
                return 0;
            Guid group = Guid.Empty;
            _tagOLECMD cmd = new _tagOLECMD { cmdID = (uiCmdID == IdCopy) ? OLECMDID_COPY : OLECMDID_PRINT };
            _tagOLECMDTEXT text = new _tagOLECMDTEXT();
            target.QueryStatus(ref group, 1, ref cmd, ref text);
            return ((cmd.cmdf & OLECMDF_ENABLED) != 0) ? 1u : 0u;
        }

        /// <summary>Executes a view command on the active view; a failure is shown in the status message.</summary>
        private void ExecViewCommand(uint uiCmdID)
        {
            try
            {
                if (uiCmdID == IdViewHelp)
                {
                    ((IUdeViewSrv)_ActiveView).HelpFunc(0);
                    return;
                }
                Guid group = Guid.Empty;
                object pvaIn = null, pvaOut = null;
                ((IOleCommandTarget)_ActiveView).Exec(ref group, (uiCmdID == IdCopy) ? OLECMDID_COPY : OLECMDID_PRINT, 0, ref pvaIn, ref pvaOut);
            }
            catch (Exception e)
            {
                ShowMessage(e.Message);
            }
        }

        /// <summary>Creates the class whose [ProgId] is progId, from the assemblies beside the program.</summary>
        internal static object CreateByProgId(string progId)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in Directory.GetFiles(dir, "*.dll").Concat(Directory.GetFiles(dir, "*.exe")))
            {
                Assembly assembly;
                try { assembly = Assembly.LoadFrom(file); }
                catch (BadImageFormatException) { continue; }
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (Type type in types)
                {
                    var attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
                    if (attribute != null && attribute.Value == progId)
                        return Activator.CreateInstance(type);
                }
            }
            throw new COMException("Class not registered: " + progId, unchecked((int)0x80040154));
        }

        /// <summary>Shows a view in a plain Form, as the core shows it in a frame.</summary>
        internal static Form ShowHosted(Control view, string title)
        {
            var form = new Form { Text = title, ClientSize = new System.Drawing.Size(Math.Max(900, view.Width), Math.Max(600, view.Height)) };
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            FollowFocus(view, view);
            _ActiveView = view;
            _Frames.Add(form);
            form.FormClosed += delegate { _Frames.Remove(form); };
            form.Show();
            return form;
        }

        /// <summary>Makes the view the active one whenever one of its controls gets the focus.</summary>
        private static void FollowFocus(Control control, Control view)
        {
            control.GotFocus += delegate { _ActiveView = view; };
            control.ControlAdded += delegate(object sender, ControlEventArgs e) { FollowFocus(e.Control, view); };
            foreach (Control child in control.Controls)
                FollowFocus(child, view);
        }

        /// <summary>Asks for the input file of a trace window and opens the window over it; a failure is shown.</summary>
        private static void OpenOverInputFile(string strTitle, string strFilter, string strCaption, Action<string> open)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = strTitle;
                dialog.Filter = strFilter;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    open(dialog.FileName);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the breakpoint window over the session's workspace, as the core initialises its view servers: create,
        /// Init, InitFuncServerIntf, RestoreSettings, show; closing the frame stores the settings and cleans it up.
        /// A window that cannot be created (Mono has no WPF) is reported and the program goes on.
        /// </summary>
        private void OpenBreakpointWindow()
        {
            try
            {
                var view = (Control)CreateByProgId("UDESTK.BreakpointWin.5.2");
                var viewSrv = (IUdeViewSrv2)view;
                viewSrv.Init(_workspace, new UDEStubs.ProfilingSettingsStorage("UDEBreakpointWin"));
                Guid cmdGroup = Guid.Empty;
                viewSrv.InitFuncServerIntf(_workspace, ref cmdGroup, 0);
                viewSrv.RestoreSettings();
                ShowHosted(view, viewSrv.GetTitle()).FormClosing += delegate
                {
                    viewSrv.StoreSettings();
                    viewSrv.Cleanup();
                };
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Breakpoints", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
