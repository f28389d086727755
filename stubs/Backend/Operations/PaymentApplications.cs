// ClaimService of the stand-in back end: rental and home-loan payment applications, each kept as a payment plan (shown in the payment status) with its documents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public partial class PaymentPlan
    {
        /// <summary>The documents the application came with.</summary>
        public List<SubstantiationItem> Documents { get; set; } = new();
    }

    public partial class ClaimService
    {
        /// <summary>
        /// A lease's rent paid to the landlord or agent: accepted when the package and benefit group are the user's, the
        /// lease has an address, a start, an end not before it and a rent, the payee is a valid bank account or BPAY
        /// biller, a document is attached and the declaration confirmed. The plan pays the rent at its frequency after the
        /// start (as the payment status counts) to the lease's end (or the end of the FBT year, 31 March, when it has none).
        /// </summary>
        public bool CreateRentalPayment(AuthenticatedAccount authAccount, RentalPayment rentalPayment)
        {
            var user = store.Authorise(authAccount);
            var lease = rentalPayment?.RentalAgreement;
            if (lease == null || !lease.IsDeclarationConfirmed || string.IsNullOrWhiteSpace(lease.AddressLineOne) || lease.DateFrom == DateTime.MinValue
                || lease.DateTo != DateTime.MinValue && lease.DateTo < lease.DateFrom || lease.ContractAmount <= 0)
                return false;
            var end = lease.DateTo != DateTime.MinValue ? lease.DateTo : FbtYearEnd(lease.DateFrom);
            return AddPlan(user, rentalPayment.Payment, lease.FrequencyID, lease.DateFrom, end, lease.ContractAmount, decimal.MaxValue, null, rentalPayment.SubstantiationItems);
        }

        /// <summary>
        /// Home-loan repayments paid to the lender, after today to the end of the FBT year, no more than the loan's balance;
        /// accepted on the same terms as a rental payment (a lender named in place of the lease).
        /// </summary>
        public bool CreateHomeLoanPayment(AuthenticatedAccount authAccount, PaymentItem payment, int frequencyID, string loanProvider, decimal currentBalanceOfLoan, List<SubstantiationItem> substantiationItems)
        {
            var user = store.Authorise(authAccount);
            if (string.IsNullOrWhiteSpace(loanProvider) || currentBalanceOfLoan <= 0 || payment == null)
                return false;
            return AddPlan(user, payment, frequencyID, DateTime.Today, FbtYearEnd(DateTime.Today), payment.TotalPayments, currentBalanceOfLoan, loanProvider, substantiationItems);
        }

        static readonly Dictionary<int, string> Frequencies = new() { [2] = "Weekly", [3] = "Fortnightly", [4] = "Monthly" };

        bool AddPlan(User user, PaymentItem payment, int frequencyID, DateTime start, DateTime end, decimal instalment, decimal cap, string payee, List<SubstantiationItem> documents)
        {
            var package = user.Employee?.Packages?.FirstOrDefault(p => p.EmployeeID == payment?.EmployeeID);
            var group = package?.ClaimBenefitGroups?.FirstOrDefault(g => g.ID == payment.BenefitCategoryID);
            var bpay = payment?.PaymentTypeID == 6;
            var payeeValid = bpay
                ? Regex.IsMatch(payment.BillerCode ?? "", @"^\d+$") && !string.IsNullOrWhiteSpace(payment.BillerName) && (payment.BillerReferenceNumber?.Trim().Length ?? 0) is >= 2 and <= 20
                : Regex.IsMatch(payment?.BankBSB ?? "", @"^\d{3}-?\d{3}$") && Regex.IsMatch(payment.BankAccountNumber ?? "", @"^\d{4,10}$") && !string.IsNullOrWhiteSpace(payment.AccountName);
            if (group == null || !payeeValid || instalment <= 0 || !Frequencies.TryGetValue(frequencyID, out var frequency)
                || documents == null || documents.Count == 0 || documents.Any(d => string.IsNullOrEmpty(d.FileName) || string.IsNullOrEmpty(d.FileData)))
                return false;
            var payments = 0;
            for (var date = Next(start, frequency); date <= end; date = Next(date, frequency))
                payments++;
            user.PaymentPlans.Add(new PaymentPlan
            {
                PaymentPlanId = store.NewId(),
                EmployeeID = package.EmployeeID,
                BenefitCategoryId = group.ID,
                BenefitCategory = group.Name,
                PaymentFrequency = frequency,
                Payee = payee ?? (bpay ? payment.BillerName : payment.AccountName),
                Instalment = instalment,
                AmountSubmitted = Math.Min(cap, payments * instalment),
                StartDate = start,
                HoldReason = "",
                Documents = documents,
            });
            return true;
        }

        /// <summary>The 31 March that ends the FBT year the date is in.</summary>
        static DateTime FbtYearEnd(DateTime date) => new DateTime(date.Month > 3 ? date.Year + 1 : date.Year, 3, 31);
    }
}
