/*
 * Serves the payment status screens' text as static properties, from the home title through the
 * summary, detail, welcome, alert and warning messages. Each read calls CMS.GetValue with the
 * literal section "PaymentStatus" and the property's name, so values are fetched on every access
 * and never held here.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class PaymentStatus
    {
        /// <summary>
        /// This is written as a literal rather than with nameof, so the section key stays fixed
        /// even if the class is renamed; the property names still feed the key through nameof.
        /// </summary>
        private const string SectionName = "PaymentStatus";

        public static string HomePaymentsTitle => CMS.GetValue(SectionName, nameof(HomePaymentsTitle));

        public static string SummaryTitle => CMS.GetValue(SectionName, nameof(SummaryTitle));

        public static string SummaryHeader => CMS.GetValue(SectionName, nameof(SummaryHeader));

        /// <summary>
        /// These are two numbered keys rather than one; each is read on its own, and nothing here
        /// joins them around an amount.
        /// </summary>
        public static string SummaryAmountText1 => CMS.GetValue(SectionName, nameof(SummaryAmountText1));

        public static string SummaryAmountText2 => CMS.GetValue(SectionName, nameof(SummaryAmountText2));

        public static string SummaryStatusAmountLabel => CMS.GetValue(SectionName, nameof(SummaryStatusAmountLabel));

        public static string SummaryHeaderAmountDescription => CMS.GetValue(SectionName, nameof(SummaryHeaderAmountDescription));

        public static string SummaryPendingPaymentsHeader => CMS.GetValue(SectionName, nameof(SummaryPendingPaymentsHeader));

        /// <summary>
        /// There are separate empty-state texts, one for no summary statuses and one for no payment
        /// plans.
        /// </summary>
        public static string NoSummaryStatuses => CMS.GetValue(SectionName, nameof(NoSummaryStatuses));

        public static string NoPaymentPlans => CMS.GetValue(SectionName, nameof(NoPaymentPlans));

        public static string DetailTitle => CMS.GetValue(SectionName, nameof(DetailTitle));

        public static string DetailFilterHeader => CMS.GetValue(SectionName, nameof(DetailFilterHeader));

        /// <summary>
        /// This is the label for the filter choice that covers every status, and it is a separate
        /// key from the filter header above.
        /// </summary>
        public static string DetailFilterAllStatuses => CMS.GetValue(SectionName, nameof(DetailFilterAllStatuses));

        public static string DetailNextPaymentLabel => CMS.GetValue(SectionName, nameof(DetailNextPaymentLabel));

        public static string DetailNextPaymentAmountLabel => CMS.GetValue(SectionName, nameof(DetailNextPaymentAmountLabel));

        public static string DetailPayeeLabel => CMS.GetValue(SectionName, nameof(DetailPayeeLabel));

        public static string DetailPaidToLabel => CMS.GetValue(SectionName, nameof(DetailPaidToLabel));

        public static string DetailFrequencyLabel => CMS.GetValue(SectionName, nameof(DetailFrequencyLabel));

        public static string DetailTotalClaimLabel => CMS.GetValue(SectionName, nameof(DetailTotalClaimLabel));

        public static string DetailPaidToDateLabel => CMS.GetValue(SectionName, nameof(DetailPaidToDateLabel));

        public static string DetailHoldReasonLabel => CMS.GetValue(SectionName, nameof(DetailHoldReasonLabel));

        public static string DetailWhenFundsAvailableText => CMS.GetValue(SectionName, nameof(DetailWhenFundsAvailableText));

        public static string DetailPaymentEndedText => CMS.GetValue(SectionName, nameof(DetailPaymentEndedText));

        public static string DetailFullyPaidText => CMS.GetValue(SectionName, nameof(DetailFullyPaidText));

        /// <summary>
        /// The welcome message has its own title, text and two button labels, each stored as a
        /// separate key.
        /// </summary>
        public static string WelcomeMessageTitle => CMS.GetValue(SectionName, nameof(WelcomeMessageTitle));

        public static string WelcomeMessageText => CMS.GetValue(SectionName, nameof(WelcomeMessageText));

        public static string WelcomeMessageOkButton => CMS.GetValue(SectionName, nameof(WelcomeMessageOkButton));

        public static string WelcomeMessageTrackButton => CMS.GetValue(SectionName, nameof(WelcomeMessageTrackButton));

        public static string SubstantiationRunningLowTitle => CMS.GetValue(SectionName, nameof(SubstantiationRunningLowTitle));

        public static string SubstantiationRunningLowMessage => CMS.GetValue(SectionName, nameof(SubstantiationRunningLowMessage));

        /// <summary>
        /// This is named a Value rather than text, yet it still comes back as a string; converting
        /// it, and coping with empty or non-numeric content, falls to the caller.
        /// </summary>
        public static string SubstantiationRunningLowValue => CMS.GetValue(SectionName, nameof(SubstantiationRunningLowValue));

        public static string PaymentPlanEndingWarningMessage => CMS.GetValue(SectionName, nameof(PaymentPlanEndingWarningMessage));

        public static string AlertReviewTitle => CMS.GetValue(SectionName, nameof(AlertReviewTitle));

        public static string AlertReviewMessage => CMS.GetValue(SectionName, nameof(AlertReviewMessage));

        /// <summary>
        /// PaymentStatusDetailHeader and DetailTitle are distinct keys, so the two can hold
        /// different wording.
        /// </summary>
        public static string PaymentStatusDetailHeader => CMS.GetValue(SectionName, nameof(PaymentStatusDetailHeader));

        public static string ExpiringText => CMS.GetValue(SectionName, nameof(ExpiringText));

        /// <summary>
        /// Adding an entry here needs both a new property and a key in the PaymentStatus section
        /// named exactly like that property.
        /// </summary>
        public static string PendingPaymentsText => CMS.GetValue(SectionName, nameof(PendingPaymentsText));
    }
}
