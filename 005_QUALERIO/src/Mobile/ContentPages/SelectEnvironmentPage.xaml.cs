/*
 * Code-behind for a Xamarin.Forms page typed to SelectEnvironmentViewModel, with its XAML compiled
 * at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using QUALERIO.Mobile.ViewModels;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SelectEnvironmentPage : BasePage<SelectEnvironmentViewModel>
	{
        /// <summary>
        /// Builds the page's controls from the compiled XAML, so they exist before the page is
        /// used.
        /// </summary>
        public SelectEnvironmentPage()
            => InitializeComponent();
	}
}
