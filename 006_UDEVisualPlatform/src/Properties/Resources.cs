/*
 * Builds the application icon in memory from a generated 16x16 .ico image on first access and
 * caches it for later calls.
 */
using System.Drawing;
using System.IO;

namespace UDEVisualPlatform.Properties
{
    /// <summary>The program's resources. The application icon is missing: a blank 16x16 placeholder made here.</summary>
    internal static class Resources
    {
        private static Icon _udeIcon;

        internal static Icon UDEIcon
        {
            get
            {
                if (_udeIcon == null)
                    _udeIcon = new Icon(new MemoryStream(BlankIcon(16)));
                return _udeIcon;
            }
        }

        // An .ico file with one 32-bit image, all pixels white and opaque.
        private static byte[] BlankIcon(int size)
        {
            // For 16 pixels, the image needs 16*16*4 = 1024 colour bytes; each mask row holds 16
            // bits padded to 4 bytes, giving 16*4 = 64 mask bytes.
            int pixelBytes = size * size * 4, maskBytes = size * ((size + 31) / 32 * 4);
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write((short)0); writer.Write((short)1); writer.Write((short)1);          // ICONDIR
            writer.Write((byte)size); writer.Write((byte)size); writer.Write((byte)0); writer.Write((byte)0);
            writer.Write((short)1); writer.Write((short)32);
            // The image size is 40+1024+64 = 1128 bytes, starting at offset 22, right after the
            // 6-byte directory and its single 16-byte entry.
            writer.Write(40 + pixelBytes + maskBytes); writer.Write(6 + 16);                   // ICONDIRENTRY
            // The height is doubled because an icon bitmap counts the colour image and the AND
            // mask together.
            writer.Write(40); writer.Write(size); writer.Write(size * 2);                      // BITMAPINFOHEADER
            writer.Write((short)1); writer.Write((short)32); writer.Write(0); writer.Write(pixelBytes + maskBytes);
            writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
            for (int i = 0; i < size * size; i++)
                writer.Write(unchecked((int)0xFFFFFFFF));
            writer.Write(new byte[maskBytes]);
            writer.Flush();
            return stream.ToArray();
        }
    }
}
