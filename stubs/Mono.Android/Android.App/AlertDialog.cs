// Stand-in for android.app.AlertDialog and its Builder: a dialog shown over its activity until a button is chosen or it
// is cancelled (the back key); the launcher shows it and chooses its buttons.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public partial class Activity
    {
        internal readonly List<AlertDialog> ShownDialogs = new List<AlertDialog>();

        /// <summary>The dialogs shown over the activity, the last on top.</summary>
        public IReadOnlyList<AlertDialog> Dialogs => ShownDialogs;
    }

    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Java.Lang.Object
    {
        public const int ButtonPositive = -1;
        public const int ButtonNegative = -2;

        readonly Activity _activity;
        readonly List<(int which, string text, EventHandler<DialogClickEventArgs> handler)> _buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)>();

        AlertDialog(Context context)
        {
            // A context that is not an activity throws here, when the builder is made; Android's
            // builder accepts any context, and such a dialog fails only when it is shown.
            _activity = context as Activity ?? throw new InvalidOperationException("A dialog needs an activity's window.");
        }

        public string Title { get; private set; }

        public string Message { get; private set; }

        /// <summary>The buttons' texts.</summary>
        public IEnumerable<string> Buttons
        {
            get
            {
                foreach (var button in _buttons)
                    yield return button.text;
            }
        }

        public void Show()
        {
            if (!_activity.ShownDialogs.Contains(this))
                _activity.ShownDialogs.Add(this);
        }

        public void Dismiss() => _activity.ShownDialogs.Remove(this);

        public void Cancel() => Dismiss();

        /// <summary>The user chooses the button at this place in Buttons: the dialog closes and the button's listener runs.</summary>
        public void Choose(int index)
        {
            var button = _buttons[index];
            Dismiss();
            button.handler?.Invoke(this, new DialogClickEventArgs(button.which));
        }

        public class Builder
        {
            /// <summary>
            /// The builder holds one dialog made in its constructor and edits it in place, so a Set
            /// call after Show changes the dialog already shown; Android's builder makes a new
            /// dialog at each create or show.
            /// </summary>
            readonly AlertDialog _dialog;

            public Builder(Context context)
            {
                _dialog = new AlertDialog(context);
            }

            public Builder SetTitle(string title)
            {
                _dialog.Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                _dialog.Message = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(ButtonPositive, text, handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(ButtonNegative, text, handler);

            Builder Button(int which, string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog._buttons.RemoveAll(b => b.which == which);
                _dialog._buttons.Add((which, text, handler));
                return this;
            }

            public AlertDialog Show()
            {
                _dialog.Show();
                return _dialog;
            }
        }
    }
}

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
