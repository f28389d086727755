using System.Collections.Generic;
using System.Globalization;
using QUALERIO.RexxOnline.Mobile.Entities;
using PaymentStatusText = QUALERIO.Mobile.Resources.AppText.PaymentStatus;

namespace QUALERIO.Mobile.ViewModels.PaymentStatus
{
    /// <summary>One payment plan: its next payment, payee, frequency and amounts, why it is held, and how it ends.</summary>
    public class PaymentStatusItemDetailViewModel : BaseViewModel
    {
        /// <summary>The plan chosen on the details page, set before this page is pushed.</summary>
        public static PaymentStatusDetail SelectedPlan { get; set; }

        public string Status { get; set; }

        public List<KeyValuePair<string, string>> Details { get; set; }

        /// <summary>Whether the plan is paid in full, ended or held; with its text.</summary>
        public string Notice { get; set; }

        public bool HasNotice => !string.IsNullOrEmpty(Notice);

        public override void Init()
        {
            var plan = SelectedPlan ?? new PaymentStatusDetail();
            Title = plan.Payee;
            Status = plan.Status;
            string Money(decimal amount) => string.Format(new CultureInfo("en-AU"), "${0:N2}", amount);
            Details = new List<KeyValuePair<string, string>>();
            void Add(string label, string value)
            {
                if (!string.IsNullOrEmpty(value))
                    Details.Add(new KeyValuePair<string, string>(label, value));
            }
            Add(PaymentStatusText.DetailNextPaymentLabel, plan.NextPaymentDate);
            Add(PaymentStatusText.SummaryStatusAmountLabel, Money(plan.AmountToBePaid));
            Add(PaymentStatusText.DetailPayeeLabel, plan.Payee);
            Add(PaymentStatusText.DetailFrequencyLabel, plan.PaymentFrequency);
            Add(PaymentStatusText.DetailTotalClaimLabel, Money(plan.AmountSubmitted));
            Add(PaymentStatusText.DetailPaidToDateLabel, Money(plan.AmountPaidToDate));
            Add(PaymentStatusText.DetailHoldReasonLabel, plan.HoldReason);
            if (plan.AmountToBePaid <= 0)
                Notice = PaymentStatusText.DetailFullyPaidText;
            else if (plan.IsPaymentPlanEnding)
                Notice = PaymentStatusText.DetailPaymentEndedText;
            else if (!string.IsNullOrEmpty(plan.HoldReason))
                Notice = PaymentStatusText.DetailWhenFundsAvailableText;
        }
    }
}
