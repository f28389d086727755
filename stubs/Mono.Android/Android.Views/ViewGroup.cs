// Stand-in for the Android views and widgets the Forms renderer bases are made of: plain objects with a context, never drawn.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public partial class View
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        protected virtual void OnAttachedToWindow() { }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract partial class ViewGroup : View
    {
        protected ViewGroup(Context context) : base(context)
        {
        }

        protected abstract void OnLayout(bool changed, int l, int t, int r, int b);
    }
}

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public partial class TextView : Android.Views.View
    {
        public TextView(Context context) : base(context)
        {
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public partial class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }
}
