/*
 * Delegate type that receives the SplitterDragHandler as sender and an integer size.
 */
namespace IxmeVex.Framework.Windows.Forms.General
{
    public delegate void SplitterDragEndHandler(SplitterDragHandler sender, int size);
}
