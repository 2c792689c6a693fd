// Stand-in for the native HTML help object of the trace use-case configuration (UECUseCaseTraceConfigHtmlHelpObj,
// a coclass of the core): it shows the help topic asked for, by its GUID, in a help window over the parent window.
// The native core's help files are absent here, so the window names the topic.
using System;
using System.Windows.Forms;

namespace UDELib
{
    public class UECUseCaseTraceConfigHtmlHelpObjClass : IUDEHtmlHelpObj, UECUseCaseTraceConfigHtmlHelpObj
    {
        public virtual void ShowHTMLHelp(ref Guid clsidHelpContext, int hParentHandle)
        {
            Control parent = Control.FromChildHandle(new IntPtr(hParentHandle));
            Form help = new Form { Text = "Help", Width = 400, Height = 200 };
            help.Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Help topic " + clsidHelpContext.ToString("B").ToUpperInvariant() });
            help.Show(parent == null ? null : parent.FindForm());
        }
    }
}
