/*
 * Delegate type that passes a new minimum tab width as a 64-bit long.
 */
namespace IxmeVex.Framework.Windows.Forms.Controls.Docking
{
    public delegate void MinTabWidthChangedHandler(long lNewMinTabWidth);
}
