using System;
using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>The page shown while this version is below the CMS minimum: its one action opens the app's store page.</summary>
    public class ForceUpgradeViewModel : BaseViewModel
    {
        ICommand _upgradeCommand;

        public override void Init()
        {
            base.Init();
            Title = Upgrade.UpdateText;
        }

        public ICommand UpgradeCommand => _upgradeCommand ?? (_upgradeCommand = new Command(OpenStore));

        internal static void OpenStore()
        {
            try
            {
                Device.OpenUri(new Uri($"market://details?id={Xamarin.Essentials.AppInfo.PackageName}"));
            }
            catch (Exception ex)
            {
                Logging.LogError(ex);
            }
        }
    }
}
