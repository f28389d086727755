/*
 * Init reads PageManager.ErrorPage each time it runs and fills the page's texts from it. The
 * upgrade case reuses ForceUpgradeViewModel.OpenStore for its button.
 */
using System.Windows.Input;
using QUALERIO.Mobile.Resources.AppText;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The error page's view model: shows the error that PageManager.ErrorPage names, with the upgrade button where the
    /// way out is a newer version.
    /// </summary>
    public class ErrorViewModel : BaseViewModel
    {
        public enum ErrorPage
        {
            Generic,
            UpgradeRequired
        }

        ICommand _upgradeCommand;

        public string Message { get; set; }

        public string Instructions { get; set; }

        /// <summary>
        /// Nothing in this class sets Instructions or ImageIcon, so both stay hidden unless some
        /// other code assigns them.
        /// </summary>
        public bool InstructionsVisible => !string.IsNullOrEmpty(Instructions);

        public string ImageIcon { get; set; }

        public bool ImageIconVisible => !string.IsNullOrEmpty(ImageIcon);

        public bool ButtonVisible { get; set; }

        /// <summary>
        /// The command is created on first read and reused after that.
        /// </summary>
        public ICommand UpgradeCommand => _upgradeCommand ?? (_upgradeCommand = new Command(ForceUpgradeViewModel.OpenStore));

        public override void Init()
        {
            base.Init();
            switch (PageManager.ErrorPage)
            {
                case ErrorPage.UpgradeRequired:
                    Title = Upgrade.UpdateText;
                    Message = Upgrade.DescriptionText;
                    ButtonVisible = true;
                    break;
                // Generic and any unlisted value land here. They set only Message, so Title keeps
                // whatever it already held.
                default:
                    Message = Resources.AppText.ErrorPage.Error53Generic;
                    break;
            }
        }
    }
}
