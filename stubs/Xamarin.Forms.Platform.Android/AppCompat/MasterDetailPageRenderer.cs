// Stand-in for Forms' AppCompat master-detail renderer (a drawer layout on a phone); 004's menu-icon renderer derives from it.
using Android.Content;

namespace Xamarin.Forms.Platform.Android.AppCompat
{
#pragma warning disable CS0618
    public class MasterDetailPageRenderer : VisualElementRenderer<MasterDetailPage>
#pragma warning restore CS0618
    {
        public MasterDetailPageRenderer(Context context) : base(context)
        {
        }
    }
}
