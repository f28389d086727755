/*
 * Supplies the cap tracker's text and a few settings as static string properties. Each one is
 * fetched anew from CMS.GetValue on every read, using the section "CapTracker" and the property's
 * own name as the key. Nothing is cached here, so a changed value is seen on the next access.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class CapTracker
    {
        private const string SectionName = "CapTracker";

        /// <summary>
        /// nameof ties the key to the property name, so renaming a property changes which key is
        /// looked up and the stored entry must be renamed with it.
        /// </summary>
        public static string FBTLivingExpenseCapTitle => CMS.GetValue(SectionName, nameof(FBTLivingExpenseCapTitle));

        public static string MealEntertainmentCapTitle => CMS.GetValue(SectionName, nameof(MealEntertainmentCapTitle));

        public static string CapTrackerHeaderText => CMS.GetValue(SectionName, nameof(CapTrackerHeaderText));

        public static string CapTrackerGSTDescriptionText => CMS.GetValue(SectionName, nameof(CapTrackerGSTDescriptionText));

        public static string CapTrackerRemoteAreaDescriptionText => CMS.GetValue(SectionName, nameof(CapTrackerRemoteAreaDescriptionText));

        // Deductions on Hold
        public static string PutFBTOnHoldQuestionText => CMS.GetValue(SectionName, nameof(PutFBTOnHoldQuestionText));

        public static string MaxLimitForCurrentFBTYearReachedText => CMS.GetValue(SectionName, nameof(MaxLimitForCurrentFBTYearReachedText));

        public static string PutDeductionsOnHold => CMS.GetValue(SectionName, nameof(PutDeductionsOnHold));

        public static string CapLimitResetDateText => CMS.GetValue(SectionName, nameof(CapLimitResetDateText));

        public static string SubmitPutDeductionsOnHoldDisclaimerText => CMS.GetValue(SectionName, nameof(SubmitPutDeductionsOnHoldDisclaimerText));

        public static string NewDeductionAmountText => CMS.GetValue(SectionName, nameof(NewDeductionAmountText));

        public static string DeductionAmountWhenResumedText => CMS.GetValue(SectionName, nameof(DeductionAmountWhenResumedText));

        public static string AmountOnNextApplicablePayCycleText => CMS.GetValue(SectionName, nameof(AmountOnNextApplicablePayCycleText));

        public static string PutDeductionsOnHoldSupportText => CMS.GetValue(SectionName, nameof(PutDeductionsOnHoldSupportText));

        public static string ReturnFundsToPayrollQuestionText => CMS.GetValue(SectionName, nameof(ReturnFundsToPayrollQuestionText));

        public static string ReturnFundsToPayrollButtonText => CMS.GetValue(SectionName, nameof(ReturnFundsToPayrollButtonText));

        public static string PutOnHoldInfoBlurbText => CMS.GetValue(SectionName, nameof(PutOnHoldInfoBlurbText));

        /// <summary>
        /// Despite the name, this comes back as a string; converting it to a number of minutes, and
        /// handling a missing or non-numeric value, is left to the caller.
        /// </summary>
        public static string IsEmployeeFbtCapTempSuspendedCacheExpiryMinutes => CMS.GetValue(SectionName, nameof(IsEmployeeFbtCapTempSuspendedCacheExpiryMinutes));

        /// <summary>
        /// The start and end dates come back as raw strings, and the format value two properties
        /// below is also a string from the same section; nothing here parses or validates them.
        /// </summary>
        public static string PutDeductionsOnHoldUnavailableStartDate => CMS.GetValue(SectionName, nameof(PutDeductionsOnHoldUnavailableStartDate));

        public static string PutDeductionsOnHoldUnavailableEndDate => CMS.GetValue(SectionName, nameof(PutDeductionsOnHoldUnavailableEndDate));

        public static string PutDeductionsOnHoldUnavailableDateFormat => CMS.GetValue(SectionName, nameof(PutDeductionsOnHoldUnavailableDateFormat));
    }
}
