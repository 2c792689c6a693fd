/*
 * The images of the IxmeVex assembly. No image file ships with the project, so each image is a
 * blank placeholder bitmap made here in code, of the size a 16x16 menu or button image has.
 */
using System.Drawing;

namespace IxmeVex.Properties
{
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap HorizontalTile { get { return Blank(); } }
        internal static Bitmap VerticalTile { get { return Blank(); } }
        internal static Bitmap PlusLow { get { return Blank(); } }
        internal static Bitmap PlusHigh { get { return Blank(); } }
        internal static Bitmap BrowseLow { get { return Blank(); } }
        internal static Bitmap BrowseHigh { get { return Blank(); } }
        internal static Bitmap HelpLow { get { return Blank(); } }
        internal static Bitmap HelpHigh { get { return Blank(); } }
        internal static Bitmap DeleteLow { get { return Blank(); } }
        internal static Bitmap DeleteHigh { get { return Blank(); } }
    }
}
