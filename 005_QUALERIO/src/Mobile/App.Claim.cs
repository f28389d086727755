using System;
using System.Linq;
using System.Threading.Tasks;
using QUALERIO.RexxOnline.Mobile.Entities;
using Plugin.StoreReview;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The steps of a claim that pages hand on to the app: the category chosen, the help pages, and the end.</summary>
    public partial class App
    {
        /// <summary>"Make a claim": the claim home, or why the user can't claim (no benefits, or no account to pay claims into).</summary>
        public void StartClaim()
        {
            if (User.ParseResult == EmployeeParseResult.NoPackages)
                PushPage(AppPage.NOBENEFITS_PAGE);
            else if (User.ParseResult == EmployeeParseResult.NoReimbursementAccounts)
                PushPage(AppPage.NOREIMBURSEMENTS_PAGE);
            else
                PushPage(new HomeContentPage());
        }

        /// <summary>The claim's benefit group is chosen (its package with it): the next page lists its categories.</summary>
        public void SelectCategory(Package package, BenefitGroup group)
        {
            User.SetCurrentPackage(package);
            User.SetCurrentBenefitGroupAndItem(group, null);
            PushPage(AppPage.CATEGORY_SELECT);
        }

        /// <summary>A category of the group starts a new submission; its help shows first unless the user hid it.</summary>
        public void SelectSubCategory(BenefitGroupItem item)
        {
            User.SetCurrentBenefitGroupAndItem(User.CurrentBenefitGroup, item);
            // Rent and home-loan payments are applied for, not claimed: the content names their master benefits.
            if (IsOneOf(item, QUALERIO.Mobile.Resources.AppText.RentalPayments.RentalPaymentsMasterBenefitIds) || IsOneOf(item, QUALERIO.Mobile.Resources.AppText.HomeMortgage.HomeMortgageMasterBenefitIds))
            {
                PushPage(IsOneOf(item, QUALERIO.Mobile.Resources.AppText.RentalPayments.RentalPaymentsMasterBenefitIds) ? AppPage.RENTAL_PAYMENTS_PAGE : AppPage.HOME_MORTGAGE_PAGE);
                return;
            }
            User.ClearClaimSubmission();
            User.CreateSubmission();
            if (User.ShowClaimHelpDisplay())
                PushPage(AppSubPage.CLAIM_HELP);
            else
                ShowPhotoHelpPage();
        }

        /// <summary>Whether one of the category's master benefits is among the ids of a comma-separated list.</summary>
        static bool IsOneOf(BenefitGroupItem item, string masterBenefitIds)
            => (masterBenefitIds ?? "").Split(',').Any(id => int.TryParse(id.Trim(), out var n) && item.MasterBenefitIDs?.Contains(n) == true);

        /// <summary>The photo tips, unless the user hid them; then the claim's images.</summary>
        public void ShowPhotoHelpPage()
        {
            if (User.ShowPhotoHelpPage)
                PushPage(AppSubPage.PHOTO_HELP);
            else
                PushPage(AppPage.CLAIM_IMAGES);
        }

        /// <summary>Ends the claim: its images are deleted, the submission cleared and the user is back where the claim started.</summary>
        public void DiscardClaim()
        {
            var submission = User.CurrentSubmission;
            if (submission != null)
                foreach (var receipt in submission.Receipts.ToArray())
                    submission.DeleteReceipt(receipt.ReceiptNo);
            User.ClearClaimSubmission();
            SaveState();
            Page.PopToRoot();
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Navigation.PopToRootAsync();
                    PageIsRoot = true;
                }
                catch (Exception ex)
                {
                    LogError(ex, "DiscardClaim");
                }
            });
        }

        /// <summary>Back to the claim's details (its receipts and total) from a page opened on the way from it: the pages above it are popped.</summary>
        public void ReturnToClaimDetails()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    while (Navigation.NavigationStack.Count > 1 && !(Navigation.NavigationStack.Last() is ClaimDetailsContentPage))
                    {
                        Page.PopState();
                        await Navigation.PopAsync(false);
                    }
                    PageIsRoot = Navigation.NavigationStack.Count <= 1;
                }
                catch (Exception ex)
                {
                    LogError(ex, "ReturnToClaimDetails");
                }
            });
        }

        /// <summary>Asks the store to offer the user a review of the app.</summary>
        public static Task PromptInAppReview() => CrossStoreReview.Current.RequestReview(false);
    }
}
