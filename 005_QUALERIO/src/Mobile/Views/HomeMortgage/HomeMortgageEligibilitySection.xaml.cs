/*
 * Code-behind for a compiled XAML Xamarin.Forms view whose generic base class ties it to the
 * eligibility section view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeMortgageEligibilitySection : BaseHomeMortgageSection<ViewModels.HomeMortgage.SectionModels.EligibilitySectionViewModel>
    {
        public HomeMortgageEligibilitySection()
        {
            // Builds the controls declared in the matching XAML, so named elements exist only
            // after this call.
            InitializeComponent();
        }
    }
}
