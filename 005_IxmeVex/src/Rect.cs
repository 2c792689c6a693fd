/*
 * Declares a rectangle of four int edges, laid out in order for native calls.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591
#pragma warning disable 0649

[StructLayout(LayoutKind.Sequential)]
struct Rect
{
	public int left;
	public int top;
	public int right;
	public int bottom;
}
