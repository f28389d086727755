using QUALERIO.RexxOnline.Mobile.Entities;

// The bodies the REST EmployeeService calls post (IEmployeeServiceApi): each carries the operation's parameters under
// their names (the back end matches them case-insensitively). The bodies of the calls no job makes yet are empty; the
// job that makes a call gives its body the parameters it sends.
namespace QUALERIO.Mobile.DTOs.Employee
{
    /// <summary>The signed-in account and the employee (of one employer) a call is about.</summary>
    public class EmployeeRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public int EmployeeId { get; set; }
        public int EmployerId { get; set; }
    }

    public class GetPrimaryEmployeeAccountRequest : EmployeeRequest
    {
    }

    public class GetSurplusFundDetailsRequest : EmployeeRequest
    {
    }

    public class GetBenefitSummaryRequest : EmployeeRequest
    {
        public int BenefitId { get; set; }
    }

    public class GetBenefitsRequest { }
    public class GetAccountDetailsRequest { }
    public class GetFuelExpensesByMonthsRequest : VehicleBenefitRequest { public int Months { get; set; } }
    public class GetVehicleLeasesRequest : EmployeeRequest { }
    /// <summary>A call about one of the employee's leased vehicles (the novated-lease calls' bodies derive from it).</summary>
    public class VehicleBenefitRequest : EmployeeRequest { public string Registration { get; set; } }
    public class GetEmployeeVMSInsuranceProductDetailsRequest : VehicleBenefitRequest { }
    /// <summary>A lump sum returned from the package to payroll (taxed as wages) or to superannuation.</summary>
    public class AddFundReversalRequest : EmployeeRequest
    {
        public decimal Amount { get; set; }
        public string PayrollNumber { get; set; }
        public FundReversalType FundReversalType { get; set; }
        public FundReversalPaymentType PaymentType { get; set; } = FundReversalPaymentType.LumpSum;
        public FundReversalActionType ActionType { get; set; } = FundReversalActionType.Add;
    }

    public class DeleteFundReversalRequest : EmployeeRequest
    {
        public int FundReversalId { get; set; }
        public FundReversalActionType ActionType { get; set; } = FundReversalActionType.Delete;
    }

    public class GetEmployeeFundReversalRequestHistoryRequest : EmployeeRequest
    {
    }

    public class GetEmployeePayrollNumbersRequest : EmployeeRequest
    {
    }
    public class SaveNovatedLeaseEnquiryRequest : VehicleBenefitRequest
    {
        public NovatedLeaseEnquiryOptions EnquiryOption { get; set; }
        public DataType DataType { get; set; }
        public string ContactPreference { get; set; }
        public string PreferredTime { get; set; }
        public string PhoneNumber { get; set; }
        public string EmailAddress { get; set; }
    }
    public class GetEmployeeVehicleInsuranceDetailsRequest : VehicleBenefitRequest { }
}

namespace QUALERIO.Mobile.DTOs.Transactions
{
    public class GetTransactionRequest { }
}

namespace QUALERIO.Mobile.DTOs.Profile
{
    public class EmployeeBenefitBankAccountsRequest { }
}

namespace QUALERIO.Mobile.DTOs.CapTracker
{
    public class GetEmployeeCapDetailsRequest : Employee.EmployeeRequest
    {
    }

    public class GetEmployeeAtCapDetailsRequest : Employee.EmployeeRequest
    {
    }

    /// <summary>Puts the package's deductions on hold (IsTempSuspended) until the next FBT year.</summary>
    public class SaveEmployeeAtCapDetailsRequest : Employee.EmployeeRequest
    {
        public bool IsTempSuspended { get; set; }
    }

    public class GetEmployeeCapRequest : Employee.EmployeeRequest
    {
    }
}

namespace QUALERIO.Mobile.DTOs.NovatedLease
{
    public class GetNovatedLeaseBenefitBudgetSpentDetailsRequest : Employee.VehicleBenefitRequest { }
    public class SaveNovatedLeaseBenefitBudgetSpentDetailsRequest : Employee.VehicleBenefitRequest
    {
        /// <summary>The budgets the employee changed, with their new amounts.</summary>
        public NovatedLeaseBudgetItem[] Budgets { get; set; }
    }
    public class IsEmployeeValidForNovatedLeaseBudgetAmendmentRequest : Employee.VehicleBenefitRequest { }
    public class GetCurrentVehicleNovatedLeaseYearRequest : Employee.VehicleBenefitRequest { }
}
