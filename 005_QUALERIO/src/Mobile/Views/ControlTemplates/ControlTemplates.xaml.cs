using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.ControlTemplates
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class ControlTemplates : ResourceDictionary
	{
		public ControlTemplates()
		{
			// Loads the XAML resources, DashboardTileStyle included; without it the dictionary is
			// empty.
			InitializeComponent();
		}
	}
}
