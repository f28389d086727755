/*
 * Declares an empty abstract generic ContentView base for rental payment section views.
 */
using QUALERIO.Mobile.ViewModels.RentalPayments;
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    public abstract class BaseRentalPaymentSection<BaseRentalPaymentSectionModel> : ContentView
    {
    }
}
