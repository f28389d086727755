using QUALERIO.Mobile.Resources;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForceUpgradePage : BasePage<ForceUpgradeViewModel>
    {
        public ForceUpgradePage()
        {
            // Builds the XAML layout, where IsEvrarex decides which logo and background are
            // visible.
            InitializeComponent();
        }
    }
}
