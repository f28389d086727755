/*
 * Declares a string-keyed store for Android typefaces with store, remove and lookup operations.
 */
using Android.Graphics;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Droid
{
    public interface ITypefaceCache
    {
        void StoreTypeface(string key, Typeface typeface);
        void RemoveTypeface(string key);
        Typeface RetrieveTypeface(string key);
    }
}
