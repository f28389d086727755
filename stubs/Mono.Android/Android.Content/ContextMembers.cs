// Stand-in for the android.content members 004 calls (application context, assets, resources, content resolver, system services, intents) and android.provider.Settings.Secure: the host phone's values.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public partial class Context
    {
        public const string ActivityService = "activity";

        public virtual Context ApplicationContext => Android.App.Application.Context ?? this;

        public virtual AssetManager Assets { get; } = new AssetManager();

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();

        Resources _resources;

        /// <summary>The resources of the package the context's class is in.</summary>
        public virtual Resources Resources => _resources ??= new Resources(GetType().Assembly);

        public virtual void StartActivity(Intent intent) => Android.App.ActivityThread.Start(intent, null, -1);

        /// <summary>This phone grants every permission the app asks for.</summary>
        public Android.Content.PM.Permission CheckSelfPermission(string permission) => Android.Content.PM.Permission.Granted;

        public virtual Java.Lang.Object GetSystemService(string name) => name == ActivityService ? new ActivityManager() : null;
    }

    public partial class Intent
    {
        public const string ActionPick = "android.intent.action.PICK";

        readonly Bundle _extras = new Bundle();

        public Intent()
        {
        }

        /// <summary>An implicit intent: the activity that answers the action is found when it is started.</summary>
        public Intent(string action)
        {
            Action = action;
        }

        /// <summary>An explicit intent for the given component class of this app.</summary>
        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public Type ComponentType { get; }

        public string Action { get; }

        /// <summary>The MIME type asked for (SetType).</summary>
        public string Type { get; private set; }

        public Android.Net.Uri Data { get; set; }

        public Bundle Extras => _extras;

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, double value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        Intent Put(string name, object value)
        {
            _extras.Put(name, value);
            return this;
        }
    }

    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public class ContentResolver : Java.Lang.Object
    {
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
    }

    /// <summary>The app's resources. No colour or drawable values are compiled on this host: looking one up by id fails as it does on Android for an id the package lacks.</summary>
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public partial class Resources : Java.Lang.Object
    {
        // A normal-size phone screen, as the launcher plays one.
        public Configuration Configuration { get; } = new Configuration { ScreenLayout = ScreenLayout.SizeNormal };

        public int GetColor(int id, Theme theme) => throw new NotFoundException($"Resource ID #0x{id:x}");

        public Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => throw new NotFoundException($"Resource ID #0x{id:x}");

        [Register("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
        public sealed class Theme : Java.Lang.Object
        {
        }

        [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string name) : base(name)
            {
            }
        }
    }

    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public class Configuration : Java.Lang.Object
    {
        public ScreenLayout ScreenLayout { get; set; }
    }

    [Flags]
    public enum ScreenLayout
    {
        SizeUndefined = 0,
        SizeSmall = 1,
        SizeNormal = 2,
        SizeLarge = 3,
        SizeXlarge = 4,
        SizeMask = 15
    }
}

namespace Android.Provider
{
    public static partial class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            static readonly Dictionary<string, string> Values = new Dictionary<string, string>();

            /// <summary>A secure setting; the device's ANDROID_ID is made (64 random bits in hex) the first time it is read.</summary>
            public static string GetString(ContentResolver resolver, string name)
            {
                lock (Values)
                {
                    if (!Values.TryGetValue(name, out var value) && name == AndroidId)
                        Values[name] = value = Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(8)).ToLowerInvariant();
                    return value;
                }
            }
        }
    }
}
