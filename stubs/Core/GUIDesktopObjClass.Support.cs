// Stand-in for the native debugger core's Help menu command that shows the support request form: the core creates
// the form by its ProgId, hands it its workspace object and shows it as a dialog. Here the workspace object is
// the session's workspace while a workspace is open, else a UDEStubs.SupportRequestWorkspace over the personal UDE
// directory, and the form is shown in a plain Form.
using System.Windows.Forms;
using UDEStubs;

namespace UDELib
{
    public partial class GUIDesktopObjClass
    {
        partial void OpenSupportRequestForm()
        {
            var form = (Control)CreateByProgId("UDESTK.SupportMailform.5.2");
            ((ISupportMailform)form).WorkspaceObject = (object)_workspace ?? new SupportRequestWorkspace(SupportRequestWorkspace.DefaultPersonalUDEDir);
            ShowHosted(form, "UDE Support Request");
        }
    }
}
