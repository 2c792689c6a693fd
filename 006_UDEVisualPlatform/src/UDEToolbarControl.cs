using System;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls;
using ActiveX = System.Windows.Forms.AxHost;
using UDELib;

namespace UDEVisualPlatform
{
    /// <summary>
    /// This class is a wrapper class for a ToolStripControlHost control hosting a ActiveX
    /// control. This class inherits the 
    /// IxmeVex.Framework.Windows.Forms.Controls.UDEToolbarControl class. This class is used to create toolbar buttons that are 
    /// ActiveX controls. 
    /// </summary>
    public class UDEToolbarControl : IxmeVex.Framework.Windows.Forms.Controls.UDEToolbarControl
    {
        public UDEToolbarControl(UInt32 uiMenuId, String name, String clsid, Form1 MainForm) :
                base(uiMenuId, name, new UDEToolbarControlHost(uiMenuId, clsid, MainForm))
        {
            UDEToolbarControlHost ctrlHost = Control as UDEToolbarControlHost;
            if (ctrlHost != null)
            {
                ctrlHost.m_Parent = this;
            }
        }

        public void DisconnectToolbarControl()
        {
            UDEToolbarControlHost ctrlHost = Control as UDEToolbarControlHost;
            if (ctrlHost != null)
            {
                ctrlHost.DisconnectToolbarControl();
            }
        }

        /// <summary>
        /// This property gets the Tool string for the ActiveX toolbar control.
        /// </summary>
        public override String ToolString
        {
            get
            {
                UDEToolbarControlHost ctrlHost = Control as UDEToolbarControlHost;
                if (ctrlHost != null)
                {
                    return ctrlHost.ToolString;
                }
                return "";
            }
        }

        public UDEToolbarControlHost UDETBControlHost
        {
            get
            {
                return Control as UDEToolbarControlHost;
            }
        }
    }
}
