// Stand-in for Plugin.CurrentActivity: CrossCurrentActivity.Current holds the activity the app shows, as Init was told.
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public static class CrossCurrentActivity
    {
        public static CurrentActivityImplementation Current { get; } = new CurrentActivityImplementation();
    }

    public class CurrentActivityImplementation
    {
        /// <summary>
        /// The current activity; null until Init is called.
        /// </summary>
        public Activity Activity { get; set; }

        public void Init(Activity activity, Bundle bundle)
        {
            Activity = activity;
        }
    }
}
