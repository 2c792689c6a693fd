/*
 * Opens a help topic, identified by a GUID string, through a COM help object that is created for
 * each call and released right after it. ShowHelp builds the wrapper, passes the parsed GUID and
 * the given control's window handle to the help object, and disposes the wrapper, which releases
 * the object when it is a COM object.
 */
using System;
using System.Windows.Forms;
using UDELib;

namespace IxmeVex.UEC
{
    public class UECUseCaseTraceConfigHtmlHelp : IDisposable
    {
        UECUseCaseTraceConfigHtmlHelpObjClass _UECHelp;

        public UECUseCaseTraceConfigHtmlHelp()
        {
            _UECHelp = new UECUseCaseTraceConfigHtmlHelpObjClass();
        }

        void ShowHelpTopic(string strHelpGUID, Control control)
        {
            if (_UECHelp != null)
            {
                // new Guid throws a FormatException on a malformed string, before any help is
                // shown.
                Guid guidHelpTopic = new Guid(strHelpGUID);
                _UECHelp.ShowHTMLHelp(ref guidHelpTopic, control.Handle.ToInt32());
            }
        }

        public void Dispose()
        {
            if (_UECHelp != null)
            {
                if (System.Runtime.InteropServices.Marshal.IsComObject(_UECHelp))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_UECHelp);
                _UECHelp = null;
            }
        }

        public static void ShowHelp(string strHelpGUID, Control control)
        {
            using (UECUseCaseTraceConfigHtmlHelp theHelp = new UECUseCaseTraceConfigHtmlHelp())
            {
                theHelp.ShowHelpTopic(strHelpGUID, control);
            }
        }
    }

}
