// Stand-in for android.view.inputmethod.InputMethodManager: the soft keyboard, which this host never shows.
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed class InputMethodManager : Java.Lang.Object
    {
        public static InputMethodManager FromContext(Context context) => new InputMethodManager();

        /// <summary>False: no keyboard was showing for the window, so there was nothing to hide.</summary>
        public bool HideSoftInputFromWindow(IBinder windowToken, [GeneratedEnum] HideSoftInputFlags flags) => false;
    }

    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2
    }
}
