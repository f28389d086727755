/*
 * Java-backed card display settings passed to the Android library; the colors use Java's boxed
 * Integer, so each one can stay null when it is not set.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Java.Lang;

namespace Privara.Sdk
{
    class AndroidCardDisplayModel : AndroidDisplayModel, global::Privara.Android.Entity.ICardDisplayEntity
    {
        /// <summary>
        /// The only property CardDisplayMapper fills, holding an ARGB value.
        /// </summary>
        public Integer CardForegroundColor { get; set; }
        public Integer CardForegroundColorRes { get; set; }
        public Bitmap CardImage { get; set; }
        public Drawable CardImageDrawable { get; set; }
        public Integer CardImageDrawableRes { get; set; }
        public string CardImageUrl { get; set; }
    }
}
