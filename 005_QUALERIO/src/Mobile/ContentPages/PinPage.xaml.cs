using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>Sets, confirms, changes or signs in with the PIN (PinViewModel).</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PinPage : BasePage<PinViewModel>
    {
        public PinPage()
        {
            InitializeComponent();
        }
    }
}
