/*
 * Builds the home mortgage submit section from its XAML, with the submit button disabled at start.
 */
using QUALERIO.Mobile.Resources;
using QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    public partial class SubmitSection : BaseHomeMortgageSection<SubmitSectionViewModel>
    {
        public SubmitSection()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which assigns SubmitButton.
            SubmitButton.IsEnabled = false;
        }
    }
}
