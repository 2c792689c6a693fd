using System;
using System.Collections.Generic;
using IxmeVex.Framework.Windows.Forms.Controls;
using System.Windows.Forms;
using UDELib;
using System.Runtime.InteropServices;

namespace UDEVisualPlatform
{
    /// <summary>
    /// This class is a wrapper for the framework UDEToolbar class. This class inherits the
    /// IxmeVex.Framework.Windows.Forms.Controls.UDEToolbar class. This class contains the ability to add UDEToolbarCOntrols to its
    /// list of dockable controls.
    /// </summary>
    public class UDEToolbar : IxmeVex.Framework.Windows.Forms.Controls.UDEToolbar
    {
        /// <summary>
        /// Constructor for class UDEToolbar. Simply calls the IxmeVex.Framework.Windows.Forms.Controls.UDEToolbar constructor and passes
        /// each parameter along.
        /// </summary>
        public UDEToolbar(String name, String text)
            : base(name, text)
        {
        }

        /// <summary>
        /// Constructor for class UDEToolbar. Simply calls the IxmeVex.Framework.Windows.Forms.Controls.UDEToolbar constructor and passes
        /// each parameter along.
        /// </summary>
        public UDEToolbar(String name, String text, UInt32 uiMenuCat)
            : base(name, text, uiMenuCat)
        {
        }

        /// <summary>
        /// This method finds the ActiveX toolbar control given a name and returns it.
        /// </summary>
        /// <param name="name">Name of the toolbar button to lookup.</param>
        /// <returns>ActiveX control that was found.</returns>
        public UDEToolbarControl FindControl(String name)
        {
            foreach (ToolStripItem Item in Items)
            {
                UDEToolbarControl UDECtrl = Item as UDEToolbarControl;
                if (UDECtrl != null)
                {
                    if (UDECtrl.IsThisControl(name))
                    {
                        return UDECtrl;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// This method adds an ActiveX control to the UDEToolbar's list of dockable controls.
        /// </summary>
        /// <param name="name">Name of the ActiveX toolbar control that will be created.</param>
        /// <param name="clsid">Class ID of the ActiveX toolbar control that will be created.</param>
        public UDEToolbarControl AddControl(UInt32 uiMenuId, String name, String clsid, Form1 MainForm)
        {
            UDEToolbarControl Ctrl = Items[name] as UDEToolbarControl;

            if (Ctrl == null)
            {
                if (Items.Count > 0)
                {
                    ToolStripSeparator Last = Items[Items.Count - 1] as ToolStripSeparator;
                    if (Last == null)
                    {
                        AddSeparator();
                    }
                }

                Ctrl = new UDEToolbarControl(uiMenuId, name, clsid, MainForm);
                Items.Add(Ctrl);

                if (ShouldVisible && _bSuspendLayoutRequest == false)
                {
                    // If already visible, but add but layout operation was suspended when Add was previously invoked. Do now.
                    Visible = true;
                }
            }
            return Ctrl;
        }

        public UDEToolbarControl RemoveControl(uint uiMenuId)
        {
            foreach (ToolStripItem Item in Items)
            {
                UDEToolbarControl UDECtrl = Item as UDEToolbarControl;
                if (UDECtrl != null)
                {
                    if (UDECtrl.IsThisControl(uiMenuId))
                    {
                        UDECtrl.DisconnectToolbarControl();
                        Items.Remove(Item);
                        RemoveObsoleteSeparators();
                        if (ShouldUnvisible)
                        {
                            Visible = false;
                        }
                        return UDECtrl;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// This method updates the toolbar buttons.
        /// </summary>
        /// <param name="UDEFrameworkObject"></param>
        public void UpdateToolbarItems(object UDEFrameworkObject)
        {
            IUDESessionCtrl UDESessionCtrlPtr = UDEFrameworkObject as IUDESessionCtrl;
            if (UDESessionCtrlPtr != null)
            {
                try
                {
                    foreach (ToolStripItem Item in Items)
                    {
                        UDEToolbarButton BarItem = Item as UDEToolbarButton;
                        if (BarItem != null)
                        {
                            uint uiMenuUpdateInfo = UDESessionCtrlPtr.UpdateUI(BarItem.m_uiMenuId);
                            BarItem.Enabled = ((uiMenuUpdateInfo & 1) == 0 ? false : true);

                            switch ((uiMenuUpdateInfo >> 1) & 0x0003)
                            {
                                case 0:
                                    BarItem.CheckState = CheckState.Unchecked;
                                    break;
                                case 1:
                                    BarItem.CheckState = CheckState.Checked;
                                    break;
                                case 2:
                                    BarItem.CheckState = CheckState.Indeterminate;
                                    break;
                            }
                        }
                    }
                }
                catch (SEHException)
                {
                }
            }
        }
    }
}
