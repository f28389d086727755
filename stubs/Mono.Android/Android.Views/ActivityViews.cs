// Stand-in for the android.view / android.widget members of an activity that lays out its own views (004's
// MediaPickerActivity): its layout inflated from the app's resources, clicks, visibility, text, images, the absolute
// layout, the surface a camera previews on, the window's flags and the screen's metrics. Plain state, never drawn: how a
// view looks (text size, colours, shadows, padding) is not kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.App
{
    public partial class Activity
    {
        public void SetContentView(int layoutResID) => SetContentView(Android.Views.LayoutInflater.From(this).Inflate(layoutResID, null));

        public void SetContentView(Android.Views.View view)
        {
            var decor = (Android.Views.ViewGroup)Window.DecorView;
            decor.RemoveAllViews();
            decor.AddView(view);
        }
    }
}

namespace Android.Views
{
    public partial class View
    {
        public event EventHandler Click;

        public bool Enabled { get; set; } = true;

        public ViewStates Visibility { get; set; }

        public TextAlignment TextAlignment { get; set; }

        /// <summary>The drawable resource the view's background was set from.</summary>
        public int BackgroundResource { get; private set; }

        public void SetBackgroundResource(int resid) => BackgroundResource = resid;

        /// <summary>Calls the click listeners (a tap on the view, when it is enabled); false when there are none.</summary>
        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        internal static IEnumerable<View> Descendants(View view) =>
            new[] { view }.Concat(view is ViewGroup group ? Enumerable.Range(0, group.ChildCount).SelectMany(i => Descendants(group.GetChildAt(i))) : Enumerable.Empty<View>());
    }

    public abstract partial class ViewGroup
    {
        public void RemoveAllViews()
        {
            while (ChildCount > 0)
            {
                GetChildAt(0).Parent = null;
                _children.RemoveAt(0);
            }
        }
    }

    public partial class Window
    {
        public WindowManagerFlags Flags { get; private set; }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
    }

    /// <summary>Makes views from a layout resource: each element is the android.widget or android.view class of its name, its android:id the id the app's Resource class gives that name.</summary>
    public sealed class LayoutInflater
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        readonly Context _context;

        LayoutInflater(Context context)
        {
            _context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root)
        {
            var view = Inflate(_context.Resources.GetLayout(resource));
            root?.AddView(view);
            return view;
        }

        View Inflate(XElement element)
        {
            var name = element.Name.LocalName;
            var type = name.Contains('.') ? typeof(View).Assembly.GetType(name)
                : typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Views." + name);
            var view = (View)Activator.CreateInstance(type ?? throw new InflateException($"Error inflating class {name}"), _context);
            var id = (string)element.Attribute(AndroidNs + "id");
            if (id != null)
                view.Id = _context.Resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id");
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Inflate(child));
            return view;
        }
    }

    [Register("android/view/InflateException", DoNotGenerateAcw = true)]
    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message)
        {
        }
    }

    /// <summary>A view a camera (or a video) draws into; its surface exists while the activity's window is shown.</summary>
    [Register("android/view/SurfaceView", DoNotGenerateAcw = true)]
    public class SurfaceView : View
    {
        readonly SurfaceHolder _holder = new SurfaceHolder();

        public SurfaceView(Context context) : base(context)
        {
        }

        public ISurfaceHolder Holder => _holder;

        internal void SetSurface(bool created) => _holder.SetSurface(created);

        sealed class SurfaceHolder : Java.Lang.Object, ISurfaceHolder
        {
            readonly List<ISurfaceHolderCallback> _callbacks = new List<ISurfaceHolderCallback>();
            bool _created;

            public void AddCallback(ISurfaceHolderCallback callback) => _callbacks.Add(callback);

            public void SetType(SurfaceType type)
            {
            }

            public void SetSurface(bool created)
            {
                if (created == _created)
                    return;
                _created = created;
                foreach (var callback in _callbacks.ToList())
                {
                    if (created)
                        callback.SurfaceCreated(this);
                    else
                        callback.SurfaceDestroyed(this);
                }
            }
        }
    }

    [Register("android/view/SurfaceHolder", "", "Android.Views.ISurfaceHolderInvoker")]
    public interface ISurfaceHolder : IJavaObject
    {
        void AddCallback(ISurfaceHolderCallback callback);

        void SetType([GeneratedEnum] SurfaceType type);
    }

    [Register("android/view/SurfaceHolder$Callback", "", "Android.Views.ISurfaceHolderCallbackInvoker")]
    public interface ISurfaceHolderCallback : IJavaObject
    {
        void SurfaceCreated(ISurfaceHolder holder);

        void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format format, int width, int height);

        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    public enum SurfaceType
    {
        Normal = 0,
        PushBuffers = 3
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Center = 17
    }

    public enum TextAlignment
    {
        Inherit = 0,
        Gravity = 1
    }

    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 1024
    }
}

namespace Android.Widget
{
    /// <summary>A layout that places each child at the x and y its layout params give.</summary>
    [Register("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
    public class AbsoluteLayout : Android.Views.ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context)
        {
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }

        [Register("android/widget/AbsoluteLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new class LayoutParams : Android.Views.ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height, int x, int y) : base(width, height)
            {
                X = x;
                Y = y;
            }

            public int X { get; set; }

            public int Y { get; set; }
        }
    }

    public partial class TextView
    {
        public string Text { get; set; }

        public Android.Views.GravityFlags Gravity { get; set; }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
        }

        public void SetTextColor(Color color)
        {
        }

        public void SetShadowLayer(float radius, float dx, float dy, Color color)
        {
        }

        public void SetMaxLines(int maxLines)
        {
        }

        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom)
        {
        }
    }

    public partial class ImageView
    {
        /// <summary>The drawable resource the image was set from.</summary>
        public int ImageResource { get; private set; }

        public void SetImageResource(int resId) => ImageResource = resId;
    }
}

namespace Android.Util
{
    /// <summary>The screen's size in pixels and its density (pixels per dip).</summary>
    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; }

        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1
    }
}
