using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BreakpointControl.Properties
{
    // The state images of the breakpoint list: the images themselves are missing, so they are blank placeholders
    // made here. Order as StateToImageConverter indexes them: disabled, set, not set; then the same three again
    // for the second binding value.
    internal partial class Resources
    {
        private static BitmapImage[] _stateImages;

        internal static BitmapImage[] StateImages
        {
            get
            {
                if (_stateImages == null)
                {
                    var images = new BitmapImage[6];
                    for (int i = 0; i < images.Length; ++i)
                    {
                        images[i] = blankImage ();
                    }
                    _stateImages = images;
                }
                return _stateImages;
            }
        }

        private static BitmapImage blankImage ()
        {
            const int size = 16;
            var source = BitmapSource.Create (size, size, 96, 96, PixelFormats.Bgra32, null, new byte[size * size * 4], size * 4);
            var encoder = new PngBitmapEncoder ();
            encoder.Frames.Add (BitmapFrame.Create (source));
            var stream = new MemoryStream ();
            encoder.Save (stream);
            stream.Position = 0;

            var image = new BitmapImage ();
            image.BeginInit ();
            image.CacheOption = BitmapCacheOption.OnLoad;
            image.StreamSource = stream;
            image.EndInit ();
            image.Freeze ();
            return image;
        }
    }
}
