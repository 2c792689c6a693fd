/*
 * Keeps a menu strip and category-numbered toolbars in the four edge panels of a
 * ToolStripContainer and offers lookup, removal, button editing and visibility operations, each
 * searching the panels in a fixed order. ReOrganizeDefaultToolbars takes every strip out and
 * places it again, either by saved default positions or stacked into the top panel; while the top
 * panel has zero width it only marks that work pending. Each rearrangement sets a per-panel flag,
 * and that panel's next Layout event queues RemoveToolbarSpace through BeginInvoke, which slides
 * strips back together to close gaps. Button hover and leave events feed the overridable
 * UpdatePanelText.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IxmeVex.Framework.Windows.Forms.Controls.Docking;
using IxmeVex.Framework.Windows.Forms.Controls.Docking.Serialization;
using IxmeVex.Framework.Windows.Forms.General;
using IxmeVex.Framework.Windows.Forms.Menus;

namespace IxmeVex.Framework.Windows.Forms.Controls
{
    /// <summary>
    /// Layout changes are staged through per-panel flags and calls deferred with BeginInvoke rather
    /// than being carried out inside the panels' own layout events.
    /// </summary>
    public class UDEToolBarsContainer : ToolStripContainer
    {      
        /// <summary>
        /// Holds the DockingManagerControl reference used by Manager and HelpFilePath and saves the
        /// default layout; it is created in the constructor with this container, so it is not null
        /// afterwards.
        /// </summary>
        private ToolbarPersister _toolbarPersister;              
        /// <summary>
        /// Set only while a menu bar whose text contains "Config" is attached through MenuBarAdded,
        /// together with the Customize Toolbars entry added to it; MenuBarRemoved clears both.
        /// </summary>
        private MenuBarItem _configMenubar;
        private MenuBarItem _customizeBarsMenu;

        /// <summary>
        /// One flag per panel: when set, the next Layout event of that panel queues one
        /// RemoveToolbarSpace pass for it and clears the flag. ForceLayoutCorrection and
        /// ReOrganizeDefaultToolbars set them.
        /// </summary>
        protected bool _bForceLayoutCorrectionTop;
        protected bool _bForceLayoutCorrectionBottom;
        protected bool _bForceLayoutCorrectionLeft;
        protected bool _bForceLayoutCorrectionRight;
        /// <summary>
        /// True from PerformSuspendLayout until the matching PerformeResumeLayout.
        /// </summary>
        protected bool _bSuspendLayoutRequest;

        /// <summary>
        /// Set when ReOrganizeDefaultToolbars runs without default data while the top panel still
        /// has zero width; TopToolStripPanel_Layout watches it and queues
        /// InitialReOrganizeDefaultToolbars once the panel has a width. Cleared whenever a
        /// reorganization actually runs.
        /// </summary>
        protected bool _bInitialInitToolbarsPending;        

        /// <summary>
        /// Pushed to every UDEToolbar, and only when ShowShortcuts changes value.
        /// </summary>
        bool _bShowPanelShortcuts = true;
        /// <summary>
        /// Gates the hover and leave handlers that call UpdatePanelText.
        /// </summary>
        bool _bShowToolitemMessages = true;
        
        #region Constructor & Properties

        /// <summary>
        /// Subscribes to each edge panel's Layout event so the correction flags and the pending
        /// initial organization are acted on after a panel lays out.
        /// </summary>
        public UDEToolBarsContainer()
        {
            Name = "Platform Toolbars Container";
            Text = "Toolbars Container";

            _toolbarPersister = new ToolbarPersister(this);

            // Layout-Events  
            this.TopToolStripPanel.Layout += new System.Windows.Forms.LayoutEventHandler( this.TopToolStripPanel_Layout );
            this.BottomToolStripPanel.Layout += new System.Windows.Forms.LayoutEventHandler( this.BottomToolStripPanel_Layout );
            this.LeftToolStripPanel.Layout += new System.Windows.Forms.LayoutEventHandler( this.LeftToolStripPanel_Layout );
            this.RightToolStripPanel.Layout += new System.Windows.Forms.LayoutEventHandler( this.RightToolStripPanel_Layout );       
        }

        /// <summary>
        /// Kept in the persister rather than here, so the persister and HelpFilePath always use the
        /// same manager.
        /// </summary>
        public DockingManagerControl Manager
        {
            get { return _toolbarPersister.Manager; }
            set { _toolbarPersister.Manager = value; }
        }

        #endregion

        public void SaveCurrentToolbarLayoutAsDefault()
        {
            _toolbarPersister.SaveCurrentToolbarLayoutAsDefault();
        }

        /// <summary>
        /// Only records the request; nothing moves until that panel raises its next Layout event. A
        /// panel that is not one of this container's four edge panels is ignored.
        /// </summary>
        public void ForceLayoutCorrection( ToolStripPanel Panel )
        {
            if ( Panel == this.TopToolStripPanel )
            {
                _bForceLayoutCorrectionTop = true;
            }
            else if ( Panel == this.BottomToolStripPanel )
            {
                _bForceLayoutCorrectionBottom = true;
            }
            else if ( Panel == this.LeftToolStripPanel )
            {
                _bForceLayoutCorrectionLeft = true;
            }
            else if ( Panel == this.RightToolStripPanel )
            {
                _bForceLayoutCorrectionRight = true;
            }        
        }

        #region HelpFilePath
 
        /// <summary>
        /// Forwards to the manager; reads return null and writes are dropped while no manager is
        /// set.
        /// </summary>
        public virtual String HelpFilePath
        {
            get
            {
                String ret = null;
                if ( _toolbarPersister.Manager != null )
                {
                    ret = _toolbarPersister.Manager.HelpFilePath;
                }
                return ret;
            }

            set
            {
                if ( _toolbarPersister.Manager != null )
                {
                    _toolbarPersister.Manager.HelpFilePath = value;
                }
            }
        }

        #endregion


        /// <summary>
        /// Suspends the container, then each edge panel together with the layout engines of its
        /// toolbars and menu strips, then the content panel. Every call needs one matching
        /// PerformeResumeLayout, because WinForms suspensions nest and layout stays blocked until
        /// each is resumed.
        /// </summary>
        public virtual void PerformSuspendLayout()
        {
            // Layout-Events direkt per PerformSuspendLayout und PerformeResumeLayout im Aktiven Dokumentenfenster steuern --> (Flackerei vermeiden)            
            SuspendLayout();
            SuspendLayoutOfBars( this.TopToolStripPanel );
            SuspendLayoutOfBars( this.BottomToolStripPanel );
            SuspendLayoutOfBars( this.LeftToolStripPanel );
            SuspendLayoutOfBars( this.RightToolStripPanel );
            ContentPanel.SuspendLayout();
            _bSuspendLayoutRequest = true;
        }
            
        /// <summary>
        /// Undoes PerformSuspendLayout in reverse order, edge panels and content panel before the
        /// container itself, so each level lays out before its parent. ResumeLayout(false) followed
        /// by PerformLayout runs one explicit layout pass per level.
        /// </summary>
        public virtual void PerformeResumeLayout()
        {
            _bSuspendLayoutRequest = false;
            ResumeLayoutOfBars( this.RightToolStripPanel );
            ResumeLayoutOfBars( this.LeftToolStripPanel );
            ResumeLayoutOfBars( this.BottomToolStripPanel );
            ResumeLayoutOfBars( this.TopToolStripPanel );  
            ContentPanel.ResumeLayout(false);
            ContentPanel.PerformLayout();

            ResumeLayout(false);
            PerformLayout();
        }





        #region Toolbar-Methoden


        /// <summary>
        /// Searches Top, Left, Right, then Bottom and stops at the first panel holding a toolbar of
        /// that category, so only one toolbar is removed even if several accept the category.
        /// Returns null when none matches; the bar is only detached from its panel.
        /// </summary>
        public UDEToolbar RemoveToolbar( uint uiTBCat )
        {
            UDEToolbar undockedBar = RemoveBar( uiTBCat, this.TopToolStripPanel );

            if ( undockedBar == null )
            {
                undockedBar = RemoveBar( uiTBCat, this.LeftToolStripPanel );

                if ( undockedBar == null)
                {
                    undockedBar = RemoveBar( uiTBCat, this.RightToolStripPanel );
                    if ( undockedBar == null )
                    {
                        undockedBar = RemoveBar( uiTBCat, this.BottomToolStripPanel );
                    }                
                }
            }

            return undockedBar;
        }

        /// <summary>
        /// Returns right after removing the match, so the foreach never continues over the changed
        /// Controls collection.
        /// </summary>
        public UDEToolbar RemoveBar( uint uiTBCat, ToolStripPanel Panel )
        {
            foreach ( Control _control in Panel.Controls )
            {
                UDEToolbar bar = _control as UDEToolbar;
                if ( bar != null )
                {
                    if ( bar.IsThisMenuCat( uiTBCat ) == true )
                    {
                        Panel.Controls.Remove( bar );
                        return bar;
                    }
                }
            }
            return null;
        }

        #endregion

        #region Menu-Methoden (Mostly Testing-Purpose)

        /// <summary>
        /// Removes the first MenuStrip found in the order Top, Left, Right, Bottom; null when no
        /// panel holds one.
        /// </summary>
        public MenuStrip RemoveMenu()
        {
            MenuStrip foundMenu = RemoveMenu( this.TopToolStripPanel );

            if ( foundMenu == null )
            {
                foundMenu = RemoveMenu( this.LeftToolStripPanel );

                if ( foundMenu == null)
                {
                    foundMenu = RemoveMenu( this.RightToolStripPanel );
                    if ( foundMenu == null )
                    {
                        foundMenu = RemoveMenu( this.BottomToolStripPanel );
                    }                
                }
            }

            return foundMenu;
        }

        /// <summary>
        /// Returning straight after Remove keeps the enumeration from going on over the modified
        /// collection.
        /// </summary>
        public MenuStrip RemoveMenu( ToolStripPanel Panel )
        {
            foreach ( Control _control in Panel.Controls )
            {
                MenuStrip ret_val = _control as MenuStrip;
                if ( ret_val != null )
                {
                    Panel.Controls.Remove( ret_val );
                    return ret_val;                                    
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same panel order as RemoveMenu, so with unchanged panels both settle on the
        /// same strip; ReOrganizeDefaultToolbars relies on that when it finds the menu first and
        /// removes it later.
        /// </summary>
        public MenuStrip FindMenu()
        {
            MenuStrip foundMenu = FindMenu( this.TopToolStripPanel );

            if ( foundMenu == null )
            {
                foundMenu = FindMenu( this.LeftToolStripPanel );

                if ( foundMenu == null )
                {
                    foundMenu = FindMenu( this.RightToolStripPanel );
                    if ( foundMenu == null )
                    {
                        foundMenu = FindMenu( this.BottomToolStripPanel );
                    }                
                }
            }

            return foundMenu;
        }

        public MenuStrip FindMenu( ToolStripPanel searchPanel )
        {
            foreach ( Control _control in searchPanel.Controls )
            {
                MenuStrip _menu = _control as MenuStrip;
                if ( _menu != null )
                {
                    return _menu;
                }
            }
            return null;
        }


        #endregion

        #region Find-Methoden

        /// <summary>
        /// Search order Top, Left, Right, Bottom; the first toolbar whose IsThisMenuCat accepts the
        /// category wins.
        /// </summary>
        public UDEToolbar FindBar( uint uiTBCat )
        {
            UDEToolbar foundBar = FindBar( uiTBCat, this.TopToolStripPanel );

            if ( foundBar == null )
            {
                foundBar = FindBar( uiTBCat, this.LeftToolStripPanel );

                if ( foundBar == null )
                {
                    foundBar = FindBar( uiTBCat, this.RightToolStripPanel );
                    if ( foundBar == null )
                    {
                        foundBar = FindBar( uiTBCat, this.BottomToolStripPanel );
                    }                
                }
            }

            return foundBar;
        }

        /// <summary>
        /// Controls that are not UDEToolbar, such as a MenuStrip, are passed over.
        /// </summary>
        public UDEToolbar FindBar( uint uiTBCat, ToolStripPanel searchPanel )
        {
            foreach ( Control _control in searchPanel.Controls )
            {
                UDEToolbar _toolbar = _control as UDEToolbar;
                if ( _toolbar != null )
                {
                    if ( _toolbar.IsThisMenuCat( uiTBCat ) == true )
                    {
                        return _toolbar;
                    }
                }
            }
            return null;
        }




        #endregion 

        #region ToolbarsVisible        
        
        /// <summary>
        /// The foreach casts every control in the panel to ToolStrip. A UDEToolbar changes only
        /// when ShouldVisible is true, so one whose ShouldVisible is false keeps its current
        /// visibility; every other strip, menus included, follows bVisible directly.
        /// </summary>
        public void ToolbarsVisisble( bool bVisible, ToolStripPanel Panel )
        {
            foreach ( ToolStrip _control in Panel.Controls )
            {
                UDEToolbar bar = _control as UDEToolbar;
                if ( bar != null )
                {
                    if ( bar.ShouldVisible == true )
                    {
                        bar.Visible = bVisible;
                    }
                }
                else
                {
                    _control.Visible = bVisible;
                }
            }
        }

        #endregion

        #region Add/Remove Button or Separator                

        /// <summary>
        /// Finds the bar by category, lets it remove the button, then detaches the hover and leave
        /// handlers that AddButton attached. A newly created delegate removes the earlier
        /// subscription because delegates compare equal by target and method. Returns false when
        /// the bar or the button is missing.
        /// </summary>
        public bool RemoveButton( uint uiTBCat, uint uiMenuId )
        {          
            UDEToolbar _bar = FindBar( uiTBCat );
            if ( _bar != null )
            {
                UDEToolbarButton _button = _bar.RemoveButton( uiMenuId );
                if ( _button != null )
                {                 
                    _button.MouseHover  -= new EventHandler( UDEToolbar_MouseHover );
                    _button.MouseLeave  -= new EventHandler( UDEToolbar_MouseLeave );

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An existing button with that menu id is returned unchanged, so a repeated call neither
        /// duplicates the button nor subscribes its handlers twice. Returns null when no toolbar
        /// has the category.
        /// </summary>
        public UDEToolbarButton AddButton(string name, string text, uint uiTBCat, uint uiMenuId )
        {
            UDEToolbar _bar = FindBar( uiTBCat );
            if ( _bar != null )
            {
                // create Button
                UDEToolbarButton button = _bar.FindButton( uiMenuId );
                if ( button == null )
                { 
                    button = _bar.AddButton(name, text, uiMenuId);
                    // For Panel-Text-Update
                    button.MouseHover += new EventHandler(UDEToolbar_MouseHover);
                    button.MouseLeave += new EventHandler(UDEToolbar_MouseLeave);
                }
                return button;
            }
            return null;
        }

        /// <summary>
        /// Does nothing when no toolbar has the category.
        /// </summary>
        public void AddSeparator( uint uiTBCat )
        {
            UDEToolbar _bar = FindBar( uiTBCat );
            if ( _bar != null )
            {
                _bar.AddSeparator();
            }
        }

        #endregion

        #region Find Button & Images

        /// <summary>
        /// Null when either the toolbar or the button is missing.
        /// </summary>
        public UDEToolbarButton FindButton( uint uiTBCat, uint uiMenuId )
        {
            UDEToolbar _bar = FindBar( uiTBCat );
            if ( _bar != null )
            {
                return _bar.FindButton( uiMenuId );
            }
            return null;
        }

        /// <summary>
        /// Needs no category and searches Top, Bottom, Left, Right, an order unlike FindBar; the
        /// first toolbar in any panel holding a button with the menu id supplies the image. A
        /// button without an image yields null, which makes the search go on to the next panel.
        /// </summary>
        public Image FindButtonImage( uint uiMenuId )
        {
            Image foundImage = FindButtonImage(uiMenuId, this.TopToolStripPanel);

            if (foundImage == null)
            {
                foundImage = FindButtonImage(uiMenuId, this.BottomToolStripPanel);

                if ( foundImage == null )
                {
                    foundImage = FindButtonImage( uiMenuId, this.LeftToolStripPanel );

                    if ( foundImage == null )
                    {
                        foundImage = FindButtonImage( uiMenuId, this.RightToolStripPanel );
                    }
                }
            }

            return foundImage;
        }

        #endregion

        #region Toolbar-Anzeige

        public bool ShowShortcuts
        {
            get { return _bShowPanelShortcuts; }
            set
            {
                // Comparing with the old value means setting the same value touches no toolbar;
                // only UDEToolbar strips receive the flag.
                bool bOldValue = _bShowPanelShortcuts;
                _bShowPanelShortcuts = value;

                if (bOldValue != _bShowPanelShortcuts)
                {
                    ShowPanelShortcuts( this.TopToolStripPanel, _bShowPanelShortcuts );
                    ShowPanelShortcuts( this.BottomToolStripPanel, _bShowPanelShortcuts );
                    ShowPanelShortcuts( this.LeftToolStripPanel, _bShowPanelShortcuts );
                    ShowPanelShortcuts( this.RightToolStripPanel, _bShowPanelShortcuts );
                }
            }
        }

        #endregion

        public bool ShowToolItemMessages
        {
            get { return _bShowToolitemMessages; }
            // Only stored; it takes effect on the next hover or leave event.
            set
            {
                bool bOldValue = _bShowToolitemMessages;
                _bShowToolitemMessages = value;
            }
        }


        #region private Helper-Methods


        // Einsammeln der Mitgelieferten-und-im-Panel-abgelegten Categories
        // das muss gemacht werden, da sonst nicht dargestellte Toolbars bei der Menu-Integration nicht ausgewertet werden koennen
        // bsp: Wenn "Render-Toolbar" im Panel nicht angezeigt wird, es wird keine Ausnahme vorhanden sein.
        private void CollectPanelTBCategories( ToolStripPanel Panel, ref List<uint> categoryList )
        {           
            // Keeps categoryList sorted ascending and without duplicates by inserting each
            // category before the first larger entry. Example: with [2, 5], category 3 is inserted
            // at index 1 giving [2, 3, 5]; another 5 stops on the equal entry and is not added; 9
            // finds no larger entry and is appended, giving [2, 3, 5, 9].
            foreach ( Control _control in Panel.Controls )
            {
                UDEToolbar _bar = _control as UDEToolbar;
                if ( _bar != null )
                {
                    uint uiCat = _bar.m_uiMenuCat;
                    bool bFound = false;
                    for ( int i = 0; i < categoryList.Count; i++ )
                    {
                        if ( categoryList[i] > uiCat )
                        {
                            categoryList.Insert( i, uiCat );
                            bFound = true;
                            break;
                        }
                        else if ( categoryList[i] == uiCat )
                        {
                            bFound = true;
                            break;
                        }                        
                    }

                    if ( bFound == false )
                    { 
                        categoryList.Add(uiCat);
                    }
                }
            }
        }

        /// <summary>
        /// Because each insertion keeps the order, the result is the sorted set of categories
        /// across all four panels, whichever panel holds which bar.
        /// </summary>
        private void CollectTBCategories(ref List<uint> categoryList)
        {
            CollectPanelTBCategories(this.TopToolStripPanel,    ref categoryList);
            CollectPanelTBCategories(this.LeftToolStripPanel,   ref categoryList);
            CollectPanelTBCategories(this.RightToolStripPanel,  ref categoryList);
            CollectPanelTBCategories(this.BottomToolStripPanel, ref categoryList);
        }

        /// <summary>
        /// Per-panel worker for the public FindButtonImage; the first toolbar in the panel that has
        /// a button with the menu id decides the result.
        /// </summary>
        private Image FindButtonImage(uint uiMenuId, ToolStripPanel Panel)
        {
            foreach (Control _control in Panel.Controls)
            {
                UDEToolbar toolbar = _control as UDEToolbar;
                if (toolbar != null)
                {
                    UDEToolbarButton toolbarButton = toolbar.FindButton(uiMenuId);
                    if (toolbarButton != null)
                    {
                        return toolbarButton.Image;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Controls other than UDEToolbar are left untouched.
        /// </summary>
        private void ShowPanelShortcuts( ToolStripPanel Panel, bool bShow)
        {
            foreach ( Control _control in Panel.Controls )
            {
                UDEToolbar toolbar = _control as UDEToolbar;
                if ( toolbar != null )
                {
                    toolbar.ShowShortcuts = bShow;
                }
            }
        }

        /// <summary>
        /// Acts only while the initial organization is pending. Top panel layout is suspended so
        /// the strips joined one by one are laid out together on ResumeLayout(true). A call when
        /// nothing is pending does nothing, which makes extra queued calls harmless.
        /// </summary>
        public void InitialReOrganizeDefaultToolbars()
        {
            if ( _bInitialInitToolbarsPending == true )
            {
                TopToolStripPanel.SuspendLayout();
                ReOrganizeDefaultToolbars(null);
                TopToolStripPanel.ResumeLayout(true);
            }
        }

        /// <summary>
        /// With default data, every menu and toolbar is taken out and placed by saved positions;
        /// without it and with a nonzero top panel width, all are stacked into the top panel;
        /// otherwise the work is deferred. The sorted category list drives collection, so bars
        /// follow the menu in ascending category order.
        /// </summary>
        public void ReOrganizeDefaultToolbars(ToolbarDefaultControlData BaseOrderingControlData)
        {
            // Sammeln der Panel-Toolbars
            List<uint> toolbarCategoryList = new List<uint>(); 
            CollectTBCategories( ref  toolbarCategoryList );

            List<CToolStripTempItem> toolstripList = new List<CToolStripTempItem>();                        
            
            // The temporary list is built from strips still in place before any is removed, which
            // fixes its order: the menu first, then bars by ascending category.
            if ( BaseOrderingControlData != null )
            {
                _bInitialInitToolbarsPending = false;

                // Reorganize nach Default Positionen:                
                MenuStrip menu = FindMenu();
                if ( menu != null )
                {
                    CToolStripTempItem newItem = new CToolStripTempItem(menu);                         
                    toolstripList.Add(newItem);
                }
                
                // Sammeln der Panel-Toolbars
                for ( int j = 0; j < toolbarCategoryList.Count; j++ )
                {
                    // FindBar collects without removing, so collection finishes before any strip
                    // leaves its panel.
                    UDEToolbar bar = FindBar( toolbarCategoryList[j] );
                    if ( bar != null )
                    {
                        CToolStripTempItem newItem = new CToolStripTempItem(bar);                         
                        toolstripList.Add(newItem);
                    }
                }

                // Detached strips are hidden until placed again.
                if ( menu != null )
                {
                    RemoveMenu();
                    menu.Visible = false;
                }

                for ( int j = 0; j < toolbarCategoryList.Count; j++ )
                {
                    // Each category removes one bar; the bar itself was already captured in
                    // toolstripList.
                    UDEToolbar bar = RemoveToolbar( toolbarCategoryList[j] );
                    if ( bar != null )
                    {
                        bar.Visible = false;
                    }
                }

                // Rearrange Toolbars in Panels in Default-Size
                if ( toolstripList.Count > 0 )
                {
                    // Each panel takes the items named in its saved default list and removes them
                    // from toolstripList, so a strip lands in at most one panel and later panels
                    // see only what earlier ones left. The flag gives each filled panel a
                    // gap-closing pass on its next layout.
                    DistributeToolstripsToPanels( ref toolstripList,    this.TopToolStripPanel,     BaseOrderingControlData.TopContainer);
                    _bForceLayoutCorrectionTop = true;
                }
                
                if ( toolstripList.Count > 0 )
                {
                    DistributeToolstripsToPanels( ref toolstripList,    this.BottomToolStripPanel,  BaseOrderingControlData.BottomContainer);
                    _bForceLayoutCorrectionBottom = true;
                }

                if ( toolstripList.Count > 0 )
                {
                    DistributeToolstripsToPanels( ref toolstripList,    this.LeftToolStripPanel,    BaseOrderingControlData.LeftContainer);
                    _bForceLayoutCorrectionLeft = true;
                }
                
                if ( toolstripList.Count > 0 )
                {
                    DistributeToolstripsToPanels( ref toolstripList,    this.RightToolStripPanel,   BaseOrderingControlData.RightContainer);
                    _bForceLayoutCorrectionRight = true;
                }                                          
                // Strips that no saved position named are appended to the top panel without
                // position data.
                if ( toolstripList.Count > 0 )
                {
                    CToolbarPanelLayoutLocation layoutLocation = new CToolbarPanelLayoutLocation(this.TopToolStripPanel);
                    for ( int k = 0; k < toolstripList.Count; k++ )
                    {
                        layoutLocation.JoinItem( toolstripList[k] );
                    }
                    _bForceLayoutCorrectionTop = true;
                }
            }
            // Initial-Size Toolbar Organization - Ziel: Erste Toolbar pro Zeile
            else if(this.TopToolStripPanel.Width > 0 )
            { 
                // Reached only without default data once the top panel has a width; all strips are
                // removed first and then joined to the top panel in list order, the menu before
                // bars in ascending category.
                _bInitialInitToolbarsPending = false;

                MenuStrip menu = RemoveMenu();
                if ( menu != null)
                {
                    CToolStripTempItem newItem = new CToolStripTempItem(menu);                         
                    toolstripList.Add(newItem);
                }

                // Sammeln der Panel-Toolbars
                for ( int j = 0; j < toolbarCategoryList.Count; j++ )
                {
                    UDEToolbar bar = RemoveToolbar( toolbarCategoryList[j] );
                    if ( bar != null )
                    {
                        CToolStripTempItem newItem = new CToolStripTempItem(bar);                         
                        toolstripList.Add(newItem);
                    }
                }

                if ( (toolstripList.Count > 0 ) && (this.TopToolStripPanel.Width > 0) )
                {
                    CToolbarPanelLayoutLocation layoutLocation = new CToolbarPanelLayoutLocation(this.TopToolStripPanel);
                    for ( int k = 0; k < toolstripList.Count; k++ )
                    {
                        layoutLocation.JoinItem( toolstripList[k] );
                    }
                    _bForceLayoutCorrectionTop = true;
                }                                
            }
            else
            {
                // With a zero-width top panel the work is only marked pending, and only when the
                // parent form exists and is in Normal state; otherwise nothing is pending and no
                // later reorganization is queued.
                Form parentForm = this.Manager.ParentForm;
                if ( ( parentForm != null ) && ( parentForm.WindowState == FormWindowState.Normal ) )
                {
                    // erstes Layout-Errechnungen abwarten (Zustand: TopToolStripPanel.Width = 0)                
                    _bInitialInitToolbarsPending = true;                
                }
            }
        }

        /// <summary>
        /// Walks the saved default entries in stored order and joins the first temporary item whose
        /// IsThisItem accepts the saved name, passing the saved location. The matched item is
        /// removed from the shared list and the inner loop breaks at once, so RemoveAt never
        /// disturbs the index being walked. Saved names with no match are skipped; an empty saved
        /// list leaves panel and list unchanged.
        /// </summary>
        private void DistributeToolstripsToPanels(ref List<CToolStripTempItem> toolstripList, ToolStripPanel Panel, ToolbarContainerDefaultPositionData ContainerDefaultPositionData )
        {       
            ToolBarPersistDefaultLocation[] tbPersistDefaultLocation = ContainerDefaultPositionData.ToolBars;
            if ( tbPersistDefaultLocation.Length > 0 )
            {
                CToolbarPanelLayoutLocation layoutLocation = new CToolbarPanelLayoutLocation(Panel);

                for ( int startIndex = 0; startIndex < tbPersistDefaultLocation.Length; startIndex++ )
                {
                    ToolBarPersistDefaultLocation sLoad = tbPersistDefaultLocation[startIndex];
                                                                   
                    for ( int i = 0; i < toolstripList.Count; i++ )
                    {
                        if ( toolstripList[i].IsThisItem(sLoad.Name ) == true)
                        {                     
                            layoutLocation.JoinItem( toolstripList[i], sLoad );                        
                            toolstripList.RemoveAt(i);
                            break;
                        }                                            
                    }
                } 
            }            
        }

        /// <summary>
        /// Suspends the panel first, then the layout engine of each UDEToolbar and MenuStrip in it;
        /// ResumeLayoutOfBars undoes both.
        /// </summary>
        public void SuspendLayoutOfBars( ToolStripPanel Panel )
        {
            Panel.SuspendLayout();
            foreach ( Control _control in Panel.Controls )
            {
                UDEToolbar _bar = _control as UDEToolbar;
                if ( _bar != null )
                {
                    _bar.SuspendLayoutEngine();
                }

                MenuStrip _menu = _control as MenuStrip;
                if ( _menu != null )
                {
                    _menu.SuspendLayoutEngine();
                }
            }
        }

        /// <summary>
        /// Resumes menus and toolbars, laying out each toolbar, before the panel itself resumes, so
        /// the panel's layout pass runs after its toolbars have laid out.
        /// </summary>
        public void ResumeLayoutOfBars( ToolStripPanel Panel )
        {      
            foreach ( Control _control in Panel.Controls )
            {
                MenuStrip _menu = _control as MenuStrip;
                if ( _menu != null )
                {
                    _menu.ResumeLayoutEngine();
                }

                UDEToolbar _bar = _control as UDEToolbar;
                if ( _bar != null )
                {
                    _bar.ResumeLayoutEngine();
                    _bar.PerformLayout();
                }               
            }
            Panel.ResumeLayout(false);
            Panel.PerformLayout();
        }

        /// <summary>
        /// Hook for derived classes: called with the hovered button's menu id, and with 0 when the
        /// pointer leaves a button.
        /// </summary>
        public virtual void UpdatePanelText( uint uiMenuId )
        {
            // update in der Anwendungsableitung
        }

        #endregion

        #region Event-Handling

        /// <summary>
        /// Signatures used with BeginInvoke to run RemoveToolbarSpace and
        /// InitialReOrganizeDefaultToolbars later on the UI thread, after the current layout event
        /// has returned.
        /// </summary>
        private delegate void DelegateRemoveToolbarSpace( ToolStripPanel Panel );
        private delegate void DelegateIntialInitInvokeHandler();

        // Toolbar - MouseHover/MouseLeave
        private void UDEToolbar_MouseHover( object sender, EventArgs e )
        {            
            // Attached only to buttons created through AddButton; senders of any other type are
            // ignored.
            if ( ShowToolItemMessages == true )
            {
                UDEToolbarButton button = sender as UDEToolbarButton;
                if (button != null)
                {
                    UpdatePanelText( button.m_uiMenuId );
                }
            }
        }

        private void UDEToolbar_MouseLeave( object sender, EventArgs e )
        {
            if ( ShowToolItemMessages == true )
            {
                UDEToolbarButton button = sender as UDEToolbarButton;
                if ( button != null )
                {
                    UpdatePanelText(0);
                }
            }
        }

        /// <summary>
        /// Matches by a case-sensitive substring test on the bar's text; a match adds a Customize
        /// Toolbars entry and a separator and makes the bar visible. Both are kept so
        /// MenuBarRemoved can detach exactly what was added.
        /// </summary>
        protected void MenuBarAdded( MenuBarItem Menubar )
        {
            if ( Menubar.Text.Contains( "Config" ) == true )
            {
                _configMenubar = Menubar;
                _customizeBarsMenu = _configMenubar.AddSubItem("Customize Toolbars", "&Customize Toolbars");
                _customizeBarsMenu.Click += new EventHandler(_configMenu_Click);
                _customizeBarsMenu.UpdateUI += new MenuBarItem.MenuItemUpdateUIEvent(_configMenu_UpdateUIEvent);
                _configMenubar.AddSeparator();
                _configMenubar.Visible = true;
            } 
        }

        /// <summary>
        /// Reverses MenuBarAdded: unsubscribes both handlers, removes the entry and clears the
        /// stored references.
        /// </summary>
        protected void MenuBarRemoved( MenuBarItem Menubar )
        {
            if ( Menubar.Text.Contains( "Config" ) == true )
            {
                _customizeBarsMenu.Click -= new EventHandler(_configMenu_Click);
                _customizeBarsMenu.UpdateUI -= new MenuBarItem.MenuItemUpdateUIEvent(_configMenu_UpdateUIEvent);
                _configMenubar.RemoveSubItem( _customizeBarsMenu );
                _customizeBarsMenu = null;
                _configMenubar = null;
            }
        }

        private void _configMenu_Click(object sender, EventArgs e)
        {
            // Shows the customization dialog modally with the parent control as owner and disposes
            // it once ShowDialog returns.
            CustomizeDialog dialog = new CustomizeDialog(this);
            dialog.ShowDialog(this.Parent); 
            dialog.Dispose();
        }

        private void _configMenu_UpdateUIEvent( MenuBarItem Item )
        {
            // Keeps the Customize Toolbars entry enabled on every UI update.
            Item.Enabled = true;
        }


        #region Panel-Layout-Korrektur

        /// <summary>
        /// Clearing the flag right after queuing gives one correction per request, even if the
        /// panel lays out again before the queued call runs. BeginInvoke moves strips only after
        /// the current layout event has finished.
        /// </summary>
        private void RightToolStripPanel_Layout(object sender, LayoutEventArgs e)
        {
            if ( _bForceLayoutCorrectionRight == true )
            {                
                Object[] arguments = new Object[]{ this.RightToolStripPanel };
                
                BeginInvoke( new DelegateRemoveToolbarSpace( this.RemoveToolbarSpace ), arguments );

                _bForceLayoutCorrectionRight = false;
            }
        }

        /// <summary>
        /// Same scheme as the right panel, for the left panel.
        /// </summary>
        private void LeftToolStripPanel_Layout(object sender, LayoutEventArgs e)
        {
            if ( _bForceLayoutCorrectionLeft == true )
            {
                Object[] arguments = new Object[]{ this.LeftToolStripPanel };

                BeginInvoke( new DelegateRemoveToolbarSpace( this.RemoveToolbarSpace ), arguments );

                _bForceLayoutCorrectionLeft = false;
            }
        }

        /// <summary>
        /// Same scheme as the right panel, for the bottom panel.
        /// </summary>
        private void BottomToolStripPanel_Layout(object sender, LayoutEventArgs e)
        {
            if ( _bForceLayoutCorrectionBottom == true )
            {
                Object[] arguments = new Object[]{ this.BottomToolStripPanel };

                BeginInvoke( new DelegateRemoveToolbarSpace( this.RemoveToolbarSpace ), arguments );

                _bForceLayoutCorrectionBottom = false;
            }
        }
      
        /// <summary>
        /// A pending initial organization takes precedence over gap correction. The pending flag is
        /// not cleared here, so several layout events can queue several calls; only the first finds
        /// the work pending. A correction request stays set meanwhile and is handled on a later
        /// layout event.
        /// </summary>
        private void TopToolStripPanel_Layout(object sender, LayoutEventArgs e)
        {
            if ( ( _bInitialInitToolbarsPending == true ) && (this.TopToolStripPanel.Width > 0 ) )
            {
                BeginInvoke( new DelegateIntialInitInvokeHandler( this.InitialReOrganizeDefaultToolbars ) );
            }
            else if ( _bForceLayoutCorrectionTop == true )
            {
                Object[] arguments = new Object[]{ this.TopToolStripPanel };

                BeginInvoke( new DelegateRemoveToolbarSpace( this.RemoveToolbarSpace ), arguments );

                _bForceLayoutCorrectionTop = false;
            }
        }


        // Damit keine Lücken in der Toolbar sind
        private void RemoveToolbarSpace(ToolStripPanel Panel )
        {
            // Visits visible strips in reading order, left to right within a row and row by row,
            // or top to bottom within a column on vertical panels, and moves a strip back against
            // the previous one when a gap separates them. Example, horizontal: after a strip at
            // (10,0) of width 100, the next strip on that row at X 150 satisfies 110 < 150 and
            // moves to (110,0).
            Rectangle lastRect = new Rectangle();
            Point lastPoint = new Point( 0, 0 );

            bool bHorizontal = ( Panel.Orientation == Orientation.Horizontal) ? true : false;

            ToolStrip foundStrip = null;
            bool bSameRowOrColumn = false;

            while ( FindNextBarLocation( Panel, lastPoint, out foundStrip, out bSameRowOrColumn ) == true )
            {                                
                // The first strip visited and the first strip of each new row or column are never
                // moved: lastRect is still empty for the first, and bSameRowOrColumn is false for
                // the others.
                if ( ( bSameRowOrColumn == true ) && ( lastRect.IsEmpty == false ) )
                {
                    if ( bHorizontal == true )
                    {
                        if ( (lastRect.Location.X + lastRect.Width) < (foundStrip.Location.X ) )
                        {
                            foundStrip.Location = new Point( lastRect.X + lastRect.Width, lastRect.Y );
                        }                        
                    }
                    else
                    {
                        if ( ( lastRect.Location.Y + lastRect.Height ) < ( foundStrip.Location.Y ) )
                        {
                            foundStrip.Location = new Point( lastRect.X, lastRect.Y + lastRect.Height );
                        }
                    }
                }
                
                // lastRect is read back from the strip after any move, so the next strip is pulled
                // against that position and a chain of gaps closes in one pass.
                lastRect.Location = foundStrip.Location;
                lastRect.Size     = foundStrip.Size;                
              
                if ( bHorizontal == true )
                {                    
                    // Subtracting 1 keeps a strip that starts exactly at the previous right edge
                    // eligible, since the search needs X greater than the point: with lastRect at
                    // X 110 and width 100 the point is 209, and a strip at 210 is still found.
                    lastPoint = new Point( lastRect.X + lastRect.Width - 1, lastRect.Y );
                }
                else
                {
                    lastPoint = new Point( lastRect.X,  lastRect.Y + lastRect.Height - 1 );
                }                
            }
        }

        /// <summary>
        /// Dispatches by orientation; both searches return false when no further visible strip
        /// exists, which ends the loop in RemoveToolbarSpace.
        /// </summary>
        private bool FindNextBarLocation( ToolStripPanel Panel, Point ptLastPoint, out ToolStrip FoundBar, out bool bSameRowOrColumn)
        {
            if ( Panel.Orientation == Orientation.Horizontal)
            {
                return FindNextToolbarHorizontal(Panel, ptLastPoint, out FoundBar, out bSameRowOrColumn);
            }
            else
            {
                return FindNextToolbarVertical(Panel, ptLastPoint, out FoundBar, out bSameRowOrColumn);
            }
        }

        /// <summary>
        /// First pass looks on the row of ptLastPoint, matched by exact Y, for the visible strip
        /// with the smallest X beyond the point and reports it as same-row. Only if none exists
        /// does the second pass choose the next row: smallest Y below the point, ties broken by
        /// smallest X, reported as not same-row.
        /// </summary>
        private bool FindNextToolbarHorizontal(ToolStripPanel searchPanel, Point ptLastPoint, out ToolStrip foundStrip, out bool bSameRowOrColumn)
        {
            Rectangle nextRect = new Rectangle();
            bool bLocationFound = false;

            bSameRowOrColumn = false;
            foundStrip = null;

            if ( searchPanel != null )
            {
                foreach (ToolStrip strip in searchPanel.Controls)
                {  
                    if ( ( strip.Visible == true )                                  &&
                         ( strip.Location.X > ptLastPoint.X )                       &&
                         ( strip.Location.Y == ptLastPoint.Y )                         )
                    {
                        // Skips strips at or right of the best candidate so far, so nextRect ends
                        // on the nearest one.
                        if ( ( nextRect.IsEmpty == false )   && 
                             ( nextRect.Location.X <= strip.Location.X ) )
                        {
                            continue;
                        }

                        nextRect        = strip.Bounds;
                        bLocationFound  = true;
                        bSameRowOrColumn = true;
                        foundStrip = strip;
                    }
                }

                if ( bLocationFound == false )
                {  
                    // Kein nachfolgender gefunden
                    foreach (ToolStrip strip in searchPanel.Controls)
                    {  
                        if ( ( strip.Visible == true )                                  &&
                             ( strip.Location.Y > ptLastPoint.Y )                          )
                        {
                            // Either no candidate yet, a strip on a nearer row, or a strip further
                            // left on the same row replaces the current candidate.
                            if ( nextRect.IsEmpty == true )
                            {
                                nextRect         = strip.Bounds;
                                bLocationFound   = true;
                                foundStrip       = strip;                           
                            }
                            else if ( nextRect.Location.Y > strip.Location.Y )   
                            {
                                nextRect        = strip.Bounds;                            
                                bLocationFound  = true;
                                foundStrip      = strip;                            
                            }
                            else if ( ( nextRect.Location.Y == strip.Location.Y ) && ( nextRect.Location.X > strip.Location.X ) )
                            {                            
                                nextRect        = strip.Bounds;
                                bLocationFound  = true;
                                foundStrip      = strip;
                            }
                        }
                    }
                }
            }

            return bLocationFound;
        }

        /// <summary>
        /// Mirror of FindNextToolbarHorizontal with X and Y exchanged: first the nearest strip
        /// below the point in the same column, matched by exact X, otherwise the leftmost next
        /// column with ties broken by smallest Y.
        /// </summary>
        private bool FindNextToolbarVertical(ToolStripPanel searchPanel, Point ptLastPoint, out ToolStrip foundStrip, out bool bSameRowOrColumn)
        {
            Rectangle nextRect = new Rectangle();
            bool bLocationFound = false;

            bSameRowOrColumn = false;
            foundStrip = null;

            if ( searchPanel != null )
            {
                foreach (ToolStrip strip in searchPanel.Controls)
                {  
                    if ( ( strip.Visible == true )                                  &&
                         ( strip.Location.Y > ptLastPoint.Y )                       &&
                         ( strip.Location.X == ptLastPoint.X )                         )
                    {
                        // Keeps the candidate with the smallest Y below the point.
                        if ( ( nextRect.IsEmpty == false )   && 
                             ( nextRect.Location.Y <= strip.Location.Y ) )
                        {
                            continue;
                        }

                        nextRect        = strip.Bounds;
                        bLocationFound  = true;
                        bSameRowOrColumn = true;
                        foundStrip = strip;
                    }
                }

                if ( bLocationFound == false )
                {  
                    // Kein nachfolgender gefunden
                    foreach (ToolStrip strip in searchPanel.Controls)
                    {  
                        if ( ( strip.Visible == true )                                  &&
                             ( strip.Location.X > ptLastPoint.X )                          )
                        {
                            if ( nextRect.IsEmpty == true )
                            {
                                nextRect         = strip.Bounds;
                                bLocationFound   = true;
                                foundStrip       = strip;                           
                            }
                            else if ( nextRect.Location.X > strip.Location.X )   
                            {
                                nextRect        = strip.Bounds;                            
                                bLocationFound  = true;
                                foundStrip      = strip;                            
                            }
                            else if ( ( nextRect.Location.X == strip.Location.X ) && ( nextRect.Location.Y > strip.Location.Y ) )
                            {                            
                                nextRect        = strip.Bounds;
                                bLocationFound  = true;
                                foundStrip      = strip;
                            }
                        }
                    }
                }
            }

            return bLocationFound;
        }
        #endregion

        #endregion

    }
}
