/*
 * Forwards each document host event from the component straight to the UDEDocumentHost given at
 * construction, one method per event, passing arguments through unchanged and keeping no state
 * beyond that host.
 */
using System.Windows.Forms;

using UDENetCOMLib;
using IxmeVex;


namespace UDEVisualPlatform
{
    public class UDEDocHostEvents : UDELib._IUDEDocumentHostEvents
    {
        /// <summary>
        /// Set once by the constructor; every notification dereferences it, so a null host makes
        /// each call throw.
        /// </summary>
        protected UDEDocumentHost parent;

        public UDEDocHostEvents(UDEDocumentHost parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Virtual, so a subclass can intercept a notice; calling base keeps the forwarding to the
        /// host.
        /// </summary>
        public virtual void NotifyShortTitleChanged(string pszNewShortTitle) { parent.OnShortTitleChanged(pszNewShortTitle); }
        public virtual void NotifyTitleChanged(string pszNewTitle) { parent.OnTitleChanged(pszNewTitle); }
        public virtual void NotifyTooltipChanged(string pszNewTooltip) { parent.OnTooltipChanged(pszNewTooltip); }
        public virtual void NotifyFocusChanged(bool bActivated) { parent.OnFocusChanged(bActivated); }
        public virtual void NotifyStatusPanelChanged(int lPanelIndex, int lPanelWidth, string pszNewPanelText) { parent.OnStatusPanelChanged(lPanelIndex, lPanelWidth, pszNewPanelText); }
        public virtual void NotifyTooltipPanelChanged(int lPanelIndex, string pszNewTooltip) { parent.OnTooltipPanelChanged(lPanelIndex, pszNewTooltip); }
        public virtual void NotifyResizeFrame(int xSize, int ySize) { parent.OnResizeFrame(xSize, ySize); }
        public virtual void NotifyFrameTabColorChanged(uint clrNewFrameTab) { parent.OnFrameTabColorChanged(clrNewFrameTab); }
        /// <summary>
        /// Unlike the others this is not virtual, so subclasses cannot override it.
        /// </summary>
        public void NotifyVisibilityGroupMemberChanged(string wszNewVisibilityGroup) { parent.OnVisibilityGroupMemberChanged(wszNewVisibilityGroup); }
    }
}
