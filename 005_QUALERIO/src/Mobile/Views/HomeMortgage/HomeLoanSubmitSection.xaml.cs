/*
 * Builds the compiled XAML submit section of the home mortgage form, typed to the submit section
 * view model, with its submit button starting disabled.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.HomeMortgage {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeLoanSubmitSection : BaseHomeMortgageSection<ViewModels.HomeMortgage.SectionModels.SubmitSectionViewModel>
    {
        public HomeLoanSubmitSection()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates SubmitButton from the XAML.
            SubmitButton.IsEnabled = false;
        }
    }
}
