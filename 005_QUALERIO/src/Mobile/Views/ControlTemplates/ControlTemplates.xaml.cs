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
			// The templates built in code (LoadStepTemplate, LeadGenerationTileTemplate, DashboardTileTemplate), under the keys the tiles and the application steps look up.
			Add("DashboardTileTemplate", new ControlTemplate(new DashboardTileTemplate { parentValues = new object[] { this } }.LoadDataTemplate));
			Add("DashboardLeadGenerationTileTemplate", new ControlTemplate(new LeadGenerationTileTemplate().LoadDataTemplate));
			Add("RentalPaymentSectionTemplate", new ControlTemplate(LoadStepTemplate));
			Add("HomeMortgageSectionTemplate", new ControlTemplate(LoadStepTemplate));
		}
	}
}
