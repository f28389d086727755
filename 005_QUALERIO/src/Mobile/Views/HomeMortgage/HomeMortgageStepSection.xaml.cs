/*
 * Code-behind for a view whose layout comes from compiled XAML, with its base class typed on
 * BaseHomeMortgageSectionModel.
 */
using QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeMortgageStepSection : BaseHomeMortgageSection<BaseHomeMortgageSectionModel>
    {
        public HomeMortgageStepSection()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
