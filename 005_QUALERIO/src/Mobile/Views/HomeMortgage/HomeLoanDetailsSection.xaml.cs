/*
 * Code-behind for a home loan details section that loads its XAML layout and lets an event move
 * focus to the loan provider picker.
 */
using QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.HomeMortgage
{
    public partial class HomeLoanDetailsSection : BaseHomeMortgageSection<HomeLoanDetailsSectionViewModel>
    {
        public HomeLoanDetailsSection()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Focusing the picker opens its selection list, so any event routed here starts a provider
        /// choice.
        /// </summary>
        public void Select_LoanProvider(object sender, EventArgs e)
        {
            pickerLoanProvider.Focus();
        }
    }
}
