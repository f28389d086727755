// What the phone shows when an activity that lays out its own views is on top (the app's camera screen, the gallery):
// its title, then its views, numbered, buttons tappable, and a dialog shown over it with its buttons.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public sealed partial class Screen
    {
        internal Screen(Activity activity)
        {
            Title = activity.GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? activity.GetType().Name;
            _text.Append("== ").Append(Title).AppendLine(" ==");
            Visit(activity.Window.DecorView, 0);
            var dialog = activity.Dialogs.LastOrDefault();
            if (dialog == null)
                return;
            // A dialog is modal: the views beneath take no touch until it is answered.
            foreach (var item in _items.Where(i => i.OnTap != null))
                item.OnTap = () => throw new InvalidOperationException("A dialog is open: answer it first.");
            _text.AppendLine($"-- Alert: {dialog.Title} --");
            if (!string.IsNullOrEmpty(dialog.Message))
                _text.AppendLine("    " + dialog.Message);
            var buttons = dialog.Buttons.ToList();
            for (int i = 0; i < buttons.Count; i++)
            {
                int index = i;
                Add("dialog", $"[{buttons[i]}]", null, 0, tap: () => dialog.Choose(index));
            }
        }

        void Visit(View view, int depth)
        {
            if (view.Visibility != ViewStates.Visible)
                return;
            var enabled = view.Enabled ? "" : " (disabled)";
            Action tap = () => { if (view.Enabled) view.PerformClick(); };
            switch (view)
            {
                case Button button:
                    Add("button", $"[{button.Text}]" + enabled, null, depth, tap: tap);
                    return;
                case TextView text:
                    if (!string.IsNullOrWhiteSpace(text.Text))
                        Add("label", text.Text, null, depth);
                    return;
                case ImageButton image:
                    Add("button", $"[image {(image.ImageResource == 0 ? "" : image.Context.Resources.GetResourceEntryName(image.ImageResource))}]" + enabled, null, depth, tap: tap);
                    return;
                case SurfaceView _:
                    Add("label", "(surface)", null, depth);
                    return;
                case ViewGroup group:
                    for (int i = 0; i < group.ChildCount; i++)
                        Visit(group.GetChildAt(i), depth);
                    return;
            }
        }
    }
}
