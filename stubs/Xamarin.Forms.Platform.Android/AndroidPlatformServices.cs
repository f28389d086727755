// Stand-in for Forms' Android platform services: the main looper for the UI thread, timers, named sizes, "Android".
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    sealed class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();

        Handler Main => new Handler(Looper.MainLooper);

        public bool IsInvokeRequired => Looper.MyLooper() != Looper.MainLooper;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// Always Light here; Forms on Android reads the theme from the device's night-mode
        /// setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => Main.Post(action);

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input)
        {
            using (var sha = SHA256.Create())
                return Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(input)), 0, 8).ToLowerInvariant();
        }

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return Convert.ToHexString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        }

        // Android's text sizes in sp.
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        /// <summary>
        /// Every name gives Color.Default here; Forms on Android looks the name up among the system
        /// colours.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync().ConfigureAwait(false) : null;
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStorage(Path.Combine(Forms.DataFolder, "isolated"));

        /// <summary>
        /// With no current Platform nothing opens here; Forms on Android starts a view intent for
        /// the URI.
        /// </summary>
        public void OpenUriAction(Uri uri) => Platform.Current?.OpenUri(uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            var handler = Main;
            var millis = (long)interval.TotalMilliseconds;
            Action tick = null;
            tick = () =>
            {
                if (callback())
                    handler.PostDelayed(tick, millis);
            };
            handler.PostDelayed(tick, millis);
        }

        public void QuitApplication() => Platform.Current?.Quit();

        // No native views here: a view asks for its text at about 8 x 20 units a character and line, else nothing.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as Entry)?.Text ?? (view as Entry)?.Placeholder;
            if (string.IsNullOrEmpty(text))
                return new SizeRequest(new Size(0, 0));
            var width = text.Length * 8.0;
            var lines = 1.0;
            if (!double.IsInfinity(widthConstraint) && widthConstraint > 0 && width > widthConstraint)
            {
                lines = Math.Ceiling(width / widthConstraint);
                width = widthConstraint;
            }
            return new SizeRequest(new Size(width, lines * 20));
        }

        // Animations are off, as on a phone with its animator scale at zero: Forms then finishes each at once.
        sealed class AndroidTicker : Ticker
        {
            Timer _timer;
            readonly DateTime _start = DateTime.UtcNow;

            public override bool SystemEnabled => false;

            protected override void EnableTimer()
            {
                _timer = new Timer(_ => new Handler(Looper.MainLooper).Post(() => SendSignals((long)(DateTime.UtcNow - _start).TotalMilliseconds)), null, 16, 16);
            }

            protected override void DisableTimer()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }
    }
}
