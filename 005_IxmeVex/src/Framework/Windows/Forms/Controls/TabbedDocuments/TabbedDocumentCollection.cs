using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Linq;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using System.Drawing;
using IxmeVex.Framework.Windows.Forms.General;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    /// <summary>
    /// This class stores the list of controls within the tabbed document display. 
    /// </summary>
    public class TabbedDocumentCollection : Collection<Control>
    { 
        TabbedDocumentControl _control;
        public TabbedDocumentCollection(TabbedDocumentControl control)
        {
            _control = control;
        }

        /// <summary>
        /// adds a control to the list of
        /// controls which will be viewed within the TTabbedDocumentControl
        /// </summary>
        /// <param name="title">the control's title</param>
        /// <param name="control">the control</param>
        /// <param name="iInsertIndex">not used</param>
        public void Add(String title, Control control, int iInsertIndex)
        {
            base.Add(control);
            _control.ItemTitles[control] = title;
        }


        /// <summary>
        /// removes the control whose docked child has the specified handle
        /// </summary>
        /// <param name="handle">the handle of the child window</param>
        public Control RemoveControlByHandle(IntPtr handle)
        {
            for (int i = 0; i < Count; i++)
            {
                DockingControl DockingControl = base[i] as DockingControl;
                if (DockingControl != null && DockingControl.ContainsThisChild(handle))
                {
                    RemoveItem(i);
                    return DockingControl.DetachChild();
                }
            }
            return null;
        }


        /// <summary>
        /// used when closing the last tabbed document
        /// </summary>
        /// <param name="bounds">the bounds of the MDI child</param>
        public Control ConvertNextControlToMDIChild(Rectangle bounds)
        {
            if (Count > 0)
            {
                DockingControl hdc = base[Count-1] as DockingControl;
                if (_control.SelectedControl == hdc && Count > 1)
                {
                    hdc = base[Count - 2] as DockingControl;
                }

                if (hdc != null)
                {
                    hdc.MDIChildControl(bounds);
                    
                    return hdc;
                }
            }
            return null;
        }


        /// <summary>
        /// removes the control that is currently visible within the TabbedDocumentControl
        /// </summary>
        public Control RemoveSelectedControl()
        {
            return RemoveControl(_control.SelectedControl);
        }


        public Control RemoveControl(Control removecontrol)
        {
            for (int i = 0; i < Count; i++)
            {
                if (base[i] == removecontrol)
                {
                    Control control = base[i];
                    RemoveItem(i);
                    return control;
                }
            }
            return null;
        }



        /// <summary>
        /// updates the panel index of the docking controls
        /// </summary>
        /// <param name="iNewPanelIndex">the new panel index</param>
        public void UpdatePanelIndex(int iNewPanelIndex)
        {
            for (int i = 0; i < Count; i++)
            {
                DockingControl DockingControl = base[i] as DockingControl;
                if (DockingControl != null)
                {
                    DockingControl.DockPanelIndex = iNewPanelIndex;
                }
            }
        }



        /// <summary>
        /// fills the listbox with the controls
        /// </summary>
        public void FillListBox(ref ListBox Box)
        {
            for (int i = 0; i < Count; i++)
            { 
                WindowsListBoxMember TheBoxItem = new WindowsListBoxMember(_control.ToolTipText(base[i]), base[i]);

                int iLbIndex = Box.Items.Add(TheBoxItem);
                if (base[i] == _control.SelectedControl && _control.SelectedContainer)
                {
                    Box.SetSelected(iLbIndex, true);
                }
            }
        }



        /// <summary>
        /// updates the listbox selection to match the currently visible control
        /// in the TabbedDocumentControl
        /// </summary>
        public Boolean SetListBoxSelection(ref ListBox Box)
        {
            Boolean bSelected = false;
            if (_control.SelectedContainer)
            {
                for (int i = 0; i < Box.Items.Count; i++)
                {
                    DockingControl DockingControl = (Box.Items[i] as WindowsListBoxMember).ControlMember as DockingControl;
                    if (DockingControl != null && DockingControl == _control.SelectedControl)
                    {
                        Box.SetSelected(i, true);
                        bSelected = true;
                        break;
                    }
                }
            }
            return bSelected;
        }



        /// <summary>
        /// if the specified control is held within the TabbedDocumentControl
        /// that document is closed.
        /// </summary>
        public Boolean CloseSelectedControl(Control control)
        {
            Boolean bClosed = false;
            for (int i = 0; i < Count; i++)
            {
                if (base[i] == control)
                {
                    _control.RemoveControlAndCloseDocument(control);
                    bClosed = true;
                    break;
                }
            }
            return bClosed;
        }


        /// <summary>
        /// select the specified child control
        /// </summary>
        public Boolean SetSelectedControl(Control control)
        {
            Boolean bClosed = false;
            for (int i = 0; i < Count; i++)
            {
                if (base[i] == control)
                {
                    _control.SelectedControl = control;
                    bClosed = true;
                    break;
                }
            }
            return bClosed;

        }


        /// <summary>
        /// returns true if the specified control is the selected control of the 
        /// tabbed document control
        /// </summary>
        public Boolean GetSelectedControl(Control control)
        {
            Boolean ret = false;
            if (_control.SelectedContainer)
            {
                ret =  (_control.SelectedControl == control);
            }
            return ret;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _control.Clear();
        }

        protected override void InsertItem(int index, global::System.Windows.Forms.Control item)
        {
            base.InsertItem(index, item);
            _control.InsertControl(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Control temp = base[index];
            base.RemoveItem(index);
            _control.RemoveControl(temp);
        }

        protected override void SetItem(int index, global::System.Windows.Forms.Control item)
        {
            Control temp = base[index];
            _control.RemoveControl(temp);
            _control.InsertControl(index, item);
            base.SetItem(index, item);
        }


        #region Rearranging TabbedDocuments


        /// <summary>
        /// moves a control to a new position within the TabbedDocumentControl
        /// </summary>
        /// <param name="newIndex">the new position of the TabbedDocument control 
        /// in the docking collection</param>
        /// <param name="control">the control to be moved</param>
        public void MoveItem(int newIndex, Control control)
        {
            RemoveControl(control);

           

            if (newIndex >= Count)
            {
                Add(control);
            }
            else
            {
                InsertItem(newIndex, control);
            }
        }



        /// <summary>
        /// used to make sure that the current selected index numbers 
        /// agree with the viual list
        /// </summary>
        private int GetControlIndex(int index)
        {
            int iBtnIndex = _control.GetFirstButtonControlIndex();
            if (index < iBtnIndex)
            {
                return index + (Count - iBtnIndex);
            }
            else
            {
                return index - iBtnIndex;
            }
        }


        
        /// <summary>
        /// Finds the best position in the tabbed document control to place
        /// a given control based on the "preferred" location the control has
        /// requested
        /// </summary>
        /// <param name="control">control to be placed</param>
        /// <returns>The best index to insert the control into the list</returns>
        public int FindBestInsertIndex(Control control)
        {
            int iMinIndex = -1;
            DockingControl dc = control as DockingControl;
            if (dc != null)
            {
                int iPreferedIndex = dc.DockTabIndex;

                for (int i = 0; i < Count; i++)
                {
                    int iControlPreference = _control.GetPreferedTabIndex(base[i]);
                    if(iControlPreference >= iPreferedIndex)   // >= (and not ==) to ensure correct ordering
                    {
                        iMinIndex = i;
                        if(iControlPreference == iPreferedIndex) // conflict found
                        {
                            _control.SetPreferedTabIndex(base[i], iControlPreference + 1);
                        }
                        break;
                    }
                }
            }
            return iMinIndex;
        }


        /// <summary>
        /// Keeps all controls whose preferred tab index is higher than the one just inserted
        /// synchronized with the new prefeered tab indexes they will have after the new control 
        /// is added
        /// </summary>
        /// <param name="iIndex">the starting index from which the prefered indexes need to be changed</param>
        /// <param name="iPreferedStartIndex">the starting prefered tab index to use</param>
        private void UpdateInsertIndex(int iIndex, int iPreferedStartIndex)
        {
            int iNewPreference = iPreferedStartIndex;
            for (int i = iIndex; i < Count; i++)
            {
                _control.SetPreferedTabIndex(base[i], iNewPreference);
                iNewPreference++;
            }
        }


        #endregion

    }
}
