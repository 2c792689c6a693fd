/*
 * Hosts an ActiveX control, given by its CLSID string, together with frame data kept in public
 * fields: titles, tooltip, menu id, tab color, two status-bar panel entries and a visibility
 * group. Each On... method stores the new value where there is one and then raises the matching
 * event for listeners. Setting Manager builds a FrameTypeLocator for that docking manager and
 * passes its change event on to the overridable FrameTypeLocatorChanged. CreateContent,
 * DeleteContent, removeVisibilityGroup and ActivateFrame do nothing here, and the bool ones return
 * false, leaving the work to subclasses.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using IxmeVex.Framework.Windows.Forms.General;
    using IxmeVex.Framework.Windows.Forms.Controls.Docking;
    using IxmeVex.NetMath;
    using IxmeVex.NetGUI;
    using IxmeVex.Framework.Windows.Forms.Controls.PropertyGrid;
    using IxmeVex.Framework.Windows.Forms.Controls.Generic;
    using IxmeVex.Framework.Windows.Forms.Controls.Debugging;

    public class UDEContentHost : AxHost
    {
        #region members {. }
        public Image m_TabImage;
        public uint m_uiMenuId;
        public string m_stringControlTitle;
        public string m_stringControlShortTitle;
        public string m_stringControlTooltipText;
        public object m_FrameworkObject;
        public FrameTypeLocator m_FrameLocator;
        public DockingManagerControl m_Mananger;
        public uint m_uiDockControlIndex;
        public Color m_clrFrameTabColor;
        /// <summary>
        /// Holds panels 0 and 1 only; an entry stays null until a status or tooltip change for that
        /// index creates it.
        /// </summary>
        public UDEStatusBarEntry[] m_StatusBar = new UDEStatusBarEntry[2];
        public string m_strVisibiltyGroup;
        #endregion
        #region Events
        // Sent if Tooltip or Title in StatusBar have been changed
        public event UDEContentChangedEventHandler UDEContentChanged;
        // Sent if StatusBar Panel has changed
        public event UDEStatusBarEventHandler UDEPanelTextChanged;
        /// Sent if Frame focus has changed
        public event UDEFocusChangedEventHandler UDEFocusChanged;
        // Sent if backend sent us an OnActivate() request but is not active yet. Initiated in the Wizardframe, Splitframe.
        public event CancelledActivateHandler CancelledActivate;
        // Sent if backend has changed our Frame-size. Must be handled via ResizeFrame() and After resizing we must send OnResizeComplete() to the backend. SplitFrame only.
        public event UDEFrameResizeEventHandler UDEFrameResize;
        // Sent if Tabcolor changed
        public event UDETabColorChangedEventHandler UDETabColorChanged;
        //Sent if the visibility group member changed or a group will be removed.
        public event UDEVisibilityGroupMemberChangedHandler VisibilityGroupMemberChanged;
        #endregion

        public UDEContentHost(string CLSID)
            : base(CLSID)
        {
        }

        /// <summary>
        /// Example: m_uiMenuId 42 gives "ImageKey_42".
        /// </summary>
        public string ImageKey()
        {
            return string.Format("ImageKey_{0}", m_uiMenuId);
        }

        public virtual bool CreateContent()
        {
            return false;
        }
        public virtual bool DeleteContent()
        {
            return false;
        }

        public virtual bool removeVisibilityGroup(string group)
        {
            return false;
        }

        #region Properties
        public FrameTypeLocator FrameLocator
        {
            get
            {
                return m_FrameLocator;
            }
        }
        /// <summary>
        /// Reads the value with the low byte as red, the middle byte as green and bits 16 to 23 as
        /// blue, since B goes into the red slot of FromArgb. Example: 0x336699 gives red 0x99,
        /// green 0x66, blue 0x33; uint.MaxValue resets to SystemColors.InactiveBorder.
        /// </summary>
        public uint FrameTabColorFromRGB
        {
            set
            {
                if (value == uint.MaxValue) // Reset to default Bkgnd
                {
                    m_clrFrameTabColor = SystemColors.InactiveBorder;
                }
                else
                {
                    System.Int32 R = (((System.Int32)value) & 0xFF0000) >> 16;
                    System.Int32 G = (((System.Int32)value) & 0x00FF00) >> 8;
                    System.Int32 B = ((System.Int32)value) & 0x0000FF;

                    m_clrFrameTabColor = Color.FromArgb(B, G, R);
                }
            }
        }

        public Color FrameTabColor
        {
            get
            {
                return m_clrFrameTabColor;
            }
        }

        public virtual uint ControlFrameSaveIndex
        {
            get
            {
                return m_uiDockControlIndex;
            }
            set
            {
                m_uiDockControlIndex = value;
            }
        }

        public virtual string UniqueIdentifier
        {
            get
            {
                // If no own identifier is available, use the name of the control for the saving!
                return "";
            }
        }

        public DockingManagerControl Manager
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return m_Mananger;
            }
            // A different manager first unsubscribes and disposes the old locator, then gets a new
            // one; setting the same manager keeps the existing locator, and null leaves none.
            set
            {
                if (m_Mananger != value)
                {
                    if (m_FrameLocator != null)
                    {
                        m_FrameLocator.FrameTypeLocatorChanged -= new FrameTypeLocator.FrameTypeLocatorChangedEvent(local_FrameTypeLocatorChanged);
                        m_FrameLocator.Dispose();
                        m_FrameLocator = null;
                    }
                    if (value != null)
                    {
                        m_FrameLocator = new FrameTypeLocator(value);
                        m_FrameLocator.FrameTypeLocatorChanged += new FrameTypeLocator.FrameTypeLocatorChangedEvent(local_FrameTypeLocatorChanged);
                    }
                }


                m_Mananger = value;
            }
        }
        #endregion
        #region event catchers
        private void local_FrameTypeLocatorChanged(uint uiNewFrameLocator)
        {
            FrameTypeLocatorChanged(uiNewFrameLocator);
        }
        #endregion

        #region virtual Events
        // If the frame locator has changed, we may override this method.
        protected virtual void FrameTypeLocatorChanged(uint uiNewFrameLocator) { }
        #endregion
        #region Events senders to backend

        // If name or Tooltip in the splitter window tab title bar is changed by the backend,
        // this methode will be called. We only need to change our local variables. The
        // setting of the new title or tooltip string in the spliiter window will be done in
        // the derived user control
        public virtual void OnTitleChanged(string newTitle)
        {
            m_stringControlTitle = newTitle;
            UDEContentHostEventArgs e = new UDEContentHostEventArgs(newTitle, UDEContentHostEvents.FrameTitleChanged);
            // All three title and tooltip changes raise UDEContentChanged, and the
            // UDEContentHostEvents value tells listeners which text changed.
            OnUDEContentChanged(e);
        }

        public virtual void OnShortTitleChanged(string newTitle)
        {
            m_stringControlShortTitle = newTitle;
            UDEContentHostEventArgs e = new UDEContentHostEventArgs(newTitle, UDEContentHostEvents.FrameShortTitleChanged);
            OnUDEContentChanged(e);
        }

        public virtual void OnTooltipChanged(string newTitle)
        {
            m_stringControlTooltipText = newTitle;
            UDEContentHostEventArgs e = new UDEContentHostEventArgs(newTitle, UDEContentHostEvents.FrameTooltipChanged);
            OnUDEContentChanged(e);
        }

        // Called if the frame displayed by the user has been changed
        protected virtual void OnUDEContentChanged(UDEContentHostEventArgs e)
        {
            if (UDEContentChanged != null)
            {
                UDEContentChanged(this, e);
            }
        }

        // Called when the Active Focus has changed
        public virtual void OnFocusChanged(bool bActivated)
        {
            UDEFocusChangedEventArgs e = new UDEFocusChangedEventArgs(bActivated);

            if (UDEFocusChanged != null)
            {
                UDEFocusChanged(this, e);
            }
        }
        /// <summary>
        /// Only indices 0 and 1 are cached, updating an existing entry in place, but the event is
        /// raised for any index.
        /// </summary>
        public virtual void OnStatusPanelChanged(int lPanelIndex, int lPanelWidth, string pszNewPanelText)
        {
            if (lPanelIndex < 2)
            {
                if (m_StatusBar[lPanelIndex] == null)
                {
                    m_StatusBar[lPanelIndex] = new UDEStatusBarEntry(lPanelWidth, pszNewPanelText);
                }
                else
                {
                    m_StatusBar[lPanelIndex].Width = lPanelWidth;
                    m_StatusBar[lPanelIndex].Text = pszNewPanelText;
                }
            }

            UDEStatusBarEventArgs e = new UDEStatusBarEventArgs(pszNewPanelText, lPanelIndex, lPanelWidth);

            if (UDEPanelTextChanged != null)
            {
                UDEPanelTextChanged(this, e);
            }
        }
        public virtual void OnTooltipPanelChanged(int lPanelIndex, string pszNewTooltip)
        {
            if (lPanelIndex < 2)
            {
                // A tooltip alone creates an empty entry, so IsPanelVisible turns true for that
                // panel; the tooltip is sent as the text of the panel event.
                if (m_StatusBar[lPanelIndex] == null)
                {
                    m_StatusBar[lPanelIndex] = new UDEStatusBarEntry();
                }
                m_StatusBar[lPanelIndex].Tooltip = pszNewTooltip;
            }

            UDEStatusBarEventArgs e = new UDEStatusBarEventArgs(pszNewTooltip, lPanelIndex);

            if (UDEPanelTextChanged != null)
            {
                UDEPanelTextChanged(this, e);
            }
        }

        public virtual void OnResizeFrame(int xSize, int ySize)
        {
            UDEParentResizeArgs e = new UDEParentResizeArgs(new Size(xSize, ySize));

            if (UDEFrameResize != null)
            {
                UDEFrameResize(this, e);
            }
        }

        public virtual void OnFrameTabColorChanged(uint uiNewFrameTabColor)
        {
            // The color sent to listeners is the converted Color, not the raw value.
            FrameTabColorFromRGB = uiNewFrameTabColor;

            UDETabColorArgs e = new UDETabColorArgs(m_clrFrameTabColor);

            if (UDETabColorChanged != null)
            {
                UDETabColorChanged(this, e);
            }
        }

        public virtual void OnVisibilityGroupMemberChanged(string wszNewVisibilityGroup)
        {
            VisibilityGroupMemberChangedArgs e = new VisibilityGroupMemberChangedArgs(wszNewVisibilityGroup, false);

            if (VisibilityGroupMemberChanged != null)
                VisibilityGroupMemberChanged(this, e);
        }

        /// <summary>
        /// Returns true when at least one handler is subscribed and was called, and false when
        /// nobody listens.
        /// </summary>
        public bool OnCancelledActivateHandler()
        {
            bool bSendBack = false;

            if (CancelledActivate != null)
            {
                CancelledActivate(this);
                bSendBack = true;
            }
            return bSendBack;
        }

        /// <summary>
        /// Send by Contenthost.
        /// </summary>
        protected virtual void OnUDEPanelTextChanged(UDEStatusBarEventArgs e)
        {
            if (UDEPanelTextChanged != null) { UDEPanelTextChanged(this, e); }
        }

        #endregion

        /// <summary>
        /// True only for panel 0 or 1 once a status or tooltip change has created its entry.
        /// </summary>
        public bool IsPanelVisible(int iPanelIndex)
        {
            return iPanelIndex < 2 && m_StatusBar[iPanelIndex] != null;
        }

        public virtual void ActivateFrame()
        {
        }
    }
}
