// Stand-in for android.graphics.Bitmap, BitmapFactory's decoding, Matrix and Rect, and for MediaStore's bitmap of a
// picture: the pixels are decoded, scaled, turned and compressed for real, with SkiaSharp. Drawables made from a bitmap
// keep it; nothing is drawn on screen.
using System;
using System.IO;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
    public sealed partial class Bitmap
    {
        SKBitmap _pixels;

        Bitmap(SKBitmap pixels)
        {
            _pixels = pixels;
            Width = pixels.Width;
            Height = pixels.Height;
        }

        internal static Bitmap From(SKBitmap pixels) => pixels == null ? null : new Bitmap(pixels);

        public int Width { get; }

        public int Height { get; }

        SKBitmap Pixels => _pixels ?? throw new Java.Lang.RuntimeException("Can't use a recycled bitmap");

        public void Recycle()
        {
            _pixels?.Dispose();
            _pixels = null;
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) =>
            new Bitmap(src.Pixels.Resize(new SKImageInfo(dstWidth, dstHeight), filter ? SKFilterQuality.High : SKFilterQuality.None));

        /// <summary>The source's rectangle drawn through the matrix into a bitmap as large as the transformed rectangle's bounds.</summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var matrix = m?.Value ?? SKMatrix.Identity;
            var bounds = matrix.MapRect(SKRect.Create(width, height));
            var result = new SKBitmap((int)Math.Round(bounds.Width), (int)Math.Round(bounds.Height));
            using (var canvas = new SKCanvas(result))
            using (var paint = new SKPaint { FilterQuality = filter ? SKFilterQuality.High : SKFilterQuality.None })
            {
                canvas.Clear(SKColors.Transparent);
                canvas.Translate(-bounds.Left, -bounds.Top);
                canvas.Concat(ref matrix);
                canvas.DrawBitmap(source.Pixels, SKRect.Create(x, y, width, height), SKRect.Create(width, height), paint);
            }
            return new Bitmap(result);
        }

        /// <summary>Writes the bitmap to the stream in the format, at the quality (0 to 100, for JPEG and WebP).</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using (var image = SKImage.FromBitmap(Pixels))
            using (var data = image.Encode(format == CompressFormat.Jpeg ? SKEncodedImageFormat.Jpeg : format == CompressFormat.Png ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Webp, quality))
            {
                if (data == null)
                    return false;
                data.SaveTo(stream);
                return true;
            }
        }

        public enum CompressFormat
        {
            Jpeg,
            Png,
            Webp
        }
    }

    public partial class BitmapFactory
    {
        /// <summary>The picture the bytes hold (JPEG, PNG, WebP, GIF...); null when they hold none.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => Bitmap.From(SKBitmap.Decode(new ReadOnlySpan<byte>(data, offset, length)));

        public static Bitmap DecodeResource(Resources res, int id)
        {
            using (var stream = res.OpenRawResource(id))
                return Bitmap.From(SKBitmap.Decode(stream));
        }
    }

    [Register("android/graphics/Matrix", DoNotGenerateAcw = true)]
    public class Matrix : Java.Lang.Object
    {
        internal SKMatrix Value = SKMatrix.Identity;

        /// <summary>Rotates about the origin after what the matrix already does.</summary>
        public bool PostRotate(float degrees)
        {
            Value = Value.PostConcat(SKMatrix.CreateRotationDegrees(degrees));
            return true;
        }
    }

    [Register("android/graphics/Rect", DoNotGenerateAcw = true)]
    public sealed class Rect : Java.Lang.Object
    {
        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Top { get; set; }

        public int Right { get; set; }

        public int Bottom { get; set; }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;
    }

    public partial struct Color
    {
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));

        public static Color DarkGray => new Color(unchecked((int)0xFFA9A9A9));
    }

    public enum ImageFormatType
    {
        Unknown = 0,
        Jpeg = 256
    }

    public enum Format
    {
        Unknown = 0
    }
}

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable
    {
        public Rect Bounds { get; private set; }

        public void SetBounds(int left, int top, int right, int bottom) => Bounds = new Rect(left, top, right, bottom);
    }

    [Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; }
    }

    /// <summary>Draws its drawable scaled by the given fractions of its bounds.</summary>
    [Register("android/graphics/drawable/ScaleDrawable", DoNotGenerateAcw = true)]
    public class ScaleDrawable : Drawable
    {
        public ScaleDrawable(Drawable drawable, Android.Views.GravityFlags gravity, float scaleWidth, float scaleHeight)
        {
            Drawable = drawable;
        }

        public Drawable Drawable { get; }
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public static class Images
        {
            public static class Media
            {
                /// <summary>The picture at the URI (a file: URI on this phone).</summary>
                public static Android.Graphics.Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url) => Android.Graphics.Bitmap.From(SKBitmap.Decode(url.Path));
            }
        }
    }
}
