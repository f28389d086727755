/*
 * Start screen page, typed on StartViewModel through the generic BasePage base class.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartPage : BasePage<StartViewModel>
    {
        public StartPage()
        {
            // Builds the controls declared in the page's compiled XAML.
            InitializeComponent();
        }
    }
}
