/*
 * XAML code-behind page, typed to SetupViewModel through the generic BasePage.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class SetupPage : BasePage<SetupViewModel>
    {
        public SetupPage()
        {
            // Builds the controls declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
