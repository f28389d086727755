using System;

// What the novated-lease calls of the REST EmployeeService answer (IEmployeeServiceApi).
namespace QUALERIO.Mobile.DTOs.NovatedLease
{
    /// <summary>A leased vehicle of the employee (GetVehicleLeases).</summary>
    public class VehicleLease
    {
        public string Registration { get; set; }

        public string Description { get; set; }

        public DateTime LeaseStartDate { get; set; }

        public DateTime LeaseEndDate { get; set; }

        public int TermMonths { get; set; }

        public bool IsActiveLease { get; set; }

        public bool IsFullyMaintained { get; set; }
    }

    /// <summary>The fuel bought in one month (GetFuelExpensesByMonths).</summary>
    public class MonthlyExpense
    {
        public DateTime Month { get; set; }

        public decimal Amount { get; set; }
    }

    /// <summary>A budget of the lease's running costs (fuel, maintenance, registration...), per fortnight or per year, and what was spent on it in the lease year.</summary>
    public class NovatedLeaseBudgetItem
    {
        public string Name { get; set; }

        public NLAmendsBudgetType BudgetType { get; set; }

        public decimal Budget { get; set; }

        public decimal Spent { get; set; }

        /// <summary>Spent per fortnight of the lease year so far (a fortnightly budget); what was spent (an annual one).</summary>
        public decimal AverageSpend { get; set; }

        /// <summary>The new amount asked for and not yet in force, if any.</summary>
        public decimal? PendingBudget { get; set; }
    }

    /// <summary>The lease year the vehicle is in (GetCurrentVehicleNovatedLeaseYear): its number and dates.</summary>
    public class NovatedLeaseYear
    {
        public int Year { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }

    /// <summary>Whether changed budgets were taken (SaveNovatedLeaseAmendedBenefitBudgetDetails), and why not.</summary>
    public class SaveNovatedLeaseBudgetResult
    {
        public bool IsSaved { get; set; }

        public string Message { get; set; }
    }

    /// <summary>An insurance of the vehicle: its policy (GetEmployeeVehicleInsuranceDetails) or a product arranged with the lease (GetEmployeeVMSInsuranceProductDetails).</summary>
    public class VehicleInsurance
    {
        /// <summary>Comprehensive, ExtendedWarranty, Gap, LPI...</summary>
        public string InsuranceType { get; set; }

        public string ProductName { get; set; }

        public string ProviderName { get; set; }

        public string PolicyNumber { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public int TermYears { get; set; }

        public string PhoneNumber { get; set; }
    }
}
