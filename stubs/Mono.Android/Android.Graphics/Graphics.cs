// Stand-in for the android.graphics members 004 calls (typefaces from assets, colours from text, shape and colour drawables): values only, nothing is drawn.
using System;
using System.Globalization;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
    public partial struct Color
    {
        /// <summary>Parses #RRGGBB or #AARRGGBB, as android.graphics.Color.parseColor does.</summary>
        public static Color ParseColor(string colorString)
        {
            if (colorString == null || colorString.Length < 1 || colorString[0] != '#' || (colorString.Length != 7 && colorString.Length != 9)
                || !uint.TryParse(colorString.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
                throw new ArgumentException("Unknown color");
            return new Color(unchecked((int)(colorString.Length == 7 ? value | 0xff000000 : value)));
        }

        public static implicit operator int(Color color) => color.ToArgb();
    }

    /// <summary>A font face; from an asset it is the font file that the app's assets hold under that name.</summary>
    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        Typeface(string assetPath)
        {
            AssetPath = assetPath;
        }

        public string AssetPath { get; }

        public static Typeface CreateFromAsset(AssetManager mgr, string path) => new Typeface(path);
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    [Register("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
    public class GradientDrawable : Drawable
    {
        public ShapeType Shape { get; private set; }

        public float CornerRadius { get; private set; }

        public int StrokeWidth { get; private set; }

        public Color StrokeColor { get; private set; }

        public void SetShape(ShapeType shape) => Shape = shape;

        public void SetCornerRadius(float radius) => CornerRadius = radius;

        public void SetStroke(int width, Color color)
        {
            StrokeWidth = width;
            StrokeColor = color;
        }
    }

    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1,
        Line = 2,
        Ring = 3
    }
}
