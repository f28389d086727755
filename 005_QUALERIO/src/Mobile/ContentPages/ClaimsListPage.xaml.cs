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
            // Each claim's row: its benefit, status and amount; a tap opens the claim.
            TransactionListView.ItemTemplate = new DataTemplate(LoadDataTemplate);
        }

        /// <summary>The toolbar's filter opens the (hidden) benefit picker.</summary>
        void Handle_Filter(object sender, System.EventArgs e)
        {
            FilterPicker.Focus();
        }
    }
}
