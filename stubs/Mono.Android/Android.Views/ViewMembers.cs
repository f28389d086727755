// Stand-in for the android.view members 004 calls (ids, padding, background, layout params, key listener, window): plain state, never drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    public partial class View
    {
        /// <summary>
        /// Starts at 0, whereas Android's views start at View.NO_ID (-1), so here FindViewById(0)
        /// can match a view that was never given an id.
        /// </summary>
        public int Id { get; set; }

        public Drawable Background { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public string ContentDescription { get; set; }

        public Android.Widget.ScrollbarStyles ScrollBarStyle { get; set; }

        public bool ScrollbarFadingEnabled { get; set; } = true;

        /// <summary>The token of the window the view is attached to; null while it is in none.</summary>
        public IBinder WindowToken => Parent?.WindowToken ?? _windowToken;

        internal IBinder _windowToken;

        internal ViewGroup Parent { get; set; }

        internal IOnKeyListener OnKeyListener { get; private set; }

        public void SetBackground(Drawable background) => Background = background;

        /// <summary>
        /// Always makes a new ColorDrawable, whereas Android recolours a background that is already
        /// a ColorDrawable.
        /// </summary>
        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetOnKeyListener(IOnKeyListener l) => OnKeyListener = l;

        public View FindViewById(int id) => FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        [Register("android/view/View$OnKeyListener", "", "Android.Views.View/IOnKeyListenerInvoker")]
        public interface IOnKeyListener : IJavaObject
        {
            bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e);
        }
    }

    public abstract partial class ViewGroup
    {
        readonly List<View> _children = new List<View>();

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;

        public void AddView(View child) => AddView(child, child.LayoutParameters);

        /// <summary>
        /// Unlike Android, which throws when the child already has a parent and gives a child
        /// without layout params a default one, this stub accepts both: the child is added again
        /// and null params are kept.
        /// </summary>
        public void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            child.Parent = this;
            _children.Add(child);
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var child in _children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public class LayoutParams : Java.Lang.Object
        {
            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height)
            {
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(LayoutParams source) : base(source)
            {
            }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }

    /// <summary>An activity's window: its decor view holds what the activity shows and carries the window token.</summary>
    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public partial class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            DecorView = new Android.Widget.FrameLayout(context) { _windowToken = new Binder() };
        }

        public View DecorView { get; }
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public class KeyEvent : Java.Lang.Object
    {
        public KeyEventActions Action { get; internal set; }
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1
    }

    public enum Keycode
    {
        Del = 67
    }
}

namespace Android.OS
{
    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public interface IBinder : IJavaObject
    {
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public class Binder : Java.Lang.Object, IBinder
    {
    }
}

namespace Android.Widget
{
    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : Android.Views.ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
        }
    }

    public enum ScrollbarStyles
    {
        InsideOverlay = 0,
        InsideInset = 16777216,
        OutsideOverlay = 33554432,
        OutsideInset = 50331648
    }
}
