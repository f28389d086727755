/*
 * XAML-compiled page whose base class is typed on ProfileResidentialAddressViewModel; its layout
 * comes from the companion XAML.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProfileResidentailAddressPage : BasePage<ProfileResidentialAddressViewModel>
	{
		public ProfileResidentailAddressPage()
		{
			// Builds the controls declared in the XAML markup, so named elements are null until
			// this runs.
			InitializeComponent();
		}
	}
}
