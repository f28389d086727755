/*
 * Rental-details section view whose click handler passes input focus to the end date picker.
 */
using System;
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    public partial class RentalDetailsSection : BaseRentalPaymentSection<RentalDetailsSectionViewModel>
    {
        public RentalDetailsSection()
        {
            // Builds the markup-defined controls, including EndDatePicker, so this must run before
            // Handle_Clicked touches that field.
            InitializeComponent();
        }

        public void Handle_Clicked(object sender, EventArgs e)
        {
            EndDatePicker.Focus();
        }
    }
}
