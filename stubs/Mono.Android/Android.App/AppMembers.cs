// Stand-in for the android.app members 004 calls (the activity's window, orientation and views; manifest attributes; pending intents, notifications, memory info) and android.util.Log.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class Activity
    {
        Window _window;

        public Window Window => _window ??= new Window(this);

        public virtual ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
    }

    public sealed partial class ActivityAttribute
    {
        public string Icon { get; set; }
        public string Theme { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
    }

    /// <summary>An intent handed to the system to start later on the app's behalf.</summary>
    [Register("android/app/PendingIntent", DoNotGenerateAcw = true)]
    public sealed class PendingIntent : Java.Lang.Object
    {
        PendingIntent(Intent intent, int requestCode, PendingIntentFlags flags)
        {
            Intent = intent;
            RequestCode = requestCode;
            Flags = flags;
        }

        public Intent Intent { get; }

        public int RequestCode { get; }

        public PendingIntentFlags Flags { get; }

        /// <summary>
        /// Each call makes a new pending intent and only stores the flags; Android returns the
        /// existing one for an equal intent and request code, and with UpdateCurrent replaces its
        /// extras.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags) =>
            new PendingIntent(intent, requestCode, flags);
    }

    [Flags]
    public enum PendingIntentFlags
    {
        Immutable = 67108864,
        UpdateCurrent = 134217728
    }

    [Register("android/app/Notification", DoNotGenerateAcw = true)]
    public class Notification : Java.Lang.Object
    {
        public int SmallIcon { get; set; }
        public int Color { get; set; }
        public bool AutoCancel { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string BigText { get; set; }
        public PendingIntent ContentIntent { get; set; }
    }

    /// <summary>The memory state of this machine, read from the runtime (Android's low-memory flag is the available memory at or below the threshold).</summary>
    [Register("android/app/ActivityManager", DoNotGenerateAcw = true)]
    public class ActivityManager : Java.Lang.Object
    {
        public void GetMemoryInfo(MemoryInfo outInfo)
        {
            var gc = GC.GetGCMemoryInfo();
            outInfo.TotalMem = gc.TotalAvailableMemoryBytes;
            outInfo.AvailMem = gc.TotalAvailableMemoryBytes - gc.MemoryLoadBytes;
            outInfo.Threshold = gc.TotalAvailableMemoryBytes - gc.HighMemoryLoadThresholdBytes;
            outInfo.LowMemory = outInfo.AvailMem <= outInfo.Threshold;
        }

        [Register("android/app/ActivityManager$MemoryInfo", DoNotGenerateAcw = true)]
        public class MemoryInfo : Java.Lang.Object
        {
            public long AvailMem { get; set; }
            public long Threshold { get; set; }
            public long TotalMem { get; set; }
            public bool LowMemory { get; set; }
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        KeyboardHidden = 32,
        Orientation = 128,
        ScreenSize = 1024,
        UiMode = 512
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        Sensor = 4,
        SensorPortrait = 7
    }
}

namespace Android.Util
{
    /// <summary>Logcat: lines go to the debug output.</summary>
    public static class Log
    {
        public static int Debug(string tag, string msg)
        {
            var line = $"D/{tag}: {msg}";
            System.Diagnostics.Debug.WriteLine(line);
            return line.Length;
        }
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        /// <summary>The decoded path (a file: URI's file).</summary>
        public abstract string Path { get; }

        public static Uri Parse(string uriString) => new StringUri(uriString);

        sealed class StringUri : Uri
        {
            readonly string _text;

            public StringUri(string text)
            {
                _text = text;
            }

            /// <summary>
            /// A string that is not an absolute URI throws UriFormatException here; Android's
            /// getPath gives the path part, or null, without throwing.
            /// </summary>
            public override string Path => new System.Uri(_text).LocalPath;

            public override string ToString() => _text;
        }
    }
}
