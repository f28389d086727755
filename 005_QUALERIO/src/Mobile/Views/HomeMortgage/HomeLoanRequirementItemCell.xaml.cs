/*
 * Code-behind that only loads the view's XAML layout through InitializeComponent.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    public partial class HomeLoanRequirementItemCell : ContentView
    {
        public HomeLoanRequirementItemCell()
        {
            InitializeComponent();
        }
    }
}
