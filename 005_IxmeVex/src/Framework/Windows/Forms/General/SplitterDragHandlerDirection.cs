/*
 * Two orientation values, with NorthSouth as zero and EastWest as one.
 */
namespace IxmeVex.Framework.Windows.Forms.General
{
    public enum SplitterDragHandlerDirection
    {
        NorthSouth = 0,
        EastWest = 1
    }
}
