// The dashboard's operations of the stand-in back end: the primary account, surplus funds and benefit summary of a package (EmployeeService), its regular benefit accounts and reportable FBT (SecurityService), and the wallet service's account.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using QUALERIO.Mobile.DTOs.Dashboard;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public partial class EmployeeService
    {
        /// <summary>The package (an employee of an employer) of the signed-in user; any other is not found.</summary>
        Package PackageOf(AuthenticatedAccount authAccount, int employeeId, int employerId)
            => store.Authorise(authAccount).Employee?.Packages?.FirstOrDefault(p => p.EmployeeID == employeeId && p.Employer?.ID == employerId)
                ?? throw new KeyNotFoundException($"No package of employee {employeeId} with employer {employerId}");

        /// <summary>The package's card account, else its first account.</summary>
        public Account GetPrimaryEmployeeAccount(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            var accounts = PackageOf(authAccount, employeeId, employerId).Accounts ?? new Account[0];
            return accounts.FirstOrDefault(a => a.IsCard) ?? accounts.FirstOrDefault() ?? throw new KeyNotFoundException("The package has no account");
        }

        public SurplusFundDetails GetSurplusFundDetails(AuthenticatedAccount authAccount, int employeeId, int employerId)
        {
            var package = PackageOf(authAccount, employeeId, employerId);
            var fees = store.Authorise(authAccount).SurplusFundFees.FirstOrDefault(f => (int?)f["EmployeeId"] == employeeId);
            return new SurplusFundDetails
            {
                UnallocatedBalance = package.SurplusFundsAmount,
                AdministrationFee = (decimal?)fees?["AdministrationFee"] ?? 0,
                WalletFee = (decimal?)fees?["WalletFee"] ?? 0
            };
        }

        /// <summary>The benefit's figures and the regular payments made from it (the user's regular benefit bank accounts for it).</summary>
        public BenefitSummaryDetails GetBenefitSummary(AuthenticatedAccount authAccount, int employeeId, int employerId, int benefitId)
        {
            var benefit = PackageOf(authAccount, employeeId, employerId).Benefits?.FirstOrDefault(b => b.ID == benefitId)
                ?? throw new KeyNotFoundException($"No benefit {benefitId}");
            return new BenefitSummaryDetails
            {
                BenefitId = benefit.ID, BenefitName = benefit.Name, Balance = benefit.Balance, BudgetAmount = benefit.BudgetAmount,
                PendingTransfersAmount = benefit.PendingTransfersAmount, PaymentCycle = benefit.PaymentCycle,
                RegularPayments = SecurityService.RegularAccounts(store.Authorise(authAccount), employeeId, benefitId).ToArray()
            };
        }
    }

    public partial class SecurityService
    {
        /// <summary>The user's regular benefit bank accounts of an employee's benefit, as the regular payments they make.</summary>
        internal static IEnumerable<RegularBenefitAccount> RegularAccounts(User user, int employeeId, int benefitId)
            => user.BankAccounts.Where(b => b.EmployeeId == employeeId && b.BenefitId == benefitId).Select(b => new RegularBenefitAccount
            {
                BenefitId = b.BenefitId, AccountName = b.AccountName, AccountNumber = b.AccountNumber, AccountBsb = b.AccountBsb,
                AnnualPaymentAmount = b.AnnualBudget, PaymentAmount = b.PaymentAmount, PaymentFrequency = b.PaymentCycle,
                PaymentFrequencyId = b.PaymentFrequencyId, PaymentInstructionId = b.PaymentInstructionId, PaymentTypeId = b.PaymentTypeId,
                PayeeId = b.PayeeID, NextPayDate = b.NextPayDate, SourceType = b.SourceType,
                // A benefit whose regular bank account has been failed (status 3) is being terminated on its next pay date.
                TerminationDate = b.RegularBenefitBankAccountStatusId == 3 ? b.NextPayDate : (DateTime?)null,
                IsInValidTerminationDate = b.RegularBenefitBankAccountStatusId == 3
            });

        public RegularBenefitAccount[] GetRegularBenefitAccounts(AuthenticatedAccount authAccount, BenefitDetails details)
            => GetRegularMultipleBenefitAccounts(authAccount, details == null ? new BenefitDetails[0] : new[] { details });

        public RegularBenefitAccount[] GetRegularMultipleBenefitAccounts(AuthenticatedAccount authAccount, BenefitDetails[] benefitList)
        {
            var user = store.Authorise(authAccount);
            return (benefitList ?? new BenefitDetails[0]).SelectMany(d => RegularAccounts(user, d.EmployeeId, d.BenefitId)).ToArray();
        }

        /// <summary>The employee's reportable fringe benefits by FBT year, newest first.</summary>
        public ReportableFbtEntry[] GetReportableFbtEntries(AuthenticatedAccount authAccount, ReportableFbtDetails details)
            => store.Authorise(authAccount).ReportableFbt.Where(e => (int?)e["EmployeeId"] == details?.EmployeeId)
                .Select(e => new ReportableFbtEntry { FbtYear = (string)e["FbtYear"], FbtAmount = (decimal?)e["FbtAmount"] ?? 0 })
                .OrderByDescending(e => e.FbtYear).ToArray();
    }

    public partial class BackendHost
    {
        /// <summary>
        /// The wallet service (GET .../Accounts/{employee id}M with the user's token as "Bearer"): the card's balance, the sum
        /// of the employee's benefits that have a card (ExternalAccountId), and those benefits. Null when the path is not the wallet's.
        /// </summary>
        Task Wallet(HttpContext ctx, string path)
        {
            var segments = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length < 2 || !segments[^2].Equals("Accounts", StringComparison.OrdinalIgnoreCase) || !HttpMethods.IsGet(ctx.Request.Method))
                return null;
            var token = ctx.Request.Headers["Authorization"].ToString();
            token = token.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? token[7..] : token;
            lock (Store.Lock)
            {
                var user = Store.UserOfToken(token, "mss") ?? Store.UserOfToken(token, "b2c");
                if (user == null)
                    return Reply(ctx, 401, "application/json", JsonSerializer.Serialize("Unauthorized"));
                var id = segments[^1].TrimEnd('M', 'm');
                var benefits = (user.Employee?.Packages ?? new Package[0]).Where(p => p.EmployeeID.ToString() == id)
                    .SelectMany(p => (p.Benefits ?? new Benefit[0]).Where(b => !string.IsNullOrEmpty(b.ExternalAccountId))
                        .Select(b => new WalletAccountBenefit { BenefitName = b.Name, EmployerName = p.Employer?.Name, Balance = b.Balance })).ToArray();
                if (benefits.Length == 0)
                    return Reply(ctx, 404, "text/plain", $"No wallet account {segments[^1]}");
                var account = new WalletAccount { Balance = benefits.Sum(b => b.Balance), Benefits = benefits };
                return Reply(ctx, 200, "application/json; charset=utf-8", JsonSerializer.Serialize(account, Json.Wire));
            }
        }
    }
}
