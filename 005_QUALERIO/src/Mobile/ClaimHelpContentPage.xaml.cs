/*
 * Help page for claims: Init creates a fresh ClaimHelpViewModel and binds the page to it, and the
 * Android back button pops the page.
 */
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClaimHelpContentPage : QUALERIOContentPage
	{
        private ClaimHelpViewModel viewModel;
        public ClaimHelpContentPage ()
		{
			InitializeComponent ();
		}

        /// <summary>
        /// The view model is created here, not in the constructor, so bindings stay empty until
        /// Init is called.
        /// </summary>
        public override void Init()
        {
            viewModel = new ClaimHelpViewModel();
            BindingContext = viewModel;
            
        }
        /// <summary>
        /// Returns true after popping the page.
        /// </summary>
        public override bool AndroidBackButton()
        {
            app.PopPage(true);
            return true;
        }
    }
}
