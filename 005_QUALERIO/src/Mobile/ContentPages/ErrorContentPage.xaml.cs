using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class ErrorContentPage : BasePage<ErrorViewModel>
    {
        public ErrorContentPage()
        {
            // Builds the XAML layout, whose brand visuals all switch on IsEvrarex.
            InitializeComponent();
        }
    }
}
