/*
 * Shared static grid metrics derived from one settable font: a column step of two thirds of the
 * font size rounded up, a line step of 1.8 times the font height, and a fixed default edit width
 * of 10.
 */
using System;
using System.Drawing;

namespace IxmeVex.UEC
{
    public class GtqConfigBlockGridDefaults
    {

        static private Font m_Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
        private const int m_DefaultWidthForEdits = 10;

        public static int ColStep
        {
            get
            {
                // The default 8.25 pt font gives ceil(5.5) = 6.
                return (int)Math.Ceiling((double)(0.6666667F * m_Font.Size));
            }
        }

        public static int LineStep
        {
            get
            {
                // The product is truncated toward zero; a font height of 13 would give 23.
                return (int)(m_Font.Height * 1.8);
            }
        }

        static public Font Font
        {
            get{return m_Font;}
            // Both steps are computed on every read, so setting a new font changes them at once.
            set {m_Font = value;}
        }
        static public int DefaultWidthForEdits
        {
            get{return m_DefaultWidthForEdits;}
        }
    
    }
}
