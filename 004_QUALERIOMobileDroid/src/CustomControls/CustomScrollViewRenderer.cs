/*
 * Android scroll-view renderer that adds no behaviour and only passes its context to
 * ScrollViewRenderer.
 */
using Android.Content;
using Android.Views;

using QUALERIO.Mobile.CustomControls;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class CustomScrollViewRenderer : ScrollViewRenderer
    {
        public CustomScrollViewRenderer(Context ctx) : base(ctx)
        {
        }
    }
}
