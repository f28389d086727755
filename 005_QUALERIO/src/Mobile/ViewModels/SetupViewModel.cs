/*
 * Sets the PIN set-up page's body text from the migration flag. The proceed command starts the
 * Register journey on the new-PIN page.
 */
using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>After the first sign-in on this device (or a migration): on to choosing a PIN.</summary>
    public class SetupViewModel : BaseViewModel
    {
        ICommand _proceedCommand;

        public string BodyText { get; set; }

        public ICommand ProceedCommand => _proceedCommand ?? (_proceedCommand = new Command(() =>
        {
            // The journey is set before the new-PIN page is pushed.
            App.Page.CurrentJourney = AuthenticationJourney.Register;
            App.PushPage(AppPage.NEW_PIN);
        }));

        public override void Init()
        {
            base.Init();
            Title = Setup.MainTitleText;
            BodyText = SecureSettings.IsMigrationJourney ? Setup.MainDescriptionTextMigration : Setup.MainDescriptionText;
        }
    }
}
