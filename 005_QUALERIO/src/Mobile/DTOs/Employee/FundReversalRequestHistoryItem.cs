using System;

namespace QUALERIO.Mobile.DTOs.Employee
{
    /// <summary>A request to return funds (GetEmployeeFundReversalRequestsHistory); it may be deleted until it is reported to payroll.</summary>
    public class FundReversalRequestHistoryItem
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public decimal Amount { get; set; }

        public string PayrollNumber { get; set; }

        public FundReversalType FundReversalType { get; set; }

        public DateTime DateRequested { get; set; }

        public DateTime? DateReported { get; set; }

        public bool IsAllowedForDeletion { get; set; }
    }
}
