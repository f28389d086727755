// Stand-in for an Android activity's lifecycle and for the part of Android that drives it (ActivityThread calling
// performCreate and the rest): the Perform* methods are called in the order Android calls them, for the launcher's
// activity and for those started from it (one task, results handed back to the activity that asked).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public partial class Activity
    {
        internal Activity _resultTo;
        internal int _requestCode = -1;
        Result _resultCode = Result.Canceled;
        Intent _resultData;

        public bool IsFinishing { get; private set; }

        /// <summary>The intent the activity was started with.</summary>
        public Intent Intent { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnRestart() { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        /// <summary>The back key; with nothing to go back to the activity finishes.</summary>
        public virtual void OnBackPressed() => Finish();

        public virtual void Finish()
        {
            IsFinishing = true;
            ActivityThread.Finish(this);
        }

        public void StartActivityForResult(Intent intent, int requestCode) => ActivityThread.Start(intent, this, requestCode);

        public void SetResult(Result resultCode, Intent data = null)
        {
            _resultCode = resultCode;
            _resultData = data;
        }

        public void RunOnUiThread(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        /// <summary>Every permission is granted on this phone: the answer comes on the main thread, as the system's dialog's would.</summary>
        public void RequestPermissions(string[] permissions, int requestCode) =>
            new Handler(Looper.MainLooper).Post(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray()));

        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        public void PerformStart() => OnStart();

        public void PerformRestart() => OnRestart();

        public void PerformResume() => OnResume();

        public void PerformPause() => OnPause();

        public void PerformStop() => OnStop();

        public void PerformDestroy() => OnDestroy();

        /// <summary>The activity the finished one was started for gets its result, before it resumes.</summary>
        internal void PerformResumeAfter(Activity finished)
        {
            PerformRestart();
            PerformStart();
            if (finished._resultTo == this && finished._requestCode >= 0)
                OnActivityResult(finished._requestCode, finished._resultCode, finished._resultData);
            PerformResume();
        }
    }

    /// <summary>
    /// Android's part in starting and finishing activities, for one task: an activity started shows over the one below,
    /// which pauses and stops; one that finishes goes, and the one below comes back with the result it asked for. Each
    /// start and finish runs on the main looper after the call that asked for it, as on a phone.
    /// </summary>
    public static class ActivityThread
    {
        static readonly List<Activity> Activities = new List<Activity>();

        /// <summary>The phone's other apps: the activity that answers an intent's action (the launcher's gallery answers ACTION_PICK).</summary>
        public static readonly Dictionary<string, Type> Handlers = new Dictionary<string, Type>();

        /// <summary>The activity on screen.</summary>
        public static Activity Top
        {
            get { lock (Activities) return Activities.LastOrDefault(); }
        }

        /// <summary>Creates the activity and brings it up (OnCreate, OnStart, OnResume) over the one shown, which pauses and then stops. On the main thread.</summary>
        public static Activity Launch(Type type, Intent intent = null, Activity resultTo = null, int requestCode = -1)
        {
            var below = Top;
            below?.PerformPause();
            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Intent = intent ?? new Intent(Application.Context, type);
            activity._resultTo = resultTo;
            activity._requestCode = requestCode;
            lock (Activities)
                Activities.Add(activity);
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            Surfaces(activity, true);
            if (below != null)
            {
                Surfaces(below, false);
                below.PerformStop();
            }
            return activity;
        }

        internal static void Start(Intent intent, Activity resultTo, int requestCode)
        {
            Type type = intent.ComponentType;
            if (type == null && (intent.Action == null || !Handlers.TryGetValue(intent.Action, out type)))
                throw new ActivityNotFoundException($"No Activity found to handle {intent.Action}");
            new Handler(Looper.MainLooper).Post(() => Launch(type, intent, resultTo, requestCode));
        }

        // The launcher's own activity (the first) is ended by the launcher when it finishes.
        internal static void Finish(Activity activity) => new Handler(Looper.MainLooper).Post(() =>
        {
            Activity below;
            lock (Activities)
            {
                var index = Activities.IndexOf(activity);
                if (index <= 0)
                    return;
                below = index == Activities.Count - 1 ? Activities[index - 1] : null;
                Activities.RemoveAt(index);
            }
            if (below != null)
            {
                activity.PerformPause();
                below.PerformResumeAfter(activity);
                Surfaces(below, true);
            }
            Surfaces(activity, false);
            activity.PerformStop();
            activity.PerformDestroy();
        });

        /// <summary>The user leaves the app and it is closed: the activity shown pauses and stops, then each is destroyed, the top first.</summary>
        public static void EndTask()
        {
            List<Activity> all;
            lock (Activities)
            {
                all = Enumerable.Reverse(Activities).ToList();
                Activities.Clear();
            }
            all.FirstOrDefault()?.PerformPause();
            all.FirstOrDefault()?.PerformStop();
            foreach (var activity in all)
                activity.PerformDestroy();
        }

        // A window's surfaces exist while it is visible: from after OnResume until before OnStop.
        static void Surfaces(Activity activity, bool created)
        {
            foreach (var surface in Android.Views.View.Descendants(activity.Window.DecorView).OfType<Android.Views.SurfaceView>())
                surface.SetSurface(created);
        }
    }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1
    }

    /// <summary>Marks an activity for the manifest; the launcher starts the one with MainLauncher = true.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public string Label { get; set; }
    }
}

namespace Android.Content
{
    [Register("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }
}

namespace AndroidX.AppCompat.App
{
    // Derives from Activity straight: nothing here needs FragmentActivity between them.
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : Android.App.Activity
    {
    }
}
