// The host's part of a phone, for the launcher and the tests: the main thread, the app's data folder and settings, the
// activity's lifecycle, and the user's taps and typing on what the current page shows.
using System;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.OS;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Xamarin.Forms.Application;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace AndroidHost
{
    public sealed class AndroidDevice : IDisposable
    {
        // One phone at a time: a second Start waits until the first device is disposed.
        static readonly SemaphoreSlim OneDevice = new SemaphoreSlim(1, 1);

        readonly Looper _looper;
        readonly WebViews _webViews;
        bool _disposed;

        readonly List<Exception> _errors = new List<Exception>();

        AndroidDevice(Looper looper)
        {
            _looper = looper;
            _webViews = new WebViews(this);
            _looper.Idle += _webViews.LoadChangedSources;
            _looper.UnhandledException += OnUnhandledException;
        }

        /// <summary>What the app threw on the main thread and left unhandled (on a phone, each would end the app).</summary>
        public IReadOnlyList<Exception> Errors
        {
            get { lock (_errors) return _errors.ToList(); }
        }

        void OnUnhandledException(Exception e)
        {
            lock (_errors)
                _errors.Add(e);
        }

        /// <summary>Set on the way in: the app's data folder, its Preferences and the network state.</summary>
        public static AndroidDevice Start(string dataFolder, IDictionary<string, string> preferences = null, bool offline = false)
        {
            OneDevice.Wait();
            try
            {
                dataFolder = Path.GetFullPath(dataFolder);
                Directory.CreateDirectory(dataFolder);
                FileSystem.AppDataDirectory = dataFolder;
                Forms.DataFolder = dataFolder;
                // The card SDK stand-in keeps its cards' state in the app's data folder, as the SDK does on a phone.
                JavaSdks.Pays.CardAccounts.Folder = dataFolder;
                if (preferences != null)
                    foreach (var pair in preferences)
                        Preferences.Set(pair.Key, pair.Value);
                Connectivity.SetNetworkAccess(offline ? NetworkAccess.None : NetworkAccess.Internet);
                // The phone's locale: an Australian phone (the app's currency is the Australian dollar).
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.GetCultureInfo("en-AU");
                HttpActivity.Start();
                // A new phone: no camera until it is given a picture; the gallery answers requests for a picture.
                Android.Hardware.Camera.PictureFile = null;
                ActivityThread.Handlers[Android.Content.Intent.ActionPick] = typeof(GalleryActivity);
                // A new app process: what the last one left pending on the main thread is not its work.
                Looper.MainLooper?.NewSynchronizationContext();
                return new AndroidDevice(Looper.MainLooper ?? Looper.StartMainThread());
            }
            catch
            {
                OneDevice.Release();
                throw;
            }
        }

        /// <summary>The launcher's activity (the app's Forms activity).</summary>
        public Activity Activity { get; private set; }

        /// <summary>The activity on screen: the launcher's, or one started over it.</summary>
        public Activity Top => ActivityThread.Top ?? Activity;

        public FormsPlatform Platform => (Activity as FormsAppCompatActivity)?.Platform;

        public Application Application => Platform?.Application;

        public bool Finished { get; private set; }

        /// <summary>The activity marked [Activity(MainLauncher = true)] in the assembly, or null.</summary>
        public static Type FindLauncherActivity(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttributes<ActivityAttribute>(false).Any(a => a.MainLauncher));
        }

        /// <summary>As Android starts an app: the application context, the activity, then OnCreate, OnStart and OnResume on the main thread.</summary>
        public Activity Launch(Type activityType)
        {
            OnMain(() =>
            {
                if (Android.App.Application.Context == null)
                    Android.App.Application.Context = new Android.App.Application();
                Activity = ActivityThread.Launch(activityType);
            });
            WaitForIdle();
            return Activity;
        }

        /// <summary>The user leaves the app: OnPause and OnStop (the application sleeps and saves its properties), then OnDestroy.</summary>
        public void Quit()
        {
            if (Activity == null || Finished)
                return;
            OnMain(ActivityThread.EndTask);
            WaitForIdle();
            Finished = true;
        }

        public void OnMain(Action action)
        {
            if (Looper.MyLooper() == _looper)
            {
                action();
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                new Handler(_looper).Post(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new InvalidOperationException("The main thread threw: " + error.Message, error);
        }

        public T OnMain<T>(Func<T> func)
        {
            T result = default;
            OnMain(() => { result = func(); });
            return result;
        }

        /// <summary>
        /// Waits until the main thread has nothing to do, no web request is out and no async handler is still running
        /// (unless it waits for the user to answer a dialog). False if that took longer than the timeout.
        /// </summary>
        public bool WaitForIdle(TimeSpan? timeout = null)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var limit = timeout ?? TimeSpan.FromSeconds(30);
            int quiet = 0;
            while (watch.Elapsed < limit)
            {
                bool waitingForUser = Platform?.Popup != null || Top != Activity;
                // Work the app has timed to run within two seconds (a progress pause before the next page) is waited for.
                if (_looper.IsIdle(TimeSpan.FromSeconds(2), countAsyncVoid: !waitingForUser) && HttpActivity.InFlight == 0 && _webViews.Loading == 0)
                {
                    if (++quiet >= 3)
                        return true;
                }
                else
                    quiet = 0;
                Thread.Sleep(15);
            }
            Console.Error.WriteLine($"The phone did not come to rest in {limit.TotalSeconds:0} s: looper {_looper}; HTTP requests out {HttpActivity.InFlight}; web views loading {_webViews.Loading}; popup {Platform?.Popup != null}");
            return false;
        }

        /// <summary>Waits (letting the main thread run) until the screen's text satisfies the condition.</summary>
        public bool WaitUntil(Func<string, bool> condition, TimeSpan? timeout = null)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var limit = timeout ?? TimeSpan.FromSeconds(30);
            while (watch.Elapsed < limit)
            {
                WaitForIdle(limit - watch.Elapsed);
                if (condition(Screen().Text))
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>What the phone shows now, read on the main thread.</summary>
        public Screen Screen() => OnMain(Shown);

        // On the main thread: an activity started over the app's shows its views, else the app's page.
        Screen Shown()
        {
            if (Top != Activity)
                return new Screen(Top);
            Platform?.UpdateShownPages();
            return new Screen(Platform, _webViews);
        }

        public string Render() => Screen().Text;

        public ScreenItem Find(string text) => Screen().Find(text) ?? throw new InvalidOperationException($"Nothing on the screen shows \"{text}\".");

        public void Tap(int number) => Act(s => s.Item(number).Tap());

        public void Tap(string text) => Act(s => (s.Find(text) ?? throw new InvalidOperationException($"Nothing on the screen shows \"{text}\".")).Tap());

        public void Type(int number, string text) => Act(s => s.Item(number).Type(text));

        /// <summary>Types into the field whose text or placeholder shows <paramref name="field"/>.</summary>
        public void Type(string field, string text) => Act(s => (s.Find(field) ?? throw new InvalidOperationException($"No field shows \"{field}\".")).Type(text));

        public void Pick(int number, string item) => Act(s => s.Item(number).Pick(item));

        public void Pick(string field, string item) => Act(s => (s.Find(field) ?? throw new InvalidOperationException($"No picker shows \"{field}\".")).Pick(item));

        /// <summary>Android's back key: a dialog of the activity on screen is cancelled, else the activity handles it; when nothing handles it the activity finishes (the app's: the app is left).</summary>
        public void Back()
        {
            OnMain(() =>
            {
                var top = Top;
                if (top.Dialogs.Count > 0)
                    top.Dialogs[top.Dialogs.Count - 1].Cancel();
                else
                    top.OnBackPressed();
            });
            WaitForIdle();
            if (Activity.IsFinishing)
                Quit();
        }

        void Act(Action<Screen> action)
        {
            OnMain(() => action(Shown()));
            WaitForIdle();
        }

        /// <summary>Puts a picture in the device's gallery (newest last), as a photo taken or saved on the phone would be.</summary>
        public void AddPhoto(string file)
        {
            Directory.CreateDirectory(Xamarin.Essentials.MediaPicker.GalleryDirectory);
            var target = Path.Combine(Xamarin.Essentials.MediaPicker.GalleryDirectory, Path.GetFileName(file));
            File.Copy(file, target, true);
            File.SetLastWriteTimeUtc(target, DateTime.UtcNow);
        }

        /// <summary>Gives the phone a camera whose picture is the file; null: no camera.</summary>
        public void SetCameraPicture(string file) => Android.Hardware.Camera.PictureFile = file == null ? null : Path.GetFullPath(file);

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            try
            {
                Quit();
            }
            finally
            {
                _looper.Idle -= _webViews.LoadChangedSources;
                _looper.UnhandledException -= OnUnhandledException;
                OneDevice.Release();
            }
        }
    }
}
