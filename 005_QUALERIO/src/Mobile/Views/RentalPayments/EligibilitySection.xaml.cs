/*
 * Code-behind for a rental-payment section view typed to EligibilitySectionViewModel; it adds
 * nothing beyond loading its XAML layout.
 */
using System.Runtime.Versioning;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using QUALERIO.Mobile.Resources;
using QUALERIO.Mobile.Extensions;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EligibilitySection : BaseRentalPaymentSection<EligibilitySectionViewModel>
    {
        public EligibilitySection()
        {
            // Builds the build-time-compiled XAML tree; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
