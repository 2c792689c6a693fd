/*
 * Holds a rectangle as four integer edge coordinates; sequential layout keeps the fields in
 * declared order when the struct is marshalled.
 */
using System.Runtime.InteropServices;

namespace IxmeVex.Framework.Drawing.General
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct Rect
    {
        public int left;
        public int top;
        public int right; 
        public int bottom;
 
    }
}
