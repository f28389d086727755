/*
 * Shows what putting the selected package's deductions on hold would mean, and submits the hold.
 * Init makes three calls in turn with the same employee and employer ids, then formats the results
 * for display. Any failure leaves every field unset and shows a general alert. Submit saves the
 * hold, records it in the cache, notifies listeners through MessagingCenter, and only then shows
 * the confirmation, whose command closes the page. Each sequence sets IsBusy and clears it in
 * finally.
 */
using System;
using System.Windows.Input;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Employee;
using QUALERIO.Mobile.DTOs.CapTracker;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Messages;
using QUALERIO.Mobile.Services.Contracts;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using CapTrackerText = QUALERIO.Mobile.Resources.AppText.CapTracker;
using StringFormatting = QUALERIO.Mobile.Resources.AppText.StringFormatting;

namespace QUALERIO.Mobile.ViewModels.CapTracker
{
    /// <summary>
    /// Putting the selected package's deductions on hold: the deduction while on hold and the one when they resume
    /// (GetEmployeePreTaxContributions), when they resume (GetFutureFundsClearedDate) and when the caps reset
    /// (GetEmployeeCap); submitting sends SaveEmployeeCapDetail and keeps the hold (ICacheService) so that it is not offered again.
    /// </summary>
    public class AtCapPutOnHoldViewModel : BaseViewModel
    {
        /// <summary>
        /// This and the three text fields below are display-ready strings set by Init; they stay
        /// null until all its calls finish.
        /// </summary>
        public string NewDeductionAmount { get; set; }

        public string DeductionAmountWhenResumed { get; set; }

        public string FutureFundsClearedDate { get; set; }

        public string NextFBTYearStartDate { get; set; }

        public string PutOnHoldInfoBlurbText => CapTrackerText.PutOnHoldInfoBlurbText;

        public bool ShowSupportMessage { get; set; }

        public bool ShowRequestSubmittedConfirmation { get; set; }

        /// <summary>
        /// This and the two commands below build a new Command on every read of the property
        /// instead of caching one.
        /// </summary>
        public ICommand ShowSupportMessageCommand => new Command(() => ShowSupportMessage = !ShowSupportMessage);

        public ICommand SubmitPutDeductionsOnHoldCommand => new Command(Submit);

        public ICommand ConfirmSubmitPutDeductionsOnHoldMessage => new Command(() =>
        {
            ShowRequestSubmittedConfirmation = false;
            App.PopPage();
        });

        /// <summary>
        /// Each use creates a new ApiService and client at user-initiated priority.
        /// </summary>
        IEmployeeServiceApi Api => new ApiService<IEmployeeServiceApi>().GetApi(Priority.UserInitiated);

        (int EmployeeId, int EmployerId) Employee => EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();

        /// <summary>
        /// This is async void, so the caller resumes at the first await, and every exception must
        /// be handled inside.
        /// </summary>
        public override async void Init()
        {
            Title = CapTrackerText.PutDeductionsOnHold;
            IsBusy = true;
            try
            {
                var (employeeId, employerId) = Employee;
                // NewPreTaxContribution fills the on-hold deduction and ActivePreTaxContribution
                // the resumed one, as the assignments below show.
                var contributions = await Api.GetEmployeeActivePreTax(new GetEmployeeAtCapDetailsRequest { AuthAccount = App.User.Account, EmployeeId = employeeId, EmployerId = employerId }).GetResult<EmployeePreTaxContributions>();
                var request = new GetEmployeeCapRequest { AuthAccount = App.User.Account, EmployeeId = employeeId, EmployerId = employerId };
                // The same request object serves both this call and the cap call.
                var resumed = await Api.GetFutureFundsClearedDate(request).GetResult<DateTime>();
                var cap = await Api.GetEmployeeCap(request).GetResult<EmployeeCap>();
                // The fields are assigned only after all three calls succeed, so a failure in any
                // of them leaves all four unset.
                NewDeductionAmount = contributions.NewPreTaxContribution.ToCurrencyDisplay();
                DeductionAmountWhenResumed = contributions.ActivePreTaxContribution.ToCurrencyDisplay();
                FutureFundsClearedDate = resumed.ToString(StringFormatting.DefaultLongDateFormat);
                NextFBTYearStartDate = cap.NextFbtYearStartDate.ToString(StringFormatting.DefaultLongDateFormat);
            }
            catch (Exception ex)
            {
                // The log tag names the first call whichever of the three failed.
                App.LogError(ex, "GetEmployeePreTaxContributions");
                await App.DisplayAlert(CapTrackerText.PutDeductionsOnHold, Resources.AppText.CommonText.GeneralErrorMessageText, Resources.AppText.CommonText.OKText);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async void Submit()
        {
            IsBusy = true;
            try
            {
                var (employeeId, employerId) = Employee;
                var saved = await Api.SaveEmployeeCapDetail(new SaveEmployeeAtCapDetailsRequest { AuthAccount = App.User.Account, EmployeeId = employeeId, EmployerId = employerId, IsTempSuspended = true }).GetResult<bool>();
                // A false from the service becomes an exception, so it takes the same
                // log-and-alert path as a failed call and skips the cache update and the message.
                if (!saved)
                    throw new InvalidOperationException("SaveEmployeeCapDetail refused the hold");
                // Cached only after the server accepted the hold, so the local flag is never set
                // for a hold the server refused.
                await DependencyService.Get<ICacheService>().SetIsEmployeeFbtCapTempSuspended(true);
                // The message carries no data; it is sent only after the cache holds the new
                // state.
                MessagingCenter.Send(new AtCapOnHoldUpdatedMessage(), "AtCapUpdatedMessage");
                // The confirmation's own command hides it again and pops this page.
                ShowRequestSubmittedConfirmation = true;
            }
            catch (Exception ex)
            {
                App.LogError(ex, "SaveEmployeeCapDetail");
                await App.DisplayAlert(CapTrackerText.PutDeductionsOnHold, Resources.AppText.CommonText.GeneralErrorMessageText, Resources.AppText.CommonText.OKText);
            }
            finally
            {
                // Cleared on both paths, so a failure cannot leave the page busy.
                IsBusy = false;
            }
        }
    }
}
