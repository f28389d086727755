// Stand-in for the part of Android that drives an activity's lifecycle (ActivityThread calling performCreate and the rest):
// the launcher calls these in the order Android does.
using Android.OS;

namespace Android.App
{
    public partial class Activity
    {
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        public void PerformStart() => OnStart();

        public void PerformRestart() => OnRestart();

        public void PerformResume() => OnResume();

        public void PerformPause() => OnPause();

        public void PerformStop() => OnStop();

        public void PerformDestroy() => OnDestroy();
    }
}
