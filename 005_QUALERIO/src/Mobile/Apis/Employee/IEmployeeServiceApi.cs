/*
 * Declares the Refit client contract for the employee web service. Each method maps to one route
 * under EmployeeService.svc. Refit generates the implementation, which sends the request and hands
 * back the raw HttpResponseMessage. Nothing is deserialized here, so callers must check the status
 * code and read the body themselves. Most calls are POSTs whose request DTO is serialized as the
 * JSON body, and the interface-level Headers attribute adds the JSON Content-Type to every call.
 * The regions only group the routes; the interface keeps no state and needs no call order.
 */
using System.Net.Http;
using System.Threading.Tasks;
using QUALERIO.Mobile.DTOs.CapTracker;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.DTOs.NovatedLease;
using QUALERIO.Mobile.DTOs.Profile;
using QUALERIO.Mobile.DTOs.Transactions;
using QUALERIO.RexxOnline.Mobile.Entities;
using Refit;

namespace QUALERIO.Mobile.Apis.Employee
{
    /// <summary>
    /// Applies to every method below, so each request carries a JSON Content-Type header without
    /// needing per-method attributes.
    /// </summary>
    [Headers("Content-Type: application/json")]
    public interface IEmployeeServiceApi
    {
        #region Wallet

        /// <summary>
        /// Route strings are sent as written, so each must match the service path exactly; renaming
        /// a C# method leaves the request unchanged.
        /// </summary>
        [Post("/EmployeeService.svc/rest/Employee/GetBenefitTransactions")]
        Task<HttpResponseMessage> GetBenefitTransactions([Body] GetTransactionRequest request);

        [Post("/EmployeeService.svc/rest/Employee/GetBenefits")]
        Task<HttpResponseMessage> GetBenefits([Body] GetBenefitsRequest request);

        #endregion

        #region Personal Details

        /// <summary>
        /// Employee is fully qualified because, inside the QUALERIO.Mobile.Apis.Employee namespace,
        /// the bare name would resolve to that namespace rather than to the entity type.
        /// </summary>
        [Post("/EmployeeService.svc/REST/Employee/UpdatePersonalDetails")]
        Task<HttpResponseMessage> UpdatePersonalDetails([Body] AuthenticatedAccount authenticatedAccount, RexxOnline.Mobile.Entities.Employee employee);

        [Post("/EmployeeService.svc/REST/Employee/GetPersonalDetails")]
        Task<HttpResponseMessage> GetPersonalDetails([Body] AuthenticatedAccount authenticatedAccount, RexxOnline.Mobile.Entities.Employee employee);

        /// <summary>
        /// Uses GET with both ids as string query values, so unlike its neighbours this call
        /// carries no request body.
        /// </summary>
        [Get("/EmployeeService.svc/REST/Employee/GetEmployeePrefferedName?employeeId={employeeId}&employerId={employerId}")]
        Task<HttpResponseMessage> GetEmployeePreferredName([Query] string employeeId, [Query] string employerId);

        #endregion

        #region Profile

        /// <summary>
        /// Written with its namespace so the type resolves to the Employee DTO even if another
        /// imported namespace declares the same name.
        /// </summary>
        [Post("/EmployeeService.svc/REST/Employee/GetEmployeeAccountDetails")]
        Task<HttpResponseMessage> GetAccountDetails([Body] Mobile.DTOs.Employee.GetAccountDetailsRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetEmployeeBenefitBankAccounts")]
        Task<HttpResponseMessage> GetEmployeeBenefitBankAccounts([Body] EmployeeBenefitBankAccountsRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetEmployeeCapDetails")]
        Task<HttpResponseMessage> GetEmployeeCapDetails([Body] GetEmployeeCapDetailsRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetBenefitSummary")]
        Task<HttpResponseMessage> GetBenefitSummary([Body] GetBenefitSummaryRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetFuelExpensesByMonths")]
        Task<HttpResponseMessage> GetFuelExpensesByMonths([Body] GetFuelExpensesByMonthsRequest request);
        
        [Post("/EmployeeService.svc/REST/Employee/GetVehicleLeases")]
        Task<HttpResponseMessage> GetVehicleLeases([Body] GetVehicleLeasesRequest request);
        
        [Post("/EmployeeService.svc/REST/Employee/GetBenefitsByRego")]
        Task<HttpResponseMessage> GetBenefitsByRego([Body] VehicleBenefitRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetPrimaryEmployeeAccount")]
        Task<HttpResponseMessage> GetPrimaryEmployeeAccount([Body] GetPrimaryEmployeeAccountRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetSurplusFundDetails")]
        Task<HttpResponseMessage> GetSurplusFundDetails([Body] GetSurplusFundDetailsRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetEmployeeVMSInsuranceProductDetails")]
        Task<HttpResponseMessage> GetEmployeeVMSInsuranceProductDetails([Body] GetEmployeeVMSInsuranceProductDetailsRequest request);

        /// <summary>
        /// Adding and deleting a fund reversal use separate routes, each with its own request DTO.
        /// </summary>
        [Post("/EmployeeService.svc/REST/Employee/AddFundReversal")]
        Task<HttpResponseMessage> AddFundReversal([Body] AddFundReversalRequest request);

        [Post("/EmployeeService.svc/REST/Employee/DeleteFundReversal")]
        Task<HttpResponseMessage> DeleteFundReversal([Body] DeleteFundReversalRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetEmployeeFundReversalRequestsHistory")]
        Task<HttpResponseMessage> GetEmployeeFundReversalRequestsHistory([Body] GetEmployeeFundReversalRequestHistoryRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetEmployeePayrollNumbers")]
        Task<HttpResponseMessage> GetEmployeePayrollNumbers([Body] GetEmployeePayrollNumbersRequest request);

        [Post("/EmployeeService.svc/REST/Employee/SaveNovatedLeaseEnquiry")]
        Task<HttpResponseMessage> SaveNovatedLeaseEnquiry([Body] SaveNovatedLeaseEnquiryRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetEmployeeVehicleInsuranceDetails")]
        Task<HttpResponseMessage> GetEmployeeVehicleInsuranceDetails([Body] GetEmployeeVehicleInsuranceDetailsRequest request);
        
        /// <summary>
        /// The C# name differs from the route, which targets GetEmployeePreTaxContributions; search
        /// by the route when tracing server behaviour.
        /// </summary>
        [Post("/EmployeeService.svc/REST/Employee/GetEmployeePreTaxContributions")]
        Task<HttpResponseMessage> GetEmployeeActivePreTax([Body] GetEmployeeAtCapDetailsRequest request);

        [Post("/EmployeeService.svc/REST/Employee/SaveEmployeeCapDetail")]
        Task<HttpResponseMessage> SaveEmployeeCapDetail([Body] SaveEmployeeAtCapDetailsRequest request);

        /// <summary>
        /// GetEmployeeCap, GetFutureFundsClearedDate and
        /// IsEmployeeEligibleForTemporaryCapSuspension share GetEmployeeCapRequest, so a field
        /// added to that DTO is sent to all three routes.
        /// </summary>
        [Post("/EmployeeService.svc/REST/Employee/GetEmployeeCap")]
        Task<HttpResponseMessage> GetEmployeeCap([Body] GetEmployeeCapRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetFutureFundsClearedDate")]
        Task<HttpResponseMessage> GetFutureFundsClearedDate([Body] GetEmployeeCapRequest request);

        [Post("/EmployeeService.svc/REST/Employee/IsEmployeeEligibleForTemporaryCapSuspension")]
        Task<HttpResponseMessage> IsEmployeeEligibleForTemporaryCapSuspension([Body] GetEmployeeCapRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetNovatedLeaseBenefitBudgetSpentDetails")]
        Task<HttpResponseMessage> GetNovatedLeaseBenefitBudgetSpentDetails([Body] GetNovatedLeaseBenefitBudgetSpentDetailsRequest request);

        [Post("/EmployeeService.svc/REST/Employee/SaveNovatedLeaseAmendedBenefitBudgetDetails")]
        Task<HttpResponseMessage> SaveNovatedLeaseAmendedBenefitBudgetDetails([Body] SaveNovatedLeaseBenefitBudgetSpentDetailsRequest request);
        
        /// <summary>
        /// The method name ends in Request while the route does not; only the route string decides
        /// which service operation is called.
        /// </summary>
        [Post("/EmployeeService.svc/REST/Employee/IsEmployeeValidForNovatedLeaseBudgetAmendment")]
        Task<HttpResponseMessage> IsEmployeeValidForNovatedLeaseBudgetAmendmentRequest([Body] IsEmployeeValidForNovatedLeaseBudgetAmendmentRequest request);

        [Post("/EmployeeService.svc/REST/Employee/GetCurrentVehicleNovatedLeaseYear")]
        Task<HttpResponseMessage> GetCurrentVehicleNovatedLeaseYear([Body] GetCurrentVehicleNovatedLeaseYearRequest request);
        #endregion

       
    }
}
