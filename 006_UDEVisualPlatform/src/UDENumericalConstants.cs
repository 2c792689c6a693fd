namespace UDESystemControls
{
    /// <summary>The initial sizes of the main window and its bars (the designer size of Form1).</summary>
    public static class UDENumericalConstants
    {
        public const int MAIN_WINDOW_WIDTH = 1104;
        public const int MAIN_WINDOW_HEIGHT = 693;
        public const int MAIN_MENU_TOOLBAR_HEIGHT = 24;
        public const int STATUSBAR_HEIGHT = 22;
    }
}
