/*
 * Turns off Android's automatic all-caps on a native button once the effect is attached, so the
 * text keeps the casing it was given.
 */
using Android.Widget;
using System;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;

namespace QUALERIO.Mobile.Droid
{
    /// <summary>
    /// Effect for native buttons on Android that makes text lower case by default
    /// </summary>
    public class ButtonLowerCaseEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            try
            {
                // A control that is not a Button casts to null; the resulting exception is caught
                // and written to the console.
                var button = Control as Button;
                button.SetAllCaps(false);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Cannot set property on attached control. Error: {0}", ex.Message);
            }
        }

        protected override void OnDetached()
        {
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(args);
        }
    }
}
