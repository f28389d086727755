using QUALERIO.Mobile.ViewModels.Claims;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class ClaimsDetailPage : BasePage<ClaimsDetailsViewModel>
    {
        /// <summary>
        /// Page pairs with ClaimsDetailsViewModel through the BasePage generic argument.
        /// </summary>
        public ClaimsDetailPage()
        {
            // Loads the XAML layout; named elements are null before this call.
            InitializeComponent();
            // Each payment's row: its date, benefit and amount paid.
            ClaimPaymentsRepeater.ItemTemplate = LoadDataTemplate();
        }
    }
}
