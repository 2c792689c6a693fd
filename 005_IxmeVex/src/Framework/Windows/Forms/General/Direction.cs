/*
 * Enumerates four directions plus None, which is the zero default value.
 */
namespace IxmeVex.Framework.Windows.Forms.General
{
    public enum Direction
    {
        None = 0,
        Left = 1,
        Right = 2,
        Up = 3,
        Down = 4
    }
}
