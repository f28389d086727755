// Stand-in for the android.widget members 004 calls (text views' typeface and caps, select-all, image buttons): plain state, never drawn.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Widget
{
    public partial class TextView
    {
        public Typeface Typeface { get; set; }

        public bool AllCaps { get; private set; }

        public bool SelectAllOnFocus { get; private set; }

        public void SetAllCaps(bool allCaps) => AllCaps = allCaps;

        public void SetSelectAllOnFocus(bool selectAllOnFocus) => SelectAllOnFocus = selectAllOnFocus;
    }

    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public partial class ImageView : Android.Views.View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public Drawable Drawable { get; private set; }

        /// <summary>
        /// Android's ImageView resets its image resource when a drawable is set; this stub leaves
        /// ImageResource unchanged.
        /// </summary>
        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;
    }

    [Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context)
        {
        }
    }
}
