// The cap tracker's operations of the stand-in back end (EmployeeService): a package's FBT caps and their use (the user's CapDetails), its eligibility for putting deductions on hold, its pre-tax deductions, and the hold itself.
using System;
using System.Linq;
using System.Text.Json;
using QUALERIO.Mobile.DTOs.CapTracker;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public partial class EmployeeService
    {
        EmployeeCapDetails CapDetailsOf(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            PackageOf(authAccount, employeeId, employerId);
            return store.Authorise(authAccount).CapDetails?.Deserialize<EmployeeCapDetails>(Json.Options)
                ?? throw new InvalidOperationException($"Employee {employeeId} has no FBT caps");
        }

        public EmployeeCapDetails GetEmployeeCapDetails(AuthenticatedAccount authAccount, int employeeId, int employerId)
            => CapDetailsOf(authAccount, employeeId, employerId);

        public EmployeeCap GetEmployeeCap(AuthenticatedAccount authAccount, int employeeId, int employerId)
            => new EmployeeCap
            {
                IsTempSuspended = PackageOf(authAccount, employeeId, employerId).IsTempSuspended,
                NextFbtYearStartDate = CapDetailsOf(authAccount, employeeId, employerId).NextFbtYearStartDate
            };

        /// <summary>The employee's employer takes part in temporary suspension (the user's CapDetails) and the deductions are not on hold yet.</summary>
        public bool IsEmployeeEligibleForTemporaryCapSuspension(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            var package = PackageOf(authAccount, employeeId, employerId);
            CapDetailsOf(authAccount, employeeId, employerId);
            return (bool?)store.Authorise(authAccount).CapDetails["IsEligibleForTemporaryCapSuspension"] == true && !package.IsTempSuspended;
        }

        /// <summary>Deductions on hold resume with the first pay cycle of the next FBT year, once its funds have cleared.</summary>
        public DateTime GetFutureFundsClearedDate(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            var start = CapDetailsOf(authAccount, employeeId, employerId).NextFbtYearStartDate;
            var cycle = PackageOf(authAccount, employeeId, employerId).Benefits?.FirstOrDefault()?.PaymentCycle;
            return cycle == "Weekly" ? start.AddDays(7) : cycle == "Monthly" ? start.AddMonths(1) : start.AddDays(14);
        }

        /// <summary>
        /// The deduction each pay now (the benefits' annual budgets spread over the pay cycles of a year), and the one while
        /// deductions are on hold (the package's NewPreTaxContribution).
        /// </summary>
        public EmployeePreTaxContributions GetEmployeePreTaxContributions(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            var package = PackageOf(authAccount, employeeId, employerId);
            var active = (package.Benefits ?? new Benefit[0]).Sum(b => b.BudgetAmount / (b.PaymentCycle == "Weekly" ? 52 : b.PaymentCycle == "Monthly" ? 12 : 26));
            return new EmployeePreTaxContributions { ActivePreTaxContribution = Math.Round(active, 2), NewPreTaxContribution = package.NewPreTaxContribution };
        }

        /// <summary>Puts the deductions on hold (or lifts the hold); a hold only for an eligible employee.</summary>
        public bool SaveEmployeeCapDetail(AuthenticatedAccount authAccount, int employeeId, int employerId, bool isTempSuspended)
        {
            if (isTempSuspended && !IsEmployeeEligibleForTemporaryCapSuspension(authAccount, employeeId, employerId))
                throw new InvalidOperationException($"Employee {employeeId} can't put deductions on hold");
            PackageOf(authAccount, employeeId, employerId).IsTempSuspended = isTempSuspended;
            return true;
        }
    }
}
