// Stand-in for android.graphics.BitmapFactory: decoding only a picture's bounds (InJustDecodeBounds), read from its PNG or JPEG header.
using System.IO;

namespace Android.Graphics
{
    public partial class BitmapFactory
    {
        public class Options
        {
            public bool InJustDecodeBounds { get; set; }

            public int OutWidth { get; set; } = -1;

            public int OutHeight { get; set; } = -1;
        }

        /// <summary>Sets the options' OutWidth and OutHeight (-1 when the file is no PNG or JPEG); no bitmap is made here.</summary>
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            var bytes = File.ReadAllBytes(pathName);
            if (bytes.Length >= 24 && bytes[0] == 0x89 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
            {
                opts.OutWidth = BigEndian(bytes, 16, 4);
                opts.OutHeight = BigEndian(bytes, 20, 4);
            }
            else if (bytes.Length > 4 && bytes[0] == 0xFF && bytes[1] == 0xD8)
            {
                // Walks the JPEG segments to the first start-of-frame (SOF0..SOF15 but DHT, JPG and DAC), which holds the size.
                for (int i = 2; i + 9 < bytes.Length && bytes[i] == 0xFF;)
                {
                    int marker = bytes[i + 1];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        opts.OutHeight = BigEndian(bytes, i + 5, 2);
                        opts.OutWidth = BigEndian(bytes, i + 7, 2);
                        break;
                    }
                    i += 2 + BigEndian(bytes, i + 2, 2);
                }
            }
            return null;
        }

        static int BigEndian(byte[] bytes, int at, int count)
        {
            int value = 0;
            for (int i = 0; i < count; i++)
                value = (value << 8) | bytes[at + i];
            return value;
        }
    }
}
