using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.DTOs.NovatedLease;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels.NovatedLease;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.LeadGeneration
{
    /// <summary>
    /// An enquiry about a novated lease (SaveNovatedLeaseEnquiry): a new car for an employee who has no lease, or, for a
    /// leased vehicle, one of its renewal options; with the employee's contact details and how to be contacted.
    /// </summary>
    public class NovatedLeaseEnquiryViewModel : BaseViewModel
    {
        /// <summary>The leased vehicle whose renewal the enquiry is about, chosen before the page is pushed; none for a new lease.</summary>
        public static VehicleLease Vehicle { get; set; }

        VehicleLease _vehicle;

        public NovatedLeaseLeadGenEnquryType EnquiryType { get; set; }

        public bool IsRenewal => EnquiryType == NovatedLeaseLeadGenEnquryType.ExistingNovatedLeaseRenewal;

        public List<string> RenewalOptions { get; } = new List<string>
        {
            AppText.LeadGeneration.RenewalOptionNewCarText, AppText.LeadGeneration.RenewalOptionExtendLeaseText, AppText.LeadGeneration.RenewalOptionPayResidualText
        };

        public string SelectedRenewalOption { get; set; }

        public List<string> ContactPreferences { get; } = new List<string> { AppText.LeadGeneration.ContactPreferencePhone, AppText.LeadGeneration.ContactPreferenceEmail };

        public string SelectedContactPreference { get; set; }

        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        public string EmailAddress { get; set; }

        public string PreferredTime { get; set; }

        public bool IsAgreed { get; set; }

        public bool CanSubmit => IsAgreed && SelectedContactPreference != null && (!IsRenewal || SelectedRenewalOption != null);

        public ICommand SubmitCommand => new Command(async () => await Submit());

        public override void Init()
        {
            base.Init();
            // The vehicle is taken once: the next enquiry (from a dashboard tile) is about a new lease.
            _vehicle = Vehicle;
            Vehicle = null;
            EnquiryType = _vehicle == null ? NovatedLeaseLeadGenEnquryType.SalaryPackaingOnlyGetCar : NovatedLeaseLeadGenEnquryType.ExistingNovatedLeaseRenewal;
            Title = AppText.LeadGeneration.NovatedLeaseEnquiryFormTitle;
            var employee = App.User.Employee;
            Name = $"{employee?.FirstName} {employee?.LastName}".Trim();
            PhoneNumber = employee?.MobilePhoneNumber;
            EmailAddress = employee?.HomeEmailAddress;
        }

        /// <summary>
        /// What is asked for: a salary-packaging customer's new car; else, by the renewal option chosen, a new car, an
        /// extended lease or the residual paid, of a fully maintained (FMNL) or a self-maintained (SMNL) lease.
        /// </summary>
        public (NovatedLeaseEnquiryOptions Option, DataType DataType) Enquiry()
        {
            if (!IsRenewal)
                return (NovatedLeaseEnquiryOptions.SPCustomerNewCar, DataType.SPCustomerNewVehicleLease);
            var fullyMaintained = _vehicle.IsFullyMaintained;
            switch (RenewalOptions.IndexOf(SelectedRenewalOption))
            {
                case 0:
                    return (fullyMaintained ? NovatedLeaseEnquiryOptions.NLCustomerGetNewLease : NovatedLeaseEnquiryOptions.SMNLCustomerGetNewLease, DataType.NLCustomerNewLease);
                case 1:
                    return (fullyMaintained ? NovatedLeaseEnquiryOptions.NLCustomerExtendLease : NovatedLeaseEnquiryOptions.SMNLCustomerExtendLease, DataType.NLCustomerVehicleExtension);
                default:
                    return (fullyMaintained ? NovatedLeaseEnquiryOptions.NLCustomerPayingResidual : NovatedLeaseEnquiryOptions.SMNLCustomerPayingResidual, DataType.NLCustomerVehiclePayout);
            }
        }

        async Task Submit()
        {
            if (!CanSubmit || IsBusy)
                return;
            HasError = false;
            IsBusy = true;
            try
            {
                var request = NovatedLeaseDetailsViewModel.Request<SaveNovatedLeaseEnquiryRequest>(_vehicle?.Registration);
                (request.EnquiryOption, request.DataType) = Enquiry();
                request.ContactPreference = ContactPreferences.IndexOf(SelectedContactPreference) == 0 ? "Phone" : "Email";
                request.PreferredTime = PreferredTime;
                request.PhoneNumber = PhoneNumber;
                request.EmailAddress = EmailAddress;
                if (await NovatedLeaseDetailsViewModel.Api.SaveNovatedLeaseEnquiry(request).GetResult<bool>())
                    App.PushPage(AppPage.ENQUIRY_CONFIRM_PAGE);
                else
                    ShowError(AppText.CommonText.GeneralErrorMessageText, null);
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Error);
                ShowError(AppText.CommonText.GeneralErrorMessageText, null);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
