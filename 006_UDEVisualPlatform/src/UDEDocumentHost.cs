/*
 * Hosts a document view object inside a content-host control. AttachInterfaces looks up the
 * object. CreateContent then opens the document against this control's window handle and connects
 * an event sink only when a non-empty instance name comes back. While the object is attached,
 * frame settings such as the save index and dock locator are passed through to it. DeleteContent
 * closes the document and Dispose disconnects the sink before dropping the references.
 */
using System;
using System.Windows.Forms;
using UDELib;
using IxmeVex.Framework.Windows.Forms.Controls;

namespace UDEVisualPlatform
{
    public class UDEDocumentHost: UDEContentHost
    {
        /// <summary>
        /// The class GUID of UDEDocumentHostClass tells the base which object to create; this form
        /// sets no view id, menu id, image or framework object, so CreateContent returns false
        /// while the framework object stays null.
        /// </summary>
        public UDEDocumentHost() : base(m_strDocumentHostClassGUID) {}

        public UDEDocumentHost(string wszViewId, uint uiMenuId, System.Drawing.Image TabImage, object UDEFrameworkObject) 
                    :base(m_strDocumentHostClassGUID)
        {
            m_strViewSrvId = wszViewId;
            m_uiMenuId = uiMenuId;
            m_TabImage = TabImage;
            m_FrameworkObject = UDEFrameworkObject;
        }

        protected override void AttachInterfaces() 
        {
            // The as-cast leaves the field null if the object does not implement IUDEDocumentHost,
            // and the members below then skip the object.
            m_UDEDocumentHostObj = GetOcx() as IUDEDocumentHost;
            if (m_FrameLocator != null)
            {
                DockStyleLocator = m_FrameLocator.DockLocator;
            }
        }
       
        protected override void Dispose(bool disposing)
        {
            // The sink is disconnected before the object reference is dropped, so the connection
            // is released while the object is still referenced.
            DetachSink();
            m_UDEDocumentHostObj = null;
            m_FrameworkObject = null;
	        base.Dispose(disposing);
        }

        public override bool CreateContent()
        {
            // Reading Handle forces the window to be created, because its handle is passed to
            // OpenUDEDocument below.
            IntPtr tmpPrt = Handle;

            if (m_FrameworkObject == null)
            {
                return false;
            }

            if (m_UDEDocumentHostObj != null)
            {
                try
                {
                    IUDEDocumentHost udeDocumentHost = (IUDEDocumentHost)m_UDEDocumentHostObj;
                    udeDocumentHost.OpenUDEDocument(m_FrameworkObject, m_uiMenuId, (int)(Handle), out m_strInstanceName);
                    // An empty instance name means the open did not succeed: the menu id is
                    // cleared, no sink is connected and false is returned.
                    if (m_strInstanceName.Length > 0)
                    {
                        OnFrameTabColorChanged(udeDocumentHost.FrameTabColor);
                        CreateSink();
                    }
                    else 
                    {
                        m_uiMenuId = 0;
                    }
                    return m_strInstanceName.Length > 0;
                }
                catch (System.Exception)
                {
                    // Any exception from opening is swallowed and handled like an empty name,
                    // clearing the menu id and falling through to return false.
                    m_uiMenuId = 0;
                }
            }
            return false;
        }

        public override bool DeleteContent()
        {
            if (m_UDEDocumentHostObj != null && m_FrameworkObject != null) 
            {
                ((IUDEDocumentHost)m_UDEDocumentHostObj).CloseUDEDocument(m_FrameworkObject);
                // Closing clears the instance name and menu id so the host no longer refers to the
                // document; without both objects nothing is closed and false is returned.
                m_strInstanceName = "";
                m_uiMenuId = 0;
                return true;
            }
            return false;
        }
        public override uint ControlFrameSaveIndex
        {
            get
            {
                // The getter refreshes the cached index from the object when one is attached, so
                // the cached value answers on its own only while no object is present.
                if (m_UDEDocumentHostObj != null)
                {
                    IUDEDocumentHost iUDEDockingContentHost = m_UDEDocumentHostObj as IUDEDocumentHost;
                    m_uiDockControlIndex = iUDEDockingContentHost.ControlFrameSaveIndex;
                }

                return m_uiDockControlIndex;
            }
            set
            {
                // The value is cached first so it is kept even when no object is attached yet.
                m_uiDockControlIndex = value;
                if (m_UDEDocumentHostObj != null)
                {
                    IUDEDocumentHost iUDEDockingContentHost = m_UDEDocumentHostObj as IUDEDocumentHost;
                    iUDEDockingContentHost.ControlFrameSaveIndex = m_uiDockControlIndex;
                }
            }
        }

        public override void ActivateFrame()
        {
            if (m_UDEDocumentHostObj != null)
            {
                IUDEDocumentHost iUDEContentHost = m_UDEDocumentHostObj as IUDEDocumentHost;
                iUDEContentHost.ActivateFrame();
            }
        }

        public override string UniqueIdentifier
        {
            get
            {
                if (m_UDEDocumentHostObj != null)
                {
                    IUDEDocumentHost iUDEContentHost = m_UDEDocumentHostObj as IUDEDocumentHost;
                    if (iUDEContentHost != null)
                    {
                        return iUDEContentHost.UniqueInstanceId;
                    }
                }
                // Falls back to the base identifier when no object is attached.
                return base.UniqueIdentifier;
            }
        }

        public bool IsThisFrame(int iParenthandle)
        {
            // Compares a window handle, truncated to int in the same way CreateContent passes it,
            // with this control's own handle.
            return iParenthandle == (int)Handle;
        }
        protected override void CreateSink()
        {
            base.CreateSink();
            m_CtrlEventCallback = new UDEDocHostEvents(this);
            // Connects the callback object to the document host's event connection point; the
            // cookie is kept so DetachSink can disconnect it later.
            m_Cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(m_UDEDocumentHostObj, m_CtrlEventCallback, typeof(_IUDEDocumentHostEvents));
        }

        protected override void DetachSink()
        {
            if (m_Cookie != null)
            {
                m_Cookie.Disconnect();
                // Nulling the cookie makes a later DetachSink call, such as the one in Dispose,
                // skip the disconnect.
                m_Cookie = null;
            }
            base.DetachSink();
        }
        private uint DockStyleLocator
        {
            set
            {
                if (m_UDEDocumentHostObj != null)
                {
                    IUDEDocumentHost iUDEContentHost = m_UDEDocumentHostObj as IUDEDocumentHost;
                    iUDEContentHost.DockStyleLocator = value;
                }
            }
        }
        protected override void FrameTypeLocatorChanged(uint uiNewFrameLocator)
        {
            // Locator changes go to the object as its dock style locator, as AttachInterfaces does
            // with the initial locator.
            DockStyleLocator = uiNewFrameLocator;
        }
        #region
        private object m_UDEDocumentHostObj;
        private string m_strInstanceName;
        private string m_strViewSrvId;
        private System.Windows.Forms.AxHost.ConnectionPointCookie m_Cookie;
        private UDEDocHostEvents m_CtrlEventCallback;
        /// <summary>
        /// Static, so it is initialised before the constructors pass it to the base.
        /// </summary>
        private static string m_strDocumentHostClassGUID = typeof(UDEDocumentHostClass).GUID.ToString();
        #endregion
    }
}
