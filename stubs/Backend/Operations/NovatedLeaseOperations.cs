// The novated-lease operations of the stand-in back end (EmployeeService): the employee's leased vehicles, their benefits, fuel by month, insurances, running-cost budgets and their amendment, and lease enquiries.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.DTOs.NovatedLease;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    /// <summary>A leased vehicle of an employee (a package), with its budgets, the expenses claimed against them, its insurances and the budget changes asked for.</summary>
    public class LeaseVehicle : VehicleLease
    {
        public int EmployeeId { get; set; }
        public List<LeaseBudget> Budgets { get; set; } = new();
        public List<LeaseExpense> Expenses { get; set; } = new();
        public List<VehicleInsurance> Insurances { get; set; } = new();
        /// <summary>The insurance products arranged with the lease (gap, extended warranty...).</summary>
        public List<VehicleInsurance> InsuranceProducts { get; set; } = new();
        /// <summary>New budget amounts asked for and not yet in force.</summary>
        public List<LeaseBudget> PendingBudgets { get; set; } = new();
    }

    public class LeaseBudget
    {
        public string Name { get; set; }
        public NLAmendsBudgetType BudgetType { get; set; }
        public decimal Amount { get; set; }
    }

    public class LeaseExpense
    {
        public string Name { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
    }

    public partial class EmployeeService
    {
        const string Fuel = "Fuel";

        /// <summary>The employee's vehicle with this registration; any other is not found.</summary>
        LeaseVehicle VehicleOf(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration)
        {
            PackageOf(authAccount, employeeId, employerId);
            return store.Authorise(authAccount).LeaseVehicles.FirstOrDefault(v => v.EmployeeId == employeeId && string.Equals(v.Registration, registration, StringComparison.OrdinalIgnoreCase))
                ?? throw new KeyNotFoundException($"No vehicle {registration} of employee {employeeId}");
        }

        /// <summary>The day the package's figures are current at: the lease's "today".</summary>
        DateTime Today(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            var asAt = PackageOf(authAccount, employeeId, employerId).DataCurrentAsAt.Date;
            return asAt == default ? DateTime.Today : asAt;
        }

        public VehicleLease[] GetVehicleLeases(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            PackageOf(authAccount, employeeId, employerId);
            return store.Authorise(authAccount).LeaseVehicles.Where(v => v.EmployeeId == employeeId).ToArray<VehicleLease>();
        }

        /// <summary>The package's benefits that pay for the vehicle.</summary>
        public Benefit[] GetBenefitsByRego(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration)
            => (PackageOf(authAccount, employeeId, employerId).Benefits ?? new Benefit[0])
                .Where(b => b.Vehicles?.Any(v => string.Equals(v.RegistrationNumber, registration, StringComparison.OrdinalIgnoreCase)) == true).ToArray();

        /// <summary>The fuel bought in each of the last <paramref name="months"/> months, the current month last.</summary>
        public MonthlyExpense[] GetFuelExpensesByMonths(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration, int months)
        {
            var vehicle = VehicleOf(authAccount, employeeId, employerId, registration);
            var today = Today(authAccount, employeeId, employerId);
            var thisMonth = new DateTime(today.Year, today.Month, 1);
            return Enumerable.Range(0, Math.Max(months, 0)).Select(i => thisMonth.AddMonths(i - months + 1)).Select(month => new MonthlyExpense
            {
                Month = month,
                Amount = vehicle.Expenses.Where(e => e.Name == Fuel && e.Date >= month && e.Date < month.AddMonths(1) && e.Date <= today).Sum(e => e.Amount)
            }).ToArray();
        }

        public VehicleInsurance[] GetEmployeeVehicleInsuranceDetails(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration)
            => VehicleOf(authAccount, employeeId, employerId, registration).Insurances.ToArray();

        public VehicleInsurance[] GetEmployeeVMSInsuranceProductDetails(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration)
            => VehicleOf(authAccount, employeeId, employerId, registration).InsuranceProducts.ToArray();

        /// <summary>The lease year that today falls in, counted from the lease's start.</summary>
        public NovatedLeaseYear GetCurrentVehicleNovatedLeaseYear(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration)
            => LeaseYear(VehicleOf(authAccount, employeeId, employerId, registration), Today(authAccount, employeeId, employerId));

        static NovatedLeaseYear LeaseYear(LeaseVehicle vehicle, DateTime today)
        {
            var year = 1;
            while (vehicle.LeaseStartDate.Date.AddYears(year) <= today)
                year++;
            var start = vehicle.LeaseStartDate.Date.AddYears(year - 1);
            return new NovatedLeaseYear { Year = year, StartDate = start, EndDate = start.AddYears(1).AddDays(-1) };
        }

        /// <summary>
        /// Each budget with what was spent on it in the lease year so far; a fortnightly budget's average is that spend
        /// over the fortnights of the year begun so far.
        /// </summary>
        public NovatedLeaseBudgetItem[] GetNovatedLeaseBenefitBudgetSpentDetails(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration)
        {
            var vehicle = VehicleOf(authAccount, employeeId, employerId, registration);
            var today = Today(authAccount, employeeId, employerId);
            var year = LeaseYear(vehicle, today);
            var fortnights = (today - year.StartDate).Days / 14 + 1;
            return vehicle.Budgets.Select(b =>
            {
                var spent = vehicle.Expenses.Where(e => e.Name == b.Name && e.Date >= year.StartDate && e.Date <= today).Sum(e => e.Amount);
                return new NovatedLeaseBudgetItem
                {
                    Name = b.Name, BudgetType = b.BudgetType, Budget = b.Amount, Spent = spent,
                    AverageSpend = b.BudgetType == NLAmendsBudgetType.Fortnight ? Math.Round(spent / fortnights, 2) : spent,
                    PendingBudget = vehicle.PendingBudgets.LastOrDefault(p => p.Name == b.Name)?.Amount
                };
            }).ToArray();
        }

        /// <summary>A vehicle's budgets can be changed while its lease is active and no change asked for is still pending.</summary>
        public bool IsEmployeeValidForNovatedLeaseBudgetAmendment(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration)
        {
            var vehicle = VehicleOf(authAccount, employeeId, employerId, registration);
            return vehicle.IsActiveLease && vehicle.PendingBudgets.Count == 0;
        }

        /// <summary>
        /// Takes new amounts for the vehicle's budgets, pending until they come into force, when the employee may change
        /// them and each is one of its budgets, not below nothing and not above the most its kind of budget (fortnightly
        /// or annual) may be (the NovatedLeaseAmends content).
        /// </summary>
        public SaveNovatedLeaseBudgetResult SaveNovatedLeaseAmendedBenefitBudgetDetails(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration, NovatedLeaseBudgetItem[] budgets)
        {
            var vehicle = VehicleOf(authAccount, employeeId, employerId, registration);
            if (!IsEmployeeValidForNovatedLeaseBudgetAmendment(authAccount, employeeId, employerId, registration))
                return Refused("The budgets of this vehicle can't be changed now.");
            if (budgets == null || budgets.Length == 0)
                return Refused("No budget was changed.");
            var changes = new List<LeaseBudget>();
            foreach (var change in budgets)
            {
                var budget = vehicle.Budgets.FirstOrDefault(b => b.Name == change.Name);
                if (budget == null)
                    return Refused($"The vehicle has no {change.Name} budget.");
                var fortnightly = budget.BudgetType == NLAmendsBudgetType.Fortnight;
                var max = MaxAmount(fortnightly ? "FortnightlyBudgetMaxAmount" : "AnnualBudgetMaxAmount");
                if (change.Budget < 0 || change.Budget > max)
                    return Refused($"The {budget.Name} budget must be from $0.00 to {max:$#,##0.00} a {(fortnightly ? "fortnight" : "year")}.");
                changes.Add(new LeaseBudget { Name = budget.Name, BudgetType = budget.BudgetType, Amount = change.Budget });
            }
            vehicle.PendingBudgets.AddRange(changes);
            return new SaveNovatedLeaseBudgetResult { IsSaved = true };
        }

        static SaveNovatedLeaseBudgetResult Refused(string message) => new SaveNovatedLeaseBudgetResult { IsSaved = false, Message = message };

        decimal MaxAmount(string key)
            => store.State.Content.TryGetValue("NovatedLeaseAmends", out var section) && section.TryGetValue(key, out var text)
                && decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var max) ? max : decimal.MaxValue;

        /// <summary>Keeps an enquiry when its vehicle (if any) is the employee's and it carries the contact detail it asks to be contacted by.</summary>
        public bool SaveNovatedLeaseEnquiry(AuthenticatedAccount authAccount, int employeeId, int employerId, string registration, NovatedLeaseEnquiryOptions enquiryOption,
            DataType dataType, string contactPreference, string preferredTime, string phoneNumber, string emailAddress)
        {
            if (!string.IsNullOrEmpty(registration))
                VehicleOf(authAccount, employeeId, employerId, registration);
            else
                PackageOf(authAccount, employeeId, employerId);
            if (!Enum.IsDefined(enquiryOption) || string.IsNullOrWhiteSpace(contactPreference == "Email" ? emailAddress : phoneNumber))
                return false;
            store.Authorise(authAccount).LeaseEnquiries.Add(new JsonObject
            {
                ["Id"] = store.NewId(), ["EmployeeId"] = employeeId, ["EmployerId"] = employerId, ["Registration"] = registration,
                ["EnquiryOption"] = enquiryOption.ToString(), ["DataType"] = dataType.ToString(), ["ContactPreference"] = contactPreference,
                ["PreferredTime"] = preferredTime, ["PhoneNumber"] = phoneNumber, ["EmailAddress"] = emailAddress, ["SubmittedOn"] = DateTime.Now
            });
            return true;
        }
    }
}
