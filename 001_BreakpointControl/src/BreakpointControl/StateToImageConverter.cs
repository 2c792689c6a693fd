/*
 * Picks one of six bitmaps for a one-way multi-binding from two bound values: a breakpoint's state
 * and a point-of-evaluation flag.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace BreakpointControl
{
    [ComVisible (false)]
    public class StateToImageConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert (object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            Breakpoint.BreakpointState state = (Breakpoint.BreakpointState)values[0];
            bool pointOfEvaluation = (bool)values[1];

            // The converter parameter must be a BitmapImage array with at least six entries.
            // Indexes 0 to 2 serve the normal case and 3 to 5 serve the case where values[1] is
            // true.
            BitmapImage[] images = (BitmapImage[])parameter;

            //this is for the indexes
            int imageIndex = pointOfEvaluation ? 3 : 0;

            // Disabled keeps the base index. For example, a noSymbol breakpoint with the flag true
            // gives 3 + 2 = 5.
            switch (state)
            {
                case Breakpoint.BreakpointState.Set:
                    imageIndex += 1;
                    break;

                case Breakpoint.BreakpointState.noTarget:
                case Breakpoint.BreakpointState.noSymbol:
                case Breakpoint.BreakpointState.noResource:
                    imageIndex += 2;
                    break;
            }

            return images[imageIndex];
        }

        public object[] ConvertBack (object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException ();
        }

        #endregion
    }
}
