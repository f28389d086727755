/*
 * Backs the screen shown once a claim has gone through. Construction resets the user's submission
 * state to NONE, and each appearance asks for an in-app review. Title and message text come from
 * CMS entries, and the message is filled with details of the current submission. The Done command
 * ends the flow by calling app.DiscardClaim.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class ClaimSubmittedViewModel : ContentViewsViewModel
    {
        ICommand _doneCommand;

        public ClaimSubmittedViewModel() : base(NavButtons.NONE)
        {
            // The reset happens as soon as the view model is built, so the user's submission state
            // already reads NONE while this confirmation is on screen.
            app.User.SetSubmissionState(Submission.SubmissionState.NONE);
        }

        /// <summary>
        /// Because this is async void, no caller can observe a failure, so any exception from the
        /// base call or the review prompt is logged at Debug level and swallowed.
        /// </summary>
        public override async void OnAppearing()
        {
            try
            {
                base.OnAppearing();
                await Mobile.App.PromptInAppReview();
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug);
            }
        }

        public string Title
        {
            get { return CMS.GetValue("Claim", "ClaimSubmittedTitle"); }
        }

        public WebViewSource Message
        {
            get
            {
                string msg = CMS.GetValue("Claim", "ClaimSubmittedMessage");
                // For the QUALERIO brand the message is shown as is, with no formatting. VMS
                // benefit groups get their own message.
                if (app.BrandType == BrandType.QUALERIO)
                {
                    // The null-conditionals make a missing user or benefit group compare unequal
                    // to VMS, so the default CMS message is used in that case.
                    BenefitGroup group = app.User?.CurrentBenefitGroup;
                    if (group?.SystemID == SystemType.VMS)
                    {
                        msg = CMS.GetValue("Claim", "VMSClaimSubmittedMessage");
                    }

                    return app.WebVewSource(msg);
                }

                // For other brands, the CMS text is a format string. Slot {0} gets the submission
                // total in Australian format, {1} gets the CMS benefit group's short name and {2}
                // gets the benefit group's display name; "???" is shown for either name when its
                // source is null.
                string cmsBenefitGroupTitle =
                    app.User.CurrentSubmission.CMSBenefitGroupItem != null
                        ? app.User.CurrentSubmission.CMSBenefitGroupItem.ShortName
                        : "???";
                string benefitGroupName = app.User.CurrentBenefitGroup != null
                    ? app.User.CurrentBenefitGroup.DisplayName
                    : "???";

                return app.WebVewSource(string.Format(msg,
                    NumberHelper.ToAuFormat(app.User.CurrentSubmission.TotalAmount),
                    cmsBenefitGroupTitle, benefitGroupName));
            }
        }

        public ICommand DoneCommand
        {
            get
            {
                // The command is created on the first read and the same instance is returned after
                // that.
                return _doneCommand
                       ?? (_doneCommand = new Command(DoDoneCommand));
            }
        }

        void DoDoneCommand()
        {
            app.DiscardClaim();
        }
    }
}
