/*
 * Holds one regular-payment benefit account as the back end sends it, plus read-only text for its
 * panel. The static helpers Mask, FormatBsb and Format are public, so other code can show a BSB
 * and an account number the same way.
 */
using System;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.Entities
{
    /// <summary>A benefit paid regularly into a bank account, with the texts its panel shows.</summary>
    public class RegularBenefitAccountDetails
    {
        public int RegularBankAccountId { get; set; }
        public int BenefitId { get; set; }
        public int EmployeeId { get; set; }
        public string BenefitName { get; set; }
        public string AccountName { get; set; }
        public string AccountNo { get; set; }
        public string Bsb { get; set; }
        public decimal AnnualBudget { get; set; }
        public decimal PayCycleAmount { get; set; }
        public string PaymentCycle { get; set; }
        public DateTime? TerminationDate { get; set; }
        public bool IsInValidTerminationDate { get; set; }
        public bool AllowEdit { get; set; }
        public bool IsReimbursementAccount { get; set; }
        public bool? IsUseReimbursementBankDetails { get; set; }
        public SystemType SourceType { get; set; }

        /// <summary>
        /// The dollar sign is literal and N2 follows the current culture, so 1234.5 reads
        /// "$1,234.50" where commas group thousands.
        /// </summary>
        public string AnnualBudgetFormated => $"${AnnualBudget:N2}";

        /// <summary>
        /// TrimEnd drops the space left when PaymentCycle is null or empty: 50 with "Fortnightly"
        /// gives "$50.00 Fortnightly", and 50 with null gives "$50.00".
        /// </summary>
        public string PayCycleAmountFormated => $"${PayCycleAmount:N2} {PaymentCycle}".TrimEnd();

        /// <summary>
        /// A null account number, or one of three characters or fewer, comes back unchanged, so a
        /// short number is shown in full.
        /// </summary>
        public string MaskedAccountNo => Mask(AccountNo);

        /// <summary>
        /// Only a six-character BSB gets the dash; any other value, null included, is returned as
        /// it is.
        /// </summary>
        public string FormattedBsb => FormatBsb(Bsb);

        /// <summary>All but the last three digits hidden, e.g. "XXXXX678".</summary>
        public static string Mask(string accountNo) => accountNo == null || accountNo.Length <= 3 ? accountNo : new string('X', accountNo.Length - 3) + accountNo.Substring(accountNo.Length - 3);

        /// <summary>"062000" as "062-000".</summary>
        public static string FormatBsb(string bsb) => bsb != null && bsb.Length == 6 ? bsb.Insert(3, "-") : bsb;

        /// <summary>A bank account as one line, e.g. "062-000 XXXXX678".</summary>
        public static string Format(string bsb, string accountNo) => $"{FormatBsb(bsb)} {Mask(accountNo)}".Trim();
    }
}
