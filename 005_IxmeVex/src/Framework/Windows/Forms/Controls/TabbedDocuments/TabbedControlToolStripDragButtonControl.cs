/*
 * Implements the label that draws a document tab's title and reports drags of it. A DragHandler
 * over this control turns mouse activity into drag start, move, end and cancel events, which are
 * raised again with screen coordinates. The mouse overrides pass presses, releases, moves and
 * leaves to the handlers attached through IDragMouseEvents. The control sizes itself to its
 * measured title plus padding, never below the minimum tab width. When asked for a narrower tab,
 * it shortens the title, as a path with an ellipsis in the middle or otherwise by dropping
 * trailing words, and paints it bold black when selected and regular dimmed black otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.Controls.TabbedDocuments
{
    // =======================================================================
    internal class TabbedControlToolStripDragButtonControl : Label, General.IDragMouseEvents
    {
        #region Construction
        /// <summary>
        /// The minimum tab width comes from the docking control's manager; _ButtonText stays unset
        /// until Text is assigned.
        /// </summary>
        public TabbedControlToolStripDragButtonControl( Controls.Docking.DockingControl DockControl )
        {
            _control = DockControl;
            _iMinTabWidth = DockControl.Manager.MinimalTabbedDocumentTabWidth;
            InitializeComponent();
            InitializeDragHandler();
            InitializeEvents();
        }

        /// <summary>
        /// Registers with the component container before the rest of the setup, so the container
        /// also owns this control.
        /// </summary>
        public TabbedControlToolStripDragButtonControl( Controls.Docking.DockingControl DockControl, System.ComponentModel.IContainer container )
        {
            _control = DockControl;
            _iMinTabWidth = DockControl.Manager.MinimalTabbedDocumentTabWidth;
            container.Add( this );
            InitializeComponent();
            InitializeDragHandler();
            InitializeEvents();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
                // Both fonts come from this control's own field initialisers, so each instance
                // disposes its own pair.
                _selectedTextFont.Dispose();
                _nonselectedTextFont.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components          = new System.ComponentModel.Container();
            AutoSize = true;
        }
        #endregion///////////////////////////////////////////////////////////

        #region Properties
        public TabbedDocumentControl TabbedDocumentContainer
        {
            get { return _control.TabbedDocumentContainer; }
        }
        public TabbedControlToolStripDragButton ButtonParent
        {
            set { _Parent = value; }
        }
        public bool DraggingEnabled
        {
            set { _dragHandler.Enabled = value; }
            get { return _dragHandler.Enabled; }
        }
        public override string Text
        {
            // Setting Text resets the drawn title to the full text and resizes the control to it;
            // base.Text always keeps the full text, and only _ButtonText is ever shortened.
            set
            {
                base.Text = value;
                _ButtonText = value;
                CalculateBounds();
            }
            get
            {
                return base.Text;
            }
        }
        /// <summary>
        /// The title that is actually drawn and measured, which ShrinkTabTitle may have shortened.
        /// </summary>
        public string ButtonText
        {
            get { return _ButtonText; }
        }
        #endregion////////////////////////////////////////////////////////

        #region Mouse events
        /// <summary>
        /// Raised again with the location turned into screen coordinates, keeping the button, click
        /// count and wheel delta; the next two methods do the same for drag and drag end.
        /// </summary>
        protected virtual void OnStartCaptionDrag( MouseEventArgs args )
        {
            if( StartCaptionDrag != null )
            {
                Point pt                 = PointToScreen( new Point( args.Location.X, args.Location.Y ) );
                MouseEventArgs screenPositionArgs = new MouseEventArgs( args.Button,
                    args.Clicks, pt.X, pt.Y, args.Delta );

                StartCaptionDrag.Invoke( this, screenPositionArgs );
            }
        }
        protected virtual void OnEndCaptionDrag( MouseEventArgs args )
        {
            if( EndCaptionDrag != null )
            {
                Point pt                 = PointToScreen( new Point( args.Location.X, args.Location.Y ) );
                MouseEventArgs screenPositionArgs = new MouseEventArgs( args.Button,
                    args.Clicks, pt.X, pt.Y, args.Delta );

                EndCaptionDrag.Invoke( this, screenPositionArgs );
            }
        }
        protected virtual void OnCaptionDrag( MouseEventArgs args )
        {
            if( CaptionDrag != null )
            {
                Point pt                 = PointToScreen( new Point( args.Location.X, args.Location.Y ) );
                MouseEventArgs screenPositionArgs = new MouseEventArgs( args.Button,
                    args.Clicks, pt.X, pt.Y, args.Delta );

                CaptionDrag.Invoke( this, screenPositionArgs );
            }
        }
        /// <summary>
        /// Raised with null event arguments.
        /// </summary>
        protected virtual void OnCancelCaptionDrag()
        {
            if( CancelCaptionDrag != null )
                CancelCaptionDrag.Invoke( this, null );
        }
        public event MouseEventHandler StartCaptionDrag;
        public event MouseEventHandler EndCaptionDrag;
        public event MouseEventHandler CaptionDrag;
        public event EventHandler      CancelCaptionDrag;
        #endregion//////////////////////////////////////////////////////////

        #region Resizing
        /// <summary>
        /// WM_MOUSEACTIVATE goes straight to default window processing, skipping the Label's own
        /// WndProc for that message; all other messages take the normal path.
        /// </summary>
        protected override void WndProc( ref Message m )
        {
            if( m.Msg == 0x21 ) // WM_MOUSEACTIVATE
                base.DefWndProc( ref m );
            else
                base.WndProc( ref m );
        }
        protected override void OnResize( EventArgs e )
        {
            base.OnResize( e );
        }
        #endregion./////////////////////////////////////////////////////////

        #region Mouse member functions
        /// <summary>
        /// DragHitTest always returns true, so every press goes only to the IDragMouseEvents
        /// MouseDown subscribers and the normal MouseDown event is never raised.
        /// </summary>
        protected override void OnMouseDown( MouseEventArgs mea )
        {
            if( DragHitTest( mea.Location ) )
            {
                if( _mouseDownHandlers != null )
                    _mouseDownHandlers.Invoke( this, mea );
            }
            else
                base.OnMouseDown( mea );
        }
        /// <summary>
        /// While a drag is in progress, the release goes only to the IDragMouseEvents subscribers;
        /// otherwise the normal MouseUp runs.
        /// </summary>
        protected override void OnMouseUp( MouseEventArgs mea )
        {
            if( _dragHandler.Dragging )
            {
                if( _mouseUpHandlers != null )
                    _mouseUpHandlers.Invoke( this, mea );
            }
            else
            {
                base.OnMouseUp( mea );
                // A right-click that is not part of a drag asks the docking control for its
                // move-to-other-frame menu at the screen position of the click.
                if( MouseButtons.Right == mea.Button )
                {
                    Point clickPoint = PointToScreen( mea.Location );
                    _control.OnMoveControlToOtherFrameContextMenu( clickPoint );
                }
            }
        }
        /// <summary>
        /// Moves and leaves reach both the normal events and the IDragMouseEvents subscribers; the
        /// normal MouseLeave also runs control_MouseLeave.
        /// </summary>
        protected override void OnMouseMove( MouseEventArgs mea )
        {
            base.OnMouseMove( mea );
            if( _mouseMoveHandlers != null )
                _mouseMoveHandlers.Invoke( this, mea );
        }
        protected override void OnMouseLeave( EventArgs mea )
        {
            base.OnMouseLeave( mea );
            if( _mouseLeaveHandlers != null )
                _mouseLeaveHandlers.Invoke( this, mea );
        }
        #endregion/////////////////////////////////////////////////////////

        #region Painting
        /// <summary>
        /// The back color is forced to transparent on every background paint, so the host's
        /// background shows behind the text.
        /// </summary>
        protected override void OnPaintBackground( PaintEventArgs e )
        {
            BackColor = Color.Transparent;
            base.OnPaintBackground( e );
        }
        /// <summary>
        /// The text is drawn 5 pixels right and 1 pixel down inside the client area, and the layout
        /// rectangle is widened by 10 so the shifted text is not cut off on the right.
        /// </summary>
        protected override void OnPaint( PaintEventArgs e )
        {
            using( SolidBrush brush = new SolidBrush( DragButtonColor ) )
            {
                Rectangle rect = ClientRectangle;
                rect.Y += 1;
                rect.X += 5;
                rect.Width += 10;
                e.Graphics.DrawString( ButtonText,
                    DragButtonFont, brush, rect );
            }
        }

        /// <summary>
        /// Both the font and the colour ask _Parent, so the host item must set ButtonParent before
        /// the first paint.
        /// </summary>
        public Font DragButtonFont
        {
            get
            {
                if( _Parent.IsSelected )
                    return _selectedTextFont;

                return _nonselectedTextFont;
            }
        }
        public Color DragButtonColor
        {
            get
            {
                if( _Parent.IsSelected )
                    return Color.Black;

                // Alpha 192 of 255 draws unselected titles in a dimmer black.
                return Color.FromArgb( 192, Color.Black );
            }
        }
        #endregion//////////////////////////////////////////////////////////

        #region Tab resizing
        public int MinTabWidth
        {
            set { _iMinTabWidth = value; }
            get { return _iMinTabWidth; }
        }
        /// <summary>
        /// Growing restores the full Text and measures it when the request exceeds the last
        /// recorded width. Shrinking shortens the title when the request is below the current
        /// Width. For example, with last 100 a request of 150 restores the full title, say 140
        /// wide, and records 140; a later request of 90 then shrinks it. The width recorded is the
        /// result, not the request, and Width is returned.
        /// </summary>
        public int ResizeTabWidth( int iWantedTabWidth )
        {
            if( iWantedTabWidth > _iLastWantedTabWidth )
            {
                // we need to make sure our base title isn't shortened too much
                _ButtonText = Text;
                CalculateBounds();
                // as we may cut some parts we save the result of the
                // CalculateLabelBounds here for proper comparissons
                _iLastWantedTabWidth = Bounds.Width;
            }
            if( iWantedTabWidth < Width )
            {
                ShrinkTabTitle( iWantedTabWidth );
                _iLastWantedTabWidth = Bounds.Width;
            }
            return Width;
        }
        #endregion//////////////////////////////////////////////////////////

        #region Label manipulations
        /// <summary>
        /// Sizes the control to the current drawn title, which may already be shortened.
        /// </summary>
        public void CalculateBounds()
        {
            CalculateLabelBounds( _ButtonText );
        }
        private int CalculateLabelBounds( String strLabel )
        {
            Size preferredSize   = MeasureLabel( strLabel );
            return AssignLabelSizeToControl( preferredSize );
        }
        /// <summary>
        /// Text is always measured with the bold selected font, so a tab's size does not depend on
        /// whether it is selected.
        /// </summary>
        private Size MeasureLabel( String strLabel )
        {
            // determine the minimum size for this label
            Graphics g         = CreateGraphics();
            Size     labelSize = g.MeasureString( strLabel, _selectedTextFont ).ToSize();
            g.Dispose();

            return labelSize;
        }
        /// <summary>
        /// Adds 30 pixels of padding to the text width and never goes below the minimum tab width;
        /// the height is the text height. For example, text 70 wide with a minimum of 120 gives a
        /// client width of 120, and text 140 wide gives 170. The outer width is returned.
        /// </summary>
        private int AssignLabelSizeToControl( Size preferredSize )
        {
            // making the control just wide enough, but high enough for that text
            int wantedWitdth = preferredSize.Width + 30;

            if( wantedWitdth < _iMinTabWidth )
                wantedWitdth = _iMinTabWidth;

            ClientSize = new Size( wantedWitdth, preferredSize.Height );

            return Size.Width;
        }
        /// <summary>
        /// Shrinking the text label to a specific size (as many parts as fits, if there is a path).
        /// </summary>
        /// <param name="iNewWantedTabWidth">New size of the tab.</param>
        public int ShrinkTabTitle( int iNewWantedTabWidth )
        {
            // Requests are raised to the minimum tab width, and nothing changes when the result is
            // not narrower than the current width.
            int iOldTabWidth = Width;
            // in any case we never want to get smaller that our min tab size
            int iWantedTabWidth = iNewWantedTabWidth > _iMinTabWidth ? iNewWantedTabWidth : _iMinTabWidth;
            // guard
            if( iWantedTabWidth >= iOldTabWidth )
                return iOldTabWidth;

            // The first character budget scales the title length by wanted over current width: 60
            // characters, wanted 100 and current 200 give a budget of 30.
            int iMaxWidth     = _ButtonText.Length * iWantedTabWidth / iOldTabWidth;
            bool bMinReached  = false;

            // Title shrinking: try reducing title to a proportional number of characters.
            // If that isn't good enough reduce stepwise by five
            String strNewTitle = AbbreviatePath( _ButtonText, iMaxWidth, ref bMinReached );
            // A non-null result means the title was treated as a path. Each try then cuts the
            // budget by 5 characters until the text fits; it ends because a small enough budget
            // leaves only the last part and sets bMinReached.
            if( strNewTitle != null )
            {
                int oldLength  = strNewTitle.Length;
                while( strNewTitle != null )
                {
                    // is our new size more than the maximum wanted?
                    Size newTitleSize = MeasureLabel( strNewTitle );
                    // A result is accepted once its width plus 20 fits the wanted width, or once
                    // only the last path part remains, even if that is still too wide.
                    if( newTitleSize.Width + 20 <= iWantedTabWidth || bMinReached )
                    {
                        // Move back into the class entry
                        _ButtonText = strNewTitle;
                        // Assign the new size
                        return AssignLabelSizeToControl( newTitleSize );
                    }
                    // If not try again
                    iMaxWidth -= 5;
                    strNewTitle = AbbreviatePath( _ButtonText, iMaxWidth, ref bMinReached );
                }
            }
            else
            { // try to cut at spaces...
                // A title that is not a path loses trailing words at the last space or hyphen
                // until it fits. For example, Report for Q3-Final becomes Report for Q3, then
                // Report for, then Report.
                char []delimiters = { ' ', '-' };
                strNewTitle       = _ButtonText;
                int lastIndex     = strNewTitle.LastIndexOfAny( delimiters );
                while( -1 != lastIndex )
                {
                    // strip from space to right ...
                    strNewTitle = strNewTitle.Substring( 0, lastIndex );
                    Size newTitleSize  = MeasureLabel( strNewTitle );
                    if( newTitleSize.Width + 20 <= iWantedTabWidth )
                    {
                        // move back into the class entry
                        _ButtonText = strNewTitle;
                        // and return
                        return AssignLabelSizeToControl( newTitleSize );
                    }
                    String strOld= strNewTitle;
                    lastIndex    = strNewTitle.LastIndexOfAny( delimiters );
                    // When no space or hyphen is left, the shortest trimmed title is kept even
                    // though it is still too wide.
                    if( -1 == lastIndex )
                    {
                        // no more spaces ... impossible - just add the last result
                        _ButtonText = strOld;
                        return AssignLabelSizeToControl( newTitleSize );
                    }
                }
            }
            // Reached only when the title has no space or hyphen at all; the title and size stay
            // unchanged.
            return iOldTabWidth;
        }
        /// <summary>
        /// Cut off text.
        /// </summary>
        /// <param name="strOriginalTitle">Text string that needs to be cut off for a specific max size.</param>
        /// <param name="ccMax">Maxsimum size in characters the string is needed to confirm to.</param>
        private String AbbreviatePath( String strOriginalTitle, int ccMax, ref bool bMinPathReached )
        {
            // Forward slashes become backslashes and doubled backslashes collapse to one before
            // the text is split into parts.
            String strNewTitle = strOriginalTitle;
            bMinPathReached = false;
            String strLead = "";
            Char[]  ctrl   = {'\\'};
            strNewTitle = strNewTitle.Replace( '/', ctrl[0] );
            strNewTitle = strNewTitle.Replace( "\\\\", "\\" );
            String []strNewParts = strNewTitle.Split( ctrl );
            // The text counts as a path if it contains a backslash after this normalising, or a
            // colon; otherwise null is returned, which makes ShrinkTabTitle cut at words instead.
            int semi = strNewTitle.LastIndexOf( ':' );
            // if we have some parts to cut off
            if( (strNewParts.Length > 1) ||
                (-1 != semi) )
            {
                // if we can't reduce the size...
                if( ccMax >= strNewTitle.Length )
                    return strNewTitle;

                // A colon makes everything up to and including the last colon the lead, and the
                // parts are taken from the text after it. Without a colon, a leading backslash
                // turns the first part into a lead wrapped in backslashes, and that part is
                // removed from the list.
                if( -1 != semi )
                {
                    strLead     = strNewTitle.Substring( 0, semi+1 );
                    strNewParts = strNewTitle.Substring( semi+1 ).Split( ctrl );
                }
                else
                    // if first character starts with "\\"
                    if( strNewTitle[0] == ctrl[0] && strNewParts.Length >= 1 )
                {
                    strLead = '\\' + strNewParts[0] + '\\';
                    String []tmp = new string[strNewParts.Length-1];
                    for( int i = 0; i < strNewParts.Length-1; i++ )
                        tmp[i]=strNewParts[i+1];

                    strNewParts = tmp;
                }

                // For C:\Docs\Work\Plan.txt (21 characters, lead C:): a budget up to 8 returns
                // Plan.txt and sets the minimum flag; 9 to 12 returns C:..Plan.txt; 13 to 15
                // returns C:\...\Plan.txt; 16 to 20 returns C:\...\Work\Plan.txt; 21 or more
                // returns the whole path.
                int NumParts = strNewParts.Length - 1;
                // last part of the path - do constrain by length if too long
                String    strLastPart = strNewParts[NumParts];
                if( ccMax <= strLastPart.Length )
                {
                    bMinPathReached = true;
                    return strLastPart;
                }

                // lead + last part - do constrain by length if too long
                String    strReducedPart = "";
                if( strLead != null )
                    strReducedPart = strLead + "..";
                    strReducedPart += strLastPart;
                    if( ccMax <= strReducedPart.Length )
                    return strReducedPart;

                // lead + "\...\" + last part - shrink it down
                String    strCurrentDelim = @"\...\";
                String    strCurrentPath  = "";
                NumParts--;
                // Folders are added back from the end, nearest the last part first, until the
                // length reaches the budget. The parts at index 0 and 1 are never added, and if
                // the loop runs out, the full normalised title is returned.
                if( strLead.Length + strLastPart.Length + strCurrentDelim.Length >= ccMax )
                    return strLead + strCurrentDelim + strLastPart;

                // fill that part repeatedly with the remaining folders
                while( NumParts > 1 )
                {
                    strCurrentPath = strNewParts[NumParts--] + "\\" + strCurrentPath;
                    // room left to fit and to fill up the total length to maximum
                    if( strLead.Length + strLastPart.Length + strCurrentDelim.Length + strCurrentPath.Length >= ccMax )
                        return strLead + strCurrentDelim + strCurrentPath + strLastPart;
                }
                return strNewTitle;
            }
            return null;
        }
        #endregion///////////////////////////////////////////////////////////

        #region Private members
        /// <summary>
        /// True for any item that is not a ToolStripButton, and for a ToolStripButton that cannot
        /// be selected.
        /// </summary>
        private bool IsDraggableItem( ToolStripItem item )
        {
            return !(item is ToolStripButton) || !(item as ToolStripButton).CanSelect;
        }
        private void InitializeEvents()
        {
            MouseEnter += new System.EventHandler(control_MouseEnter);
            MouseLeave += new System.EventHandler(control_MouseLeave);
        }
        /// <summary>
        /// The DragHandler watches this control with DragHitTest, and its four drag events are
        /// passed on as the caption-drag events.
        /// </summary>
        private void InitializeDragHandler()
        {
            _dragHandler = new General.DragHandler( this, new IxmeVex.Framework.Windows.Forms.General.DragHandlerHitTester(DragHitTest) );
            _dragHandler.DragStart +=new MouseEventHandler(_dragHandler_DragStart);
            _dragHandler.Drag +=new MouseEventHandler(_dragHandler_Drag);
            _dragHandler.DragEnd += new MouseEventHandler(_dragHandler_DragEnd);
            _dragHandler.DragCancelled += new EventHandler(_dragHandler_DragCancelled);
        }
        private void _dragHandler_DragCancelled(object sender, EventArgs e)
        {
            OnCancelCaptionDrag();
        }
        private void _dragHandler_DragEnd(object sender, MouseEventArgs e)
        {
            OnEndCaptionDrag( e );
        }
        private void _dragHandler_Drag(object sender, MouseEventArgs e)
        {
            OnCaptionDrag( e );
        }
        private void _dragHandler_DragStart(object sender, MouseEventArgs e)
        {
            OnStartCaptionDrag( e );
        }
        /// <summary>
        /// Disposes and clears any cursor held in _setCursor; it is called when the mouse leaves.
        /// </summary>
        private void DisposeCursor()
        {
            if( null != _setCursor )
            {
                _setCursor.Dispose();
                _setCursor = null;
            }
        }
        private void TestCursor( Point location )
        {
        }
        private void control_MouseLeave(object sender, System.EventArgs e)
        {
            DisposeCursor();
        }
        private void control_MouseEnter(System.Object sender, System.EventArgs e)
        {
            if( DraggingEnabled ) {
            }
        }
        /// <summary>
        /// Every point counts as a drag hit, so the whole tab acts as a drag handle.
        /// </summary>
        private bool DragHitTest( Point point )
        {
            return true;
        }

        private IxmeVex.Framework.Windows.Forms.General.SetCursor _setCursor;
        private IxmeVex.Framework.Windows.Forms.Controls.Docking.DockingControl _control;
        private IxmeVex.Framework.Windows.Forms.General.DragHandler _dragHandler;
        private System.ComponentModel.IContainer components;
        private TabbedControlToolStripDragButton _Parent;
        /// <summary>
        /// Fixed 8.25-point Tahoma fonts owned by this control; the bold one is also used for every
        /// measurement.
        /// </summary>
        private Font _selectedTextFont        = new Font( "Tahoma", 8.25f, FontStyle.Bold );
        private Font _nonselectedTextFont     = new Font( "Tahoma", 8.25f, FontStyle.Regular );
        private String _ButtonText;
        // the _LastWantedTabWidth contains the last x resulting from a ResizeTabWidth() call
        private int _iLastWantedTabWidth       = 0;
        // the minimum tab width
        private int _iMinTabWidth              = -1;
        #endregion//////////////////////////////////////////////////////////

        #region IDragMouseEvents Members
        /// <summary>
        /// The interface's press, release, move and leave events are kept in private lists that
        /// only the mouse overrides raise, so those subscribers see only what the overrides pass
        /// on, such as presses taken away from the normal MouseDown; Click and DoubleClick map
        /// straight to the Control events.
        /// </summary>
        event MouseEventHandler General.IDragMouseEvents.MouseDown
        {
            add { _mouseDownHandlers += value; }
            remove { _mouseDownHandlers -= value; }
        }
        event MouseEventHandler General.IDragMouseEvents.MouseUp
        {
            add { _mouseUpHandlers += value; }
            remove { _mouseUpHandlers -= value; }
        }
        event MouseEventHandler General.IDragMouseEvents.MouseMove
        {
            add { _mouseMoveHandlers += value; }
            remove { _mouseMoveHandlers -= value; }
        }
        event EventHandler General.IDragMouseEvents.MouseLeave
        {
            add { _mouseLeaveHandlers += value; }
            remove { _mouseLeaveHandlers -= value; }
        }
        event EventHandler General.IDragMouseEvents.Click
        {
            add { Click += value; }
            remove { Click -= value; }
        }
        event EventHandler General.IDragMouseEvents.DoubleClick
        {
            add { DoubleClick += value; }
            remove { DoubleClick -= value; }
        }
        #endregion//////////////////////////////////////////////////////////

        #region Private members
        /// <summary>
        /// Separate invocation lists for IDragMouseEvents subscribers, raised from the mouse
        /// overrides rather than from the base Control events.
        /// </summary>
        private event MouseEventHandler _mouseDownHandlers;
        private event MouseEventHandler _mouseUpHandlers;
        private event MouseEventHandler _mouseMoveHandlers;
        private event EventHandler _mouseLeaveHandlers;
        #endregion//////////////////////////////////////////////////////////
    }
}
