/*
 * Wraps Win32 GDI calls to draw drag feedback frames. DrawDragRect turns the new and previous
 * rectangles into ring-shaped regions, clips the device context to them and inverts their bounding
 * boxes with a pattern brush, so each call erases the old frame and draws the new one.
 * GetHalftoneBrush builds that brush from an 8x8 monochrome bitmap. GraphicsHdc supplies the
 * device context, borrowing it from a Graphics object until it is disposed. Callers keep the last
 * rectangle, size and brush between calls and pass them back, because inverting only erases when
 * the same pixels are inverted twice.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace IxmeVex.Framework.Drawing.General
{
    /// <summary>
    /// Holds the HDC taken from a Graphics for the length of a using block. While the HDC is held,
    /// GDI+ drawing on that Graphics is not allowed, so dispose this object before drawing through
    /// the Graphics again.
    /// </summary>
    public class GraphicsHdc : IDisposable
    {
        private Graphics _graphics;
        /// <summary>
        /// Set to zero after Dispose, so a second Dispose does nothing.
        /// </summary>
        private IntPtr _hDC;

        public GraphicsHdc(Graphics graphics)
        {
            _graphics = graphics;
            _hDC = _graphics.GetHdc();
        }

        public IntPtr HDC
        {
            get {
                return _hDC;
            }
        }

        /// <summary>
        /// Lets an instance be passed where an IntPtr handle is expected, such as the hdc argument
        /// of DrawDragRect. After disposal it yields IntPtr.Zero.
        /// </summary>
        public static implicit operator IntPtr(GraphicsHdc hdc)
        {
            return hdc.HDC;
        }

        public void Dispose()
        {
            if (_hDC != IntPtr.Zero)
            {
                _graphics.ReleaseHdc(_hDC);
                _hDC = IntPtr.Zero;
            }
        }
    }

    public sealed class DrawingNativeMethods
    {
        /// <summary>
        /// Ternary raster-operation codes for the dwRop argument of BitBlt and PatBlt.
        /// </summary>
        public const int SRCCOPY = 13369376;
        public const int SRCPAINT = 15597702;
        public const int SRCAND = 8913094;
        public const int SRCINVERT = 6684742;
        public const int SRCERASE = 4457256;
        public const int NOTSRCCOPY = 3342344;
        public const int NOTSRCERASE = 1114278;
        public const int MERGECOPY = 12583114;
        public const int MERGEPAINT = 12255782;
        public const int PATCOPY = 15728673;
        public const int PATPAINT = 16452105;
        public const int PATINVERT = 5898313;
        public const int DSTINVERT = 5570569;
        public const int BLACKNESS = 66;
        public const int WHITENESS = 16711778;

        // RegionFlags
        public const int RGN_AND = 1;
        public const int RGN_OR = 2;
        public const int RGN_XOR = 3;
        public const int RGN_DIFF = 4;
        public const int RGN_COPY = 5;
        /// <summary>
        /// Lowest and highest valid combine modes for CombineRgn.
        /// </summary>
        public const int RGN_MIN = RGN_AND;
        public const int RGN_MAX = RGN_COPY;

        // GetStockObject Defines
        public const int WHITE_BRUSH = 0;

        // Bitblt
        [DllImport("GDI32.dll")]
        private static extern bool BitBlt(IntPtr hdcDest, // handle to destination DC
            int nXDest,         // x-coord of destination upper-left corner
            int nYDest,         // y-coord of destination upper-left corner
            int nWidth,         // width of destination rectangle
            int nHeight,        // height of destination rectangle
            IntPtr hdcSrc,      // handle to source DC
            int nXSrc,          // x-coordinate of source upper-left corner
            int nYSrc,          // y-coordinate of source upper-left corner
            System.Int32 dwRop  // raster operation code
        );

        [DllImport("GDI32.dll")]
        private static extern bool PatBlt(IntPtr hdc,
            int nXLeft,
            int nYLeft,
            int nWidth,
            int nHeight,
            Int32 dwRop);

        [DllImport("GDI32.dll")]
        private static extern IntPtr CreateRectRgnIndirect(ref Rect rect);

        [DllImport("GDI32.dll")]
        private static extern IntPtr CreateRectRgn(int x1, int y1, int x2, int y2);

        [DllImport("GDI32.dll")]
        private static extern int CombineRgn(IntPtr hrgnDest,
            IntPtr hrgnSrc1,
            IntPtr hrgnSrc2,
            int fnCombineMode);

        [DllImport("GDI32.dll")]
        private static extern int GetRgnBox(IntPtr hrgn,
            out Rect prc);

        [DllImport("GDI32.dll")]
        private static extern bool SetRectRgn(IntPtr hrgn,
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect);

        /// <summary>
        /// Matches the Win32 RECT layout field for field. As with Rectangle, right and bottom are
        /// exclusive.
        /// </summary>
        private struct Rect
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        [DllImport("GDI32.dll")]
        private static extern IntPtr CreateBitmap(int nWidth,
            int nHeight,
            uint cPlanes,
            uint cBitsPerPel,
            IntPtr pBuffer);

        [DllImport("GDI32.dll")]
        private static extern IntPtr CreatePatternBrush(IntPtr hBitmap);

        [DllImport("gdi32.dll")]
        private static extern IntPtr GetStockObject(int fnObject);

        [DllImport("gdi32.dll")]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll")]
        private static extern int SelectClipRgn(IntPtr hdc, IntPtr hRegion);

        [DllImport("gdi32.dll")]
        private static extern int GetClipBox(IntPtr hdc,
            out Rect lprc);

        [DllImport("user32.dll")]
        private static extern bool InflateRect(ref Rect lprc,
            int dx,
            int dy);

        [DllImport("user32.dll")]
        private static extern bool IntersectRect(out Rect DstRect,
            ref Rect Src1Rect,
            ref Rect Src2Rect);

        /// <summary>
        /// Private so the class is used only through its static members.
        /// </summary>
        private DrawingNativeMethods()
        {
        }

        /// <summary>
        /// Returns a new pattern brush that the caller owns and must free with DeleteGDIObject.
        /// </summary>
        public static IntPtr GetHalftoneBrush()
        {
            IntPtr result = new IntPtr(0);

            // Sixteen bytes give eight rows of two bytes each, because CreateBitmap pads
            // monochrome rows to 16 bits. Since (i / 2) & 1 is 0 for rows 0, 2, 4 and 6 and 1 for
            // the others, rows alternate between 85 unshifted and 85 shifted left one bit.
            byte[] bitmapBits = new byte[16];
            for (int i = 0; i < 16; i++)
                bitmapBits[i] = (byte)(85 << ((i / 2) & 1));

            // CreateBitmap copies the bits, so the unmanaged buffer can be freed straight after,
            // and the finally frees it even if the copy throws.
            IntPtr bitBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal((System.Runtime.InteropServices.Marshal.SizeOf(bitmapBits[0]) * bitmapBits.Length));
            IntPtr bitMap = IntPtr.Zero;
            try
            {
                System.Runtime.InteropServices.Marshal.Copy(bitmapBits, 0, bitBuffer, bitmapBits.Length);
                bitMap = CreateBitmap(8, 8, 1, 1, bitBuffer);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(bitBuffer);
            }
            // The pattern brush keeps its own copy of the bitmap, so only the brush needs to
            // survive.
            result = CreatePatternBrush(bitMap);
            DeleteObject(bitMap);
            return result;
        }

        /// <summary>
        /// A stock brush, owned by the system rather than the caller.
        /// </summary>
        public static IntPtr GetWhiteBrush()
        {
            return GetStockObject(WHITE_BRUSH);
        }

        public static void DeleteGDIObject(IntPtr gdiObject)
        {
            DeleteObject(gdiObject);
        }

        private static void CopyRect(ref Rect rect, System.Drawing.Rectangle rectInp)
        {
            rect.left = rectInp.Left;
            rect.top = rectInp.Top;
            rect.right = rectInp.Right;
            rect.bottom = rectInp.Bottom;
        }

        /// <summary>
        /// Erases the frame last drawn at LastRect with thickness lastSize and draws a frame at
        /// rect with thickness size, both by XOR inversion. A zero hBrush makes the method create a
        /// halftone brush for this call alone and delete it before returning. A brush the caller
        /// passes stays the caller's. Pass an empty LastRect on the first call. To remove the frame
        /// at the end, pass an empty rect with the last rectangle as LastRect.
        /// </summary>
        public static void DrawDragRect(IntPtr hdc,
            ref Rectangle rect,
            Size size,
            ref Rectangle LastRect,
            Size lastSize,
            ref IntPtr hBrush,
            ref IntPtr hLastBrush)
        {
            IntPtr hOldBrush = System.IntPtr.Zero;
            IntPtr hRgnOld = System.IntPtr.Zero;
            Rect rectMain = new Rect();

            CopyRect(ref rectMain, rect);

            // Starts as the whole new rectangle and is reused later for the previous one.
            hRgnOld = CreateRectRgnIndirect(ref rectMain);

            Rect rectMid = new Rect();

            rectMid = rectMain;

            // Shrinks a copy by the thickness on each side, e.g. 0,0,100,50 with size 4x4 gives
            // 4,4,96,46. If the thickness is at least half the width or height, the intersection
            // leaves an empty inner rectangle and the frame fills the whole rectangle.
            InflateRect(ref rectMid, -size.Width, -size.Height);
            IntersectRect(out rectMid, ref rectMid, ref rectMain);
            IntPtr hRgnDMid = System.IntPtr.Zero;
            hRgnDMid = CreateRectRgnIndirect(ref rectMid);
            IntPtr hrgnDiff = System.IntPtr.Zero;

            hrgnDiff = CreateRectRgn(0, 0, 0, 0);

            // The XOR of the outer and inner rectangles is the ring between them; in the example,
            // a band 4 pixels wide.
            CombineRgn(hrgnDiff, hRgnOld, hRgnDMid, 3/*RGN_XOR*/);

            bool fDraw = false;

            if (hBrush == System.IntPtr.Zero)
            {
                hBrush = GetHalftoneBrush();
                fDraw = true;
            }

            // With no previous brush given, the last frame is taken to have been drawn with the
            // current brush.
            if (hLastBrush == System.IntPtr.Zero)
                hLastBrush = hBrush;

            // Calculate diff region for new LastRect			

            System.IntPtr hLastDiffRgn = System.IntPtr.Zero;
            System.IntPtr hLastComboRgn = System.IntPtr.Zero;

            hLastDiffRgn = CreateRectRgn(0, 0, 0, 0);

            // Reuses both region handles for LastRect. The same inflate and intersect steps then
            // give the old frame's ring in hLastDiffRgn.
            SetRectRgn(hRgnOld,
                LastRect.Left,
                LastRect.Top,
                LastRect.Right,
                LastRect.Bottom);

            CopyRect(ref rectMid, LastRect);

            Rect tmpRect = new Rect();

            tmpRect = rectMid;

            InflateRect(ref rectMid, -lastSize.Width, -lastSize.Height);
            IntersectRect(out rectMid, ref rectMid, ref tmpRect);
            SetRectRgn(hRgnDMid, rectMid.left, rectMid.top, rectMid.right, rectMid.bottom);
            CombineRgn(hLastDiffRgn, hRgnOld, hRgnDMid, 3/*RGN_XOR*/);

            // With one brush, the XOR of the old and new rings is exactly the set of pixels that
            // must change. Old-only pixels get restored, new-only pixels get inverted, and pixels
            // in both stay inverted, so one PatBlt moves the frame without touching the overlap.
            // An empty LastRect gives an empty old ring.
            if (hBrush == hLastBrush)
            {
                // restore last rectangle	
                hLastComboRgn = CreateRectRgn(0, 0, 0, 0);
                CombineRgn(hLastComboRgn, hLastDiffRgn, hrgnDiff, 3/*RGN_XOR*/);
            }

            // With differing brushes the old ring is inverted on its own first. The new ring is
            // then drawn from hrgnDiff, since hLastComboRgn stays zero.
            if (hBrush != hLastBrush && !LastRect.IsEmpty)
            {
                SelectClipRgn(hdc, hLastDiffRgn);
                // PatBlt fills the clip box, the bounding rectangle of the ring, while the clip
                // region limits the inversion to the ring so the hole inside is untouched.
                GetClipBox(hdc, out rectMid);
                hOldBrush = SelectObject(hdc, hLastBrush);
                PatBlt(hdc,
                    rectMid.left,
                    rectMid.top,
                    rectMid.right - rectMid.left,
                    rectMid.bottom - rectMid.top,
                    PATINVERT);
                SelectObject(hdc, hOldBrush);
                hOldBrush = System.IntPtr.Zero;
            }

            //Draw the new invert rectangle
            SelectClipRgn(hdc, hLastComboRgn != System.IntPtr.Zero ? hLastComboRgn : hrgnDiff);
            GetClipBox(hdc, out rectMid);
            hOldBrush = SelectObject(hdc, hBrush);
            PatBlt(hdc,
            rectMid.left,
            rectMid.top,
            rectMid.right - rectMid.left,
            rectMid.bottom - rectMid.top,
            PATINVERT);

            // The original brush goes back into the DC before anything is deleted below, because a
            // brush still selected into a DC must not be deleted.
            if (hOldBrush != System.IntPtr.Zero)
                SelectObject(hdc, hOldBrush);

            // Removes the clipping so later drawing is not limited to the ring. The DC keeps its
            // own copy of a selected clip region, so the regions can be deleted next.
            SelectClipRgn(hdc, System.IntPtr.Zero);

            if (System.IntPtr.Zero != hRgnOld)
                DeleteObject(hRgnOld);
            if (System.IntPtr.Zero != hRgnDMid)
                DeleteObject(hRgnDMid);
            if (System.IntPtr.Zero != hrgnDiff)
                DeleteObject(hrgnDiff);
            if (System.IntPtr.Zero != hLastDiffRgn)
                DeleteObject(hLastDiffRgn);
            if (System.IntPtr.Zero != hLastComboRgn)
                DeleteObject(hLastComboRgn);

            // Only a brush created by this call is deleted. hLastBrush is cleared when it holds
            // the same handle, so the caller is not left with a deleted one.
            if (fDraw)
            {
                if (hLastBrush == hBrush)
                    hLastBrush = System.IntPtr.Zero;
                if (System.IntPtr.Zero != hBrush)
                {
                    DeleteObject(hBrush);
                    hBrush = System.IntPtr.Zero;
                }
            }
        }
    }
}
