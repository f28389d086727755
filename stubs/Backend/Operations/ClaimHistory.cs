// ClaimService of the stand-in back end: claims history, a claim's progress and the payment status, computed from the user's stored claims and payment plans.
using System;
using System.Collections.Generic;
using System.Linq;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    /// <summary>A regular payment to a payee out of a benefit category (rent, a mortgage), with the payments made so far.</summary>
    public partial class PaymentPlan
    {
        public int PaymentPlanId { get; set; }
        public int EmployeeID { get; set; }
        public int BenefitCategoryId { get; set; }
        public string BenefitCategory { get; set; }
        public string PaymentFrequency { get; set; }
        public string Payee { get; set; }
        /// <summary>Each payment's amount.</summary>
        public decimal Instalment { get; set; }
        public decimal AmountSubmitted { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>Why the payments are held; empty while they run.</summary>
        public string HoldReason { get; set; }
        public List<ClaimPaymentDetails> Payments { get; set; } = new();
    }

    public partial class ClaimService
    {
        /// <summary>The user's claims, newest first (the REST form takes the same two members in its body).</summary>
        public ClaimStatusDetails[] GetClaimsHistory(AuthenticatedAccount authAccount, ClaimHistoryData data)
            => store.Authorise(authAccount).Claims.OrderByDescending(c => c.SubmissionDate).ToArray();

        /// <summary>
        /// Where one of the user's claims is: a claim still being sent is as its submission stands (pending its images, or
        /// failed); a sent one is processing until it is paid in full or closed. Null for a claim that isn't theirs.
        /// </summary>
        public ClaimProgressResult GetClaimProgress(AuthenticatedAccount account, int claimID)
        {
            var user = store.Authorise(account);
            var claim = user.Claims.FirstOrDefault(c => c.ClaimId == claimID);
            if (claim == null)
            {
                var sending = store.State.SubmittedClaims.FirstOrDefault(c => c.AccountID == user.AccountID && c.Claim.ClaimID == claimID);
                return sending == null ? null : new ClaimProgressResult { ClaimID = claimID, Status = sending.Status };
            }
            var done = claim.Status == "Paid in full" || claim.Status == "Closed";
            return new ClaimProgressResult { ClaimID = claimID, Status = done ? ClaimStatus.Processed : ClaimStatus.Processing };
        }

        /// <summary>What is still to be paid per benefit category, over the plans of the employee's package.</summary>
        public PaymentStatusSummary[] GetPaymentStatusSummary(AuthenticatedAccount authAccount, int employeeId, SystemType packageSourceType)
            => Plans(authAccount, employeeId, packageSourceType)
                .GroupBy(p => (p.BenefitCategoryId, p.BenefitCategory))
                .Select(g => new PaymentStatusSummary { BenefitCategoryId = g.Key.BenefitCategoryId, BenefitCategory = g.Key.BenefitCategory, AmountToBePaid = g.Sum(ToBePaid) })
                .ToArray();

        /// <summary>The plans of one benefit category, each with its payments to date, the next payment and its status.</summary>
        public PaymentStatusDetail[] GetPaymentStatusDetails(AuthenticatedAccount authAccount, int employeeId, SystemType packageSourceType, int benefitCategoryId)
        {
            var claims = store.Authorise(authAccount).Claims;
            return Plans(authAccount, employeeId, packageSourceType).Where(p => p.BenefitCategoryId == benefitCategoryId).Select(p =>
            {
                var toBePaid = ToBePaid(p);
                var last = p.Payments.Count > 0 ? p.Payments.Max(x => x.PaymentDate) : p.StartDate;
                return new PaymentStatusDetail
                {
                    PaymentPlanId = p.PaymentPlanId,
                    BenefitCategoryId = p.BenefitCategoryId,
                    BenefitCategory = p.BenefitCategory,
                    PaymentFrequency = p.PaymentFrequency,
                    AmountToBePaid = toBePaid,
                    NextPaymentDate = toBePaid > 0 && string.IsNullOrEmpty(p.HoldReason) ? Next(last, p.PaymentFrequency).ToString("dd/MM/yyyy") : "",
                    Payee = p.Payee,
                    AmountSubmitted = p.AmountSubmitted,
                    AmountPaidToDate = p.Payments.Sum(x => x.PaidAmount),
                    Status = toBePaid <= 0 ? "Paid in full" : string.IsNullOrEmpty(p.HoldReason) ? "Active" : "On hold",
                    HoldReason = p.HoldReason ?? "",
                    TotalClaimsAmount = claims.Where(c => c.BenefitName == p.BenefitCategory).Sum(c => c.TotalClaimAmount),
                    IsPaymentPlanEnding = toBePaid > 0 && toBePaid <= p.Instalment,
                };
            }).ToArray();
        }

        /// <summary>The user's plans for the package of this employee id and source type (none when the package isn't theirs).</summary>
        IEnumerable<PaymentPlan> Plans(AuthenticatedAccount authAccount, int employeeId, SystemType packageSourceType)
        {
            var user = store.Authorise(authAccount);
            var package = user.Employee?.Packages?.FirstOrDefault(p => p.EmployeeID == employeeId && p.SourceType == packageSourceType);
            return package == null ? Enumerable.Empty<PaymentPlan>() : user.PaymentPlans.Where(p => p.EmployeeID == employeeId);
        }

        static decimal ToBePaid(PaymentPlan plan) => Math.Max(0, plan.AmountSubmitted - plan.Payments.Sum(x => x.PaidAmount));

        static DateTime Next(DateTime last, string frequency) => frequency switch
        {
            "Weekly" => last.AddDays(7),
            "Fortnightly" => last.AddDays(14),
            "Quarterly" => last.AddMonths(3),
            _ => last.AddMonths(1),
        };
    }
}
