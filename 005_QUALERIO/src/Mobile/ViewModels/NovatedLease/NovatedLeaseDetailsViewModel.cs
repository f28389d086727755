/*
 * Shared plumbing and two pages for a leased vehicle. The static Vehicle, set before the pages are
 * pushed, tells each novated-lease page which car it is about. Api gives an employee service
 * client at user-initiated priority. Request<T> fills the body each call needs from the signed-in
 * user's current package, and adds the registration when the body is a vehicle request. The
 * details page builds one list: a header, the lease's dates and term, one row per benefit balance,
 * then three actions. The insurance page builds a header followed by the comprehensive policies
 * and then the lease's other products, each with a details text of several lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Employee;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels.CellModels;
using QUALERIO.Mobile.ViewModels.LeadGeneration;
using QUALERIO.Mobile.ViewModels.NovatedLease.CellModels;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;
using VehicleLease = QUALERIO.Mobile.DTOs.NovatedLease.VehicleLease;

namespace QUALERIO.Mobile.ViewModels.NovatedLease
{
    /// <summary>
    /// A leased vehicle (chosen on the vehicle list): its lease, the balances of its benefits (GetBenefitsByRego), and the
    /// ways on to its running costs, its insurances and its renewal options.
    /// </summary>
    public class NovatedLeaseDetailsViewModel : BaseViewModel
    {
        /// <summary>The vehicle the novated-lease pages are about, chosen before they are pushed.</summary>
        public static VehicleLease Vehicle { get; set; }

        /// <summary>
        /// Each read of Api asks ApiService for a new client. The two insurance calls below read it
        /// once and reuse the same client.
        /// </summary>
        internal static IEmployeeServiceApi Api => new ApiService<IEmployeeServiceApi>().GetApi(Fusillade.Priority.UserInitiated);

        /// <summary>A call's body about the current package's employee (and the vehicle).</summary>
        internal static T Request<T>(string registration) where T : EmployeeRequest, new()
        {
            var app = (App)Application.Current;
            // The account, employee and employer are read from App.User at the time of the call. A
            // body built after the current package changes is therefore for the new package.
            var request = new T { AuthAccount = app.User.Account, EmployeeId = app.User.CurrentPackage.EmployeeID, EmployerId = app.User.CurrentPackage.Employer.ID };
            // Only bodies derived from VehicleBenefitRequest carry a registration. For any other
            // EmployeeRequest type, the registration argument is ignored.
            if (request is VehicleBenefitRequest vehicle)
                vehicle.Registration = registration;
            return request;
        }

        public List<BaseCellModel> Items { get; set; }

        public override void Init()
        {
            base.Init();
            // Vehicle must be set before this page is pushed. Its registration is read here,
            // outside any try, before the load starts.
            Title = Vehicle.Registration;
            // Load is started without being awaited, so Init returns while Items is still unset.
            _ = Load();
        }

        async Task Load()
        {
            IsBusy = true;
            try
            {
                // There is one call to the back end. If it throws, Items is never set and the page
                // shows the general error.
                var benefits = await Api.GetBenefitsByRego(Request<VehicleBenefitRequest>(Vehicle.Registration)).GetResult<Benefit[]>();
                // The lease rows come from the vehicle chosen on the list, not from the response;
                // only the benefit rows need the call to succeed.
                var items = new List<BaseCellModel>
                {
                    new NovatedLeaseDetailsHeaderCellModel { Text = Vehicle.Registration, DetailText = Vehicle.Description },
                    new SimpleCellModel { Text = "Lease", IsGroupHeader = true },
                    new SimpleCellModel { Text = "Start date", DetailText = Vehicle.LeaseStartDate.ToString("dd/MM/yyyy") },
                    new SimpleCellModel { Text = "End date", DetailText = Vehicle.LeaseEndDate.ToString("dd/MM/yyyy") },
                    new SimpleCellModel { Text = "Term", DetailText = $"{Vehicle.TermMonths} months" },
                    new SimpleCellModel { Text = "Benefits", IsGroupHeader = true }
                };
                // Each benefit becomes one row, with its balance formatted in the current culture;
                // where the culture uses a comma and a point, 1234.5 shows as $1,234.50.
                items.AddRange(benefits.Select(b => new SimpleCellModel { Text = b.Name, DetailText = b.Balance.ToString("$#,##0.00") }));
                items.Add(new SpacerCellModel());
                items.Add(new ActionCellModel { Text = AppText.NovatedLeaseAmends.RunningCostsTrackerText, TappedCommand = new Command(() => App.PushPage(AppPage.NOVATED_LEASE_BUDGET_SPEND_PAGE)) });
                items.Add(new ActionCellModel { Text = AppText.NovatedLeaseInsuranceDetails.InsurancesPageTitle, TappedCommand = new Command(() => App.PushPage(AppPage.NOVATED_LEASE_INSURANCE_DETAILS_PAGE)) });
                items.Add(new ActionCellModel
                {
                    Text = AppText.LeadGeneration.ViewRenewalOptions,
                    TappedCommand = new Command(() =>
                    {
                        // The enquiry page takes this vehicle once in its Init and then clears the
                        // static, so it is set again on each tap, just before the push.
                        NovatedLeaseEnquiryViewModel.Vehicle = Vehicle;
                        App.PushPage(AppPage.LEAD_GENERATION_NOVATED_LEASE_ENQUIRY);
                    })
                });
                // Items is assigned only after the whole list is built, so the page never gets
                // part of a list.
                Items = items;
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

    /// <summary>The vehicle's insurances: its comprehensive policy (GetEmployeeVehicleInsuranceDetails) and the products arranged with the lease (GetEmployeeVMSInsuranceProductDetails).</summary>
    public class LeaseInsuranceDetailsViewModel : BaseViewModel
    {
        public List<BaseCellModel> Items { get; set; }

        public override void Init()
        {
            base.Init();
            Title = AppText.NovatedLeaseInsuranceDetails.InsurancesPageTitle;
            _ = Load();
        }

        async Task Load()
        {
            IsBusy = true;
            try
            {
                var vehicle = NovatedLeaseDetailsViewModel.Vehicle;
                var api = NovatedLeaseDetailsViewModel.Api;
                var policies = await api.GetEmployeeVehicleInsuranceDetails(NovatedLeaseDetailsViewModel.Request<GetEmployeeVehicleInsuranceDetailsRequest>(vehicle.Registration)).GetResult<DTOs.NovatedLease.VehicleInsurance[]>();
                // The two calls run one after another. If either one throws, no list is shown.
                var products = await api.GetEmployeeVMSInsuranceProductDetails(NovatedLeaseDetailsViewModel.Request<GetEmployeeVMSInsuranceProductDetailsRequest>(vehicle.Registration)).GetResult<DTOs.NovatedLease.VehicleInsurance[]>();
                // The head comes first: NovatedLeaseTemplateSelector shows the insurances with the head's template.
                var items = new List<BaseCellModel> { new NovatedLeaseDetailsHeaderCellModel { Text = vehicle.Registration, DetailText = AppText.NovatedLeaseInsuranceDetails.InsurancesText } };
                // Every policy gets the same comprehensive title; only its details text tells two
                // policies apart.
                items.AddRange(policies.Select(p => new NovatedLeaseDetailsComprehensiveInsuranceCellModel { Text = AppText.NovatedLeaseInsuranceDetails.InsuranceTypeComprehensiveInsurance, DetailText = Details(p) }));
                // A product counts as an extended warranty only when its type is exactly
                // "ExtendedWarranty", compared case-sensitively. Any other product shows under its
                // own product name, and the cast gives both branches one type.
                items.AddRange(products.Select(p => p.InsuranceType == "ExtendedWarranty"
                    ? new NovatedLeaseDetailsExtendedWarrantyInsuranceCellModel { Text = AppText.NovatedLeaseInsuranceDetails.InsuranceTypeExtendedWarrantyTitle, DetailText = Details(p) }
                    : (DetailMessageCellModel)new NovatedLeaseDetailsBaseInsuranceCellModel { Text = p.ProductName, DetailText = Details(p) }));
                Items = items;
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

        static string Details(DTOs.NovatedLease.VehicleInsurance insurance)
        {
            // The first four lines are always there: provider, policy number, start date and end
            // date, with the dates day first.
            var text = AppText.NovatedLeaseInsuranceDetails.FieldLabelName + " " + insurance.ProviderName
                + "\n" + AppText.NovatedLeaseInsuranceDetails.FieldLabelPolicyNumber + " " + insurance.PolicyNumber
                + "\n" + AppText.NovatedLeaseInsuranceDetails.FieldLabelStartDate + " " + insurance.StartDate.ToString("dd/MM/yyyy")
                + "\n" + AppText.NovatedLeaseInsuranceDetails.FieldLabelEndDate + " " + insurance.EndDate.ToString("dd/MM/yyyy");
            // A term line appears only when the term is above zero. A term of 1 uses the singular
            // format and any larger term the plural one, each with the count as its argument, so 3
            // fills the plural text with 3.
            if (insurance.TermYears > 0)
                text += "\n" + AppText.NovatedLeaseInsuranceDetails.FieldLabelTerm + " " + string.Format(insurance.TermYears == 1
                    ? AppText.NovatedLeaseInsuranceDetails.InsuranceTypeExtendedWarrantyTermOneUnit
                    : AppText.NovatedLeaseInsuranceDetails.InsuranceTypeExtendedWarrantyTermMoreUnit, insurance.TermYears);
            // A phone line is added only when there is a number to show.
            if (!string.IsNullOrEmpty(insurance.PhoneNumber))
                text += "\n" + AppText.NovatedLeaseInsuranceDetails.FieldLabelPhone + " " + insurance.PhoneNumber;
            return text;
        }
    }
}
