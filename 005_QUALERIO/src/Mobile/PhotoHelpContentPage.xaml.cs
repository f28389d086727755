/*
 * Page code for photo help: Init creates the view model and binds it, the Android back button pops
 * the page, and the toggle flips the user's show setting and then refreshes the checkbox colour.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using QUALERIO.Mobile.CustomControls;

namespace QUALERIO.Mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoHelpContentPage : QUALERIOContentPage
    {
        private PhotoHelpViewModel viewModel;

        public PhotoHelpContentPage()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // Init has to run before OnShowToggled, because that handler calls SetCheckboxColor on
            // this field.
            BindingContext = viewModel = new PhotoHelpViewModel();
        }

        public override bool AndroidBackButton()
        {
            app.PopPage(true);
            return true;
        }

        private void OnShowToggled()
        {
            app.User.ToggleShowPhotoHelpPage();
            // Runs after the toggle so the colour follows the new setting.
            viewModel.SetCheckboxColor();
        }
    }
}
