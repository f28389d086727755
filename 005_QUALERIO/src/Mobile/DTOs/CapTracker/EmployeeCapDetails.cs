using System;

namespace QUALERIO.Mobile.DTOs.CapTracker
{
    /// <summary>What GetEmployeeCapDetails answers: the FBT year and the package's use of its living-expense and meal-entertainment caps.</summary>
    public class EmployeeCapDetails
    {
        public DateTime FbtYearStartDate { get; set; }

        public DateTime NextFbtYearStartDate { get; set; }

        public decimal LivingExpensesCap { get; set; }

        public decimal LivingExpensesUsed { get; set; }

        public decimal MealEntertainmentCap { get; set; }

        public decimal MealEntertainmentUsed { get; set; }
    }

    /// <summary>What GetEmployeeCap answers: whether the package's deductions are on hold, and when the caps reset.</summary>
    public class EmployeeCap
    {
        public bool IsTempSuspended { get; set; }

        public DateTime NextFbtYearStartDate { get; set; }
    }

    /// <summary>What GetEmployeePreTaxContributions answers: the deduction each pay now, and the one while deductions are on hold.</summary>
    public class EmployeePreTaxContributions
    {
        public decimal ActivePreTaxContribution { get; set; }

        public decimal NewPreTaxContribution { get; set; }
    }
}
