// The funds-reversal operations of the stand-in back end (EmployeeService): the employee's payroll numbers, and the requests to return funds to payroll or superannuation (made, listed, deleted until reported).
using System;
using System.Collections.Generic;
using System.Linq;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public partial class EmployeeService
    {
        public string[] GetEmployeePayrollNumbers(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            PackageOf(authAccount, employeeId, employerId);
            return store.Authorise(authAccount).PayrollNumbers.ToArray();
        }

        /// <summary>The employee's requests, newest first; one not yet reported to payroll may still be deleted.</summary>
        public FundReversalRequestHistoryItem[] GetEmployeeFundReversalRequestsHistory(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            PackageOf(authAccount, employeeId, employerId);
            var requests = store.Authorise(authAccount).FundReversals.Where(r => r.EmployeeId == employeeId).OrderByDescending(r => r.DateRequested).ToArray();
            foreach (var request in requests)
                request.IsAllowedForDeletion = request.DateReported == null;
            return requests;
        }

        /// <summary>
        /// A lump sum of the primary account's funds available for reversal, to one of the user's payroll numbers (to super
        /// only when the package has super set up); the amount is taken from what is available until the request is deleted.
        /// </summary>
        public FundReversalRequestHistoryItem AddFundReversal(AddFundReversalRequest request)
        {
            var package = PackageOf(request.AuthAccount, request.EmployeeId, request.EmployerId);
            var account = GetPrimaryEmployeeAccount(request.AuthAccount, request.EmployeeId, request.EmployerId);
            var user = store.Authorise(request.AuthAccount);
            if (request.Amount <= 0 || request.Amount > account.FundsReversal)
                throw new InvalidOperationException($"The amount must be more than nothing and at most {account.FundsReversal}");
            if (!user.PayrollNumbers.Contains(request.PayrollNumber))
                throw new InvalidOperationException($"No payroll number {request.PayrollNumber}");
            if (request.FundReversalType == FundReversalType.Super && !package.IsSuperConfigured)
                throw new InvalidOperationException("The package has no super set up");
            var added = new FundReversalRequestHistoryItem
            {
                Id = store.NewId(), EmployeeId = request.EmployeeId, Amount = request.Amount, PayrollNumber = request.PayrollNumber,
                FundReversalType = request.FundReversalType, DateRequested = DateTime.Now, IsAllowedForDeletion = true
            };
            user.FundReversals.Add(added);
            account.FundsReversal -= request.Amount;
            account.Available -= request.Amount;
            return added;
        }

        public bool DeleteFundReversal(DeleteFundReversalRequest request)
        {
            var user = store.Authorise(request.AuthAccount);
            var account = GetPrimaryEmployeeAccount(request.AuthAccount, request.EmployeeId, request.EmployerId);
            var found = user.FundReversals.FirstOrDefault(r => r.Id == request.FundReversalId && r.EmployeeId == request.EmployeeId)
                ?? throw new KeyNotFoundException($"No request {request.FundReversalId}");
            if (found.DateReported != null)
                throw new InvalidOperationException($"Request {found.Id} has been reported to payroll");
            user.FundReversals.Remove(found);
            account.FundsReversal += found.Amount;
            account.Available += found.Amount;
            return true;
        }
    }
}
