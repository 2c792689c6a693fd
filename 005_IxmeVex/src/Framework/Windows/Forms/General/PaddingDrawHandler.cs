/*
 * Draws a bevel on each padded edge of a control. On every side with nonzero padding it draws a
 * highlight line and a shadow line across the padding band, highlight outermost on every side, so
 * the padding looks like a groove. The constructor hooks the control's Paint event, and the
 * control's event list then keeps this instance alive.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxmeVex.Framework.Windows.Forms.General
{
    public sealed class PaddingDrawHandler
    {
        public PaddingDrawHandler(Control control) 
        {
            control.Paint += new PaintEventHandler(control_Paint);
        }

        private void control_Paint(object sender, PaintEventArgs e)
        {
            // The sender is the control that raised Paint, which is the one hooked in the
            // constructor.
            DrawSplitHighlights(sender as Control, e.Graphics);
        }

        private static void DrawSplitHighlights(Control control, Graphics graphics)
        {
            Rectangle clientRectangle = control.ClientRectangle;

            // Pens come from the current system button colors and are disposed after each paint.
            using (Pen highlight = new Pen(Color.FromKnownColor(KnownColor.ButtonHighlight)),
                       shadow = new Pen(Color.FromKnownColor(KnownColor.ButtonShadow)))
            {
                if (control.Padding.Left > 0)
                {
                    graphics.DrawLine(highlight,
                                      clientRectangle.Left, clientRectangle.Top,
                                      clientRectangle.Left, clientRectangle.Bottom);

                    // The last pixel column inside the left padding. With Left 0 and Padding.Left
                    // 4 the shadow falls at x=3; with padding 1 both lines land on x=0, and the
                    // shadow covers the highlight.
                    graphics.DrawLine(shadow,
                                      clientRectangle.Left + control.Padding.Left - 1, clientRectangle.Top,
                                      clientRectangle.Left + control.Padding.Left - 1, clientRectangle.Bottom);
                }
                if (control.Padding.Right > 0)
                {
                    // Right is exclusive, so with Right 100 and Padding.Right 4 the shadow lies at
                    // x=96, the first padding column, and the highlight at x=99.
                    graphics.DrawLine(shadow,
                                       clientRectangle.Right - control.Padding.Right, clientRectangle.Top,
                                       clientRectangle.Right - control.Padding.Right, clientRectangle.Bottom);

                    graphics.DrawLine(highlight,
                                       clientRectangle.Right - 1, clientRectangle.Top,
                                       clientRectangle.Right - 1, clientRectangle.Bottom);
                }
                if (control.Padding.Top > 0)
                {
                    graphics.DrawLine(highlight,
                                       clientRectangle.Left, clientRectangle.Top,
                                       clientRectangle.Right, clientRectangle.Top);

                    graphics.DrawLine(shadow,
                                       clientRectangle.Left, clientRectangle.Top + (control.Padding.Top - 1),
                                       clientRectangle.Right, clientRectangle.Top + (control.Padding.Top - 1));
                }
                if (control.Padding.Bottom > 0)
                {
                    // Mirrors the right edge vertically: with Bottom 50 and Padding.Bottom 3, the
                    // shadow is drawn at y=47 and the highlight at y=49.
                    graphics.DrawLine(shadow,
                                       clientRectangle.Left, clientRectangle.Bottom - control.Padding.Bottom,
                                       clientRectangle.Right, clientRectangle.Bottom - control.Padding.Bottom);

                    graphics.DrawLine(highlight,
                                       clientRectangle.Left, clientRectangle.Bottom - 1,
                                       clientRectangle.Right, clientRectangle.Bottom - 1);
                }
            }
        }
    }

}
