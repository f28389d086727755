// Stand-in for the AndroidX members 004 calls: NotificationCompat and NotificationManagerCompat (core.app), ContextCompat (core.content), the AppCompat toolbar and drawer-arrow drawable.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Core.App
{
    [Register("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
    public class NotificationCompat : Java.Lang.Object
    {
        [Register("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            readonly Notification _notification = new Notification();

            public Builder(Context context, string channelId)
            {
                ChannelId = channelId;
            }

            public string ChannelId { get; }

            public Builder SetAutoCancel(bool autoCancel) { _notification.AutoCancel = autoCancel; return this; }

            public Builder SetSmallIcon(int icon) { _notification.SmallIcon = icon; return this; }

            public Builder SetColor(int argb) { _notification.Color = argb; return this; }

            public Builder SetContentTitle(string title) { _notification.Title = title; return this; }

            public Builder SetContentText(string text) { _notification.Text = text; return this; }

            public Builder SetContentIntent(PendingIntent intent) { _notification.ContentIntent = intent; return this; }

            public Builder SetStyle(Style style)
            {
                // Only a BigTextStyle's text is kept, and any other style sets BigText to null,
                // whereas the real builder keeps the style itself.
                _notification.BigText = (style as BigTextStyle)?.Text;
                return this;
            }

            /// <summary>
            /// Gives the same Notification on every call, so setters called after Build change one
            /// already built; the real builder makes a new one each time.
            /// </summary>
            public Notification Build() => _notification;
        }

        [Register("androidx/core/app/NotificationCompat$Style", DoNotGenerateAcw = true)]
        public abstract class Style : Java.Lang.Object
        {
        }

        [Register("androidx/core/app/NotificationCompat$BigTextStyle", DoNotGenerateAcw = true)]
        public class BigTextStyle : Style
        {
            internal string Text { get; private set; }

            public BigTextStyle BigText(string cs)
            {
                Text = cs;
                return this;
            }
        }
    }

    /// <summary>The notifications the app has posted and not cancelled, by id (the status bar).</summary>
    [Register("androidx/core/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        static readonly Dictionary<int, Notification> Posted = new Dictionary<int, Notification>();

        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();

        public static IReadOnlyDictionary<int, Notification> Active
        {
            get { lock (Posted) return new Dictionary<int, Notification>(Posted); }
        }

        public void Notify(int id, Notification notification)
        {
            lock (Posted)
                Posted[id] = notification;
        }
    }
}

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id, null);

        public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id, null);
    }
}

namespace AndroidX.AppCompat.Widget
{
    [Register("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
    public class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }

        public int TitleTextColor { get; private set; }

        public void SetTitleTextColor(int color) => TitleTextColor = color;

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }
    }
}

namespace AndroidX.AppCompat.Graphics.Drawable
{
    [Register("androidx/appcompat/graphics/drawable/DrawerArrowDrawable", DoNotGenerateAcw = true)]
    public class DrawerArrowDrawable : Android.Graphics.Drawables.Drawable
    {
    }
}
