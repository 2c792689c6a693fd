/*
 * Defines two toolbar items keyed by a menu id. The button shows only an image, taken from a
 * TBBitmapConverter built from the text argument. Its tooltip is rebuilt from the base text plus
 * the accelerator text whenever either one or the append flag changes. The control host wraps any
 * Control at a fixed size. Both keep m_bItemIsVisible as a saved visibility that
 * ApplyVisibilityFlag either records or applies.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls
{
    using System.Windows.Forms;

    public class UDEToolbarButton : ToolStripButton
    {
        public uint m_uiMenuId;
        public IxmeVex.NetGUI.TBBitmapConverter m_BMConverter;
        public string m_strTooltipText;
        public string m_strAccelerator;
        public bool m_bAppendAccelerator = true;
        public bool m_bItemIsVisible = true;

        /// <summary>
        /// The text argument goes only to the bitmap converter and is never set as Text; with the
        /// image-only style nothing but the bitmap is shown.
        /// </summary>
        public UDEToolbarButton(string name, string text)
        {
            Name = name;

            m_BMConverter = new IxmeVex.NetGUI.TBBitmapConverter(text);
            this.Image = m_BMConverter.BM;
            m_uiMenuId = 0;
            DisplayStyle = ToolStripItemDisplayStyle.Image;
        }

        public UDEToolbarButton(string name, string text, uint uiMenuId)
        {
            Name = name;

            m_BMConverter = new IxmeVex.NetGUI.TBBitmapConverter(text);

            this.Image = m_BMConverter.BM;
            m_uiMenuId = uiMenuId;

            this.DisplayStyle = ToolStripItemDisplayStyle.Image;
        }

        public bool IsThisMenuId(uint uiMenuId)
        {
            return (m_uiMenuId == uiMenuId);
        }

        public bool HasValidImage
        {
            get
            {
                return this.m_BMConverter.BMValid;
            }
        }

        public System.Drawing.Bitmap GetImage
        {
            get
            {
                return this.m_BMConverter.BM;
            }
        }

        #region strings for displaying own tooltip with accelerators
        /// <summary>
        /// Example: tooltip "Open" with accelerator "Ctrl+O" gives "Open Ctrl+O"; with no
        /// accelerator set, the tooltip gets a trailing space.
        /// </summary>
        public string ToolTipTextString
        {
            set
            {
                m_strTooltipText = value;
                ToolTipText = m_strTooltipText;
                if (m_bAppendAccelerator)
                {
                    ToolTipText = ToolTipText + " " + m_strAccelerator;
                }
            }
            get { return m_strTooltipText; }
        }

        /// <summary>
        /// With appending off, the accelerator is only stored and the tooltip is left as it is.
        /// </summary>
        public string AcceleratorString
        {
            set
            {
                m_strAccelerator = value;
                if (m_bAppendAccelerator)
                {
                    ToolTipText = m_strTooltipText;
                    ToolTipText = ToolTipText + " " + m_strAccelerator;
                }
            }
            get { return m_strAccelerator; }
        }

        //only update the tooltip if the user has actively switched the state of the accelerator flag so its tooltip
        //can be used when no accelerator is available from the host
        public bool AppendAccelerator
        {
            get { return m_bAppendAccelerator; }
            set
            {
                // Every set rebuilds the tooltip from the stored text, so turning appending off
                // removes the accelerator again.
                m_bAppendAccelerator = value;
                ToolTipText = m_strTooltipText;
                if (m_bAppendAccelerator)
                {
                    ToolTipText = ToolTipText + " " + m_strAccelerator;
                }
            }
        }
        #endregion
        #region properties for the visibility based on host restrictions
        public bool ItemIsVisible
        {
            get { return m_bItemIsVisible; }
            // Only stores the flag; Visible changes only when ApplyVisibilityFlag(true) runs.
            set
            {
                m_bItemIsVisible = value;
            }
        }
        /// <summary>
        /// False records the current Visible and true applies the recorded value.
        /// ToolStripItem.Visible reads false while the owning strip is hidden, so recording at that
        /// moment stores false.
        /// </summary>
        public void ApplyVisibilityFlag(bool bRestore)
        {
            if (bRestore)
            {
                Visible = m_bItemIsVisible;
            }
            else
            {
                m_bItemIsVisible = Visible;
            }
        }
        #endregion
    }

    public class UDEToolbarControl : ToolStripControlHost
    {
        #region members
        public uint m_uiMenuId;
        public bool m_bItemIsVisible = true;
        #endregion

        public UDEToolbarControl(uint uiMenuId, string name, Control control)
            : base(control)
        {
            Name = name;

            m_uiMenuId = uiMenuId;

            // With AutoSize off, the host keeps the size it is given instead of taking the
            // control's preferred size.
            AutoSize = false;
        }

        //added property for the testing environment
        public virtual string ToolString
        {
            get { return ToolTipText; }
        }

        protected override void OnBoundsChanged()
        {
            base.OnBoundsChanged();
        }

        /// <summary>
        /// Compares with the item Name exactly, case included.
        /// </summary>
        public bool IsThisControl(string controlname)
        {
            return (Name == controlname);
        }

        //added implementation to iterate by menu
        public bool IsThisControl(uint uiMenuId)
        {
            return m_uiMenuId == uiMenuId;
        }
        #region properties for the visibility based on host restrictions
        public bool ItemIsVisible
        {
            get { return m_bItemIsVisible; }
            set
            {
                m_bItemIsVisible = value;
            }
        }
        /// <summary>
        /// Same save-or-restore rule as on the button, including the effect of a hidden owning
        /// strip on Visible.
        /// </summary>
        public void ApplyVisibilityFlag(bool bRestore)
        {
            if (bRestore)
            {
                Visible = m_bItemIsVisible;
            }
            else
            {
                m_bItemIsVisible = Visible;
            }
        }
        #endregion
    }
}
