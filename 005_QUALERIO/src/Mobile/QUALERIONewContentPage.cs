using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// Base of the pages built in code: the page's view model (GetViewModel) is its binding context (its Title the page's) and GetContent its
    /// content; the helpers give the app's help button, action button, separator and framed panel.
    /// </summary>
    public class QUALERIONewContentPage : ContentPage
    {
        protected App app => Application.Current as App;

        public QUALERIONewContentPage()
        {
            ViewModel = GetViewModel();
            BindingContext = ViewModel;
            this.SetBinding(TitleProperty, "Title");
            Content = GetContent();
        }

        public QUALERIONewContentViewModel ViewModel { get; }

        protected virtual QUALERIONewContentViewModel GetViewModel() => new QUALERIONewContentViewModel();

        protected virtual View GetContent() => null;

        /// <summary>A "?" button that shows the help text in an alert (with the title, if any).</summary>
        protected View GetHelpButton(string helpText, string title)
        {
            var button = new Button { Text = "?", WidthRequest = 32, HeightRequest = 32, CornerRadius = 16, Padding = 0 };
            button.Clicked += async (s, e) => await DisplayAlert(title ?? string.Empty, helpText, QUALERIO.Mobile.Resources.AppText.CommonText.OKText);
            return button;
        }

        protected Button GetAppButton(string text)
        {
            var button = new Button { Text = text };
            button.SetDynamicResource(StyleProperty, "PrimaryPillButton");
            return button;
        }

        protected BoxView GetSeparator()
        {
            var separator = new BoxView();
            separator.SetDynamicResource(StyleProperty, "Separator");
            return separator;
        }

        protected Frame GetFrameFor(View content) => new Frame
        {
            Content = content,
            CornerRadius = Constants.CardsCornerRadius,
            HasShadow = false,
            Padding = new Thickness(10)
        };
    }
}
