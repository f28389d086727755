/*
 * Code-behind for a compiled-XAML view section whose generic base class is typed on
 * BaseHomeMortgageSectionModel.
 */
using QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StepSection : BaseHomeMortgageSection<BaseHomeMortgageSectionModel>
    {
        public StepSection()
        {
            // Creates the XAML-declared controls; XamlCompilation checks that markup at build
            // time.
            InitializeComponent();
        }
    }
}
