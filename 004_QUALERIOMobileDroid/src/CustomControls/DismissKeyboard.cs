/*
 * Hides the soft keyboard for the current activity through the input method manager, using the
 * window token of the activity's decor view.
 */
using Android.Content;
using Android.Views.InputMethods;

using QUALERIO.Mobile.Interfaces;

using Plugin.CurrentActivity;

namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class DismissKeyboard : IDismissKeyboard
    {
        public DismissKeyboard()
        {
        }
        void IDismissKeyboard.DismissKeyboard()
        {
            var _inputMethodManager = InputMethodManager.FromContext(CrossCurrentActivity.Current.Activity.ApplicationContext);
            var windowToken = CrossCurrentActivity.Current.Activity.Window.DecorView.WindowToken;
            // Flag value 0 requests no special hide options.
            _inputMethodManager.HideSoftInputFromWindow(windowToken, 0);
        }
    }
}
