/*
 * Holds the navigation-button choice a view model is built with and turns it into the bindable
 * CancelButtonVisible flag a view can bind to. Subclasses reach the current Application cast to
 * App through app (null if it is another type) and may override OnAppearing.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>Base of the claim flow's older view models: the app, and which navigation buttons the view shows.</summary>
    public class ContentViewsViewModel : BindableObject
    {
        public enum NavButtons
        {
            NONE,
            CANCEL
        }

        public static readonly BindableProperty CancelButtonVisibleProperty = BindableProperty.Create(nameof(CancelButtonVisible), typeof(bool), typeof(ContentViewsViewModel), false);

        protected App app = Application.Current as App;

        public ContentViewsViewModel(NavButtons buttons)
        {
            Buttons = buttons;
            // Set once here: only CANCEL shows the button, and NONE hides it.
            CancelButtonVisible = buttons == NavButtons.CANCEL;
        }

        public NavButtons Buttons { get; }

        public bool CancelButtonVisible
        {
            get => (bool)GetValue(CancelButtonVisibleProperty);
            set => SetValue(CancelButtonVisibleProperty, value);
        }

        public virtual void OnAppearing()
        {
        }
    }
}
