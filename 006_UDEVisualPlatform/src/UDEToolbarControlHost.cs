using System;
using System.Windows.Forms;
using UDELib;
using System.Runtime.InteropServices;

namespace UDEVisualPlatform
{
    /// <summary>
    /// This class is a control host for a ActiveX toolbar control. This class inherits the AXHost framework control defined by Microsoft 
    /// The purpose of this class is to automatically establish event handling for the ActiveX toolbar control reducing the need to write
    /// it ourselves with the AXHost class. 
    /// </summary>
    public class UDEToolbarControlHost : AxHost
    {
        private ConnectionPointCookie m_Cookie;
        private UDEToolbarCtrlEvents m_CtrlEventCallback;
        public System.EventHandler MouseOverShow = null;
        public System.EventHandler MouseOverHide = null;

        private Form1 m_MainForm;
        public uint m_uiMenuId;
        public object m_MyOCX = null;
        public bool m_bConnected = false;
        public ToolStripControlHost m_Parent;

        /// <summary>
        /// Constructor for class UDEToolbarControlHost. This is where the AxHost class attaches the ActiveX control
        /// are establish event handling.
        /// </summary>
        public UDEToolbarControlHost(uint uiMenuId, String clsid, Form1 MainForm) : base(clsid)
        {
            m_uiMenuId = uiMenuId;
            m_MainForm = MainForm;
        }

        /// <summary>
        /// This method is execute whenever the AttachInetafces is executed.
        /// </summary>
        protected override void AttachInterfaces()
        {
            m_MyOCX = GetOcx();
        }

        protected override void Dispose(bool disposing)
        {
            DisconnectToolbarControl();

            base.Dispose(disposing);
        }

        protected override void CreateHandle()
        {
            base.CreateHandle();
            IUDESessionCtrl UDESessionCtrlPtr = m_MainForm.UDESessionCtrlPtr;
            if (UDESessionCtrlPtr != null && m_MyOCX != null)
            {
                if (!Visible)
                {
                    Visible = true;
                    m_Parent.Visible = true;
                }
                try
                {
                    UDESessionCtrlPtr.ConnectToolControl(m_uiMenuId, m_MyOCX);
                    m_bConnected = true;
                }
                catch (SEHException)
                {
                }
            }
        }

        public void DisconnectToolbarControl()
        {
            if (m_bConnected)
            {
                DetachSink();
                IUDESessionCtrl UDESessionCtrlPtr = m_MainForm.UDESessionCtrlPtr;
                if (UDESessionCtrlPtr != null && m_MyOCX != null)
                {
                    try
                    {
                        UDESessionCtrlPtr.DisconnectToolControl(m_uiMenuId);
                    }
                    catch (SEHException)
                    {
                    }
                }
                m_MyOCX = null;
                m_bConnected = false;
            }
        }

        /// <summary>
        /// This method establishes event handling for the ActiveX toolbar control
        /// hosted by this class.
        /// </summary>
        protected override void CreateSink()
        {
            base.CreateSink();

            m_CtrlEventCallback = new UDEToolbarCtrlEvents(this);
            m_Cookie = new AxHost.ConnectionPointCookie(m_MyOCX, m_CtrlEventCallback, typeof(_IUDEToolbarCtrlEvents));
        }

        /// <summary>
        /// This method dettaches event handling for the ActiveX toolbar control hosted
        /// by this class.
        /// </summary>
        protected override void DetachSink()
        {
            if (m_Cookie != null)
            {
                m_Cookie.Disconnect();
                m_Cookie = null;
            }
            base.DetachSink();
        }

        /// <summary>
        /// This property gets a xml based tooltip string from the hosted control
        /// </summary>
        public string ToolString
        {
            get
            {
                IUDESessionCtrl UDESessionCtrlPtr = m_MainForm.UDESessionCtrlPtr;
                if (UDESessionCtrlPtr != null && m_MyOCX != null)
                {
                    try
                    {
                        return UDESessionCtrlPtr.ToolControlInfo(m_uiMenuId, tagUDEToolControlInfo.TOOLCTRLINFO_TOOLTIPTEXT);
                    }
                    catch (SEHException)
                    {
                    }
                }
                return "";
            }
        }

        public void OnTooltipShow(string wszTooltipText)
        {
            if (MouseOverShow != null)
            {
                MouseOverShow(this, null);
            }
        }

        public virtual void OnTooltipHide()
        {
            if (MouseOverHide != null)
            {
                MouseOverHide(this, null);
            }
        }
    }
}
