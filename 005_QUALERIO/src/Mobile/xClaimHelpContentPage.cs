/*
 * Claim help screen that lays out a title, an HTML message, a don't-show-again box and a Proceed
 * button that calls app.ShowPhotoHelpPage.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

using QUALERIO.Mobile.Entities;

namespace QUALERIO.Mobile
{
    public class xClaimHelpContentPage : QUALERIOContentPage
    {
        private ClaimHelpViewModel viewModel;

        public override void Init()
        {
            // Init must run before DoPageLayout and OnShowToggled, which both read viewModel.
            BindingContext = viewModel = new ClaimHelpViewModel();
        }

        /// <summary>
        /// The Android back button pops this page, and returning true reports the press as handled.
        /// </summary>
        public override bool AndroidBackButton()
        {
            app.PopPage();
            return true;
        }

        void OnShowToggled()
        {
            // Flips the user's stored setting first, then refreshes the checkbox colour.
            app.User.ToggleClaimHelpDisplay();

            viewModel.SetCheckboxColor();
        }

        public override void DoPageLayout()
        {
            var layout = BeginLayout(false);

            layout.AddTitle(viewModel.Title, 20);
            var browser = new CustomWebView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Source = viewModel.Message
            };
            layout.Add(browser, 0, 55, layout.XP(1, 0), layout.YP(0.6, 0));

            layout.AddDontShowBox(layout.YP(1, -100), viewModel.DontShowMessage, new Command(OnShowToggled));

            layout.AddBigGreenButton(layout.YP(1, -54), "Proceed", new Command(app.ShowPhotoHelpPage));

            EndLayout(layout);
        }
    }
}
