/*
 * Code-behind for a XAML-compiled Xamarin.Forms page whose BasePage base is typed with
 * EmailLoginNotificationViewModel.
 */
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels;

using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EmailLoginNotificationPage : BasePage<EmailLoginNotificationViewModel>
	{
		public EmailLoginNotificationPage()
		{
			// Builds the controls declared in the XAML; named elements are null until this runs.
			InitializeComponent();
		}
	}
}
