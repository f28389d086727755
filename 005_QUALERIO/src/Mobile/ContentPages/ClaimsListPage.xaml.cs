using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FreshMvvm;
using QUALERIO.Domain.Models.Claims;
using Xamarin.CommunityToolkit.Markup;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimsListPage : BasePage<ClaimsListViewModel>
    {
        public ClaimsListPage()
        {
            // Builds the compiled XAML page, which wires the toolbar's Clicked to a Handle_Filter
            // method on this class.
            InitializeComponent();
        }
    }
}
