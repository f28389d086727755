/*
 * Chooses heading and body texts from the migration flag. The proceed command clears that flag and
 * makes the home page the main page.
 */
using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using Xamarin.Forms;
using SuccessText = QUALERIO.Mobile.Resources.AppText.Success;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>The end of set-up (or of a migration): on to the home page.</summary>
    public class SuccessViewModel : BaseViewModel
    {
        ICommand _proceedCommand;

        public string HeadingText { get; set; }

        public string BodyText { get; set; }

        public ICommand ProceedCommand => _proceedCommand ?? (_proceedCommand = new Command(() =>
        {
            // Clearing the flag here means later set-up and success pages show the normal texts,
            // not the migration ones.
            SecureSettings.IsMigrationJourney = false;
            App.ReplaceMainPage(App.Page.GetPage(AppPage.HOME_PAGE));
        }));

        public override void Init()
        {
            base.Init();
            Title = SuccessText.Heading1Text;
            HeadingText = SecureSettings.IsMigrationJourney ? SuccessText.Heading2TextMigrationJourney : SuccessText.Heading2Text;
            BodyText = SecureSettings.IsMigrationJourney ? SuccessText.BodyTextMigrationJourney : SuccessText.BodyText;
        }
    }
}
