/*
 * Implements the toolbar control's event interface by passing each tooltip show or hide
 * notification, unchanged, to the host given at construction.
 */
namespace UDEVisualPlatform
{
    //================================================================================
    // UDEToolbarCtrlEvents
    //================================================================================
    /// <summary>
    /// Toolbar Controlのイベントハンドラクラス
    /// </summary>
    public class UDEToolbarCtrlEvents : UDELib._IUDEToolbarCtrlEvents
    {
        /// <summary>
        /// Receives every forwarded call and is not checked for null, so a null host makes both
        /// notify methods throw NullReferenceException.
        /// </summary>
        protected UDEToolbarControlHost parent;

        //================================================================================
        // コンストラクタ
        //================================================================================
        public UDEToolbarCtrlEvents(UDEToolbarControlHost parent)
        {
            this.parent = parent;
        }

        // ツールチップ表示
        public virtual void NotifyTooltipShow(string wszTooltipText)
        {
            // Because this is virtual, a subclass can override it to handle the text before it
            // reaches the host.
            this.parent.OnTooltipShow(wszTooltipText);
        }

        // ツールチップ非表示
        public virtual void NotifyTooltipHide()
        {
            this.parent.OnTooltipHide();
        }
    }
}
