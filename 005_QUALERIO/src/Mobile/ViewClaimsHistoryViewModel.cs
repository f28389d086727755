/*
 * Loads every claim of the signed-in account from the SOAP claim service, keeps them newest first,
 * and takes the filters' benefit and status choices from them. UpdateClaimsView then narrows that
 * cached list by the two filter strings and totals what is still to be paid. It reads only the
 * cache, so changing a filter makes no call. The result arrives in the completion callback, which
 * rebuilds the lists and then raises ClaimsHistoryLoaded. The static Claims and Claim are not set
 * in this file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.ClaimService;
using QUALERIO.Mobile.Entities;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// The claims history of the older pages (SOAP GetClaimsHistory): every claim, narrowed by a benefit and a status
    /// filter, with the total still unpaid. The details page reads the list and the chosen claim from the static members.
    /// </summary>
    public class ViewClaimsHistoryViewModel : QUALERIONewContentViewModel
    {
        /// <summary>
        /// These entries head the filter lists; choosing one keeps every claim, just as an empty
        /// filter does.
        /// </summary>
        const string AllBenefits = "All benefits";
        const string AllStatuses = "All statuses";

        /// <summary>
        /// It starts empty so UpdateClaimsView works before any load, and it keeps the last loaded
        /// claims when a later load fails.
        /// </summary>
        List<ClaimDetails> _allClaims = new List<ClaimDetails>();

        public static IEnumerable<ClaimDetails> Claims { get; set; }

        public static ClaimDetails Claim { get; set; }

        public event EventHandler ClaimsHistoryLoaded;

        public IEnumerable<ClaimDetails> ClaimsHistoryList { get; set; }

        public List<string> BenefitList { get; set; }

        public List<string> StatusList { get; set; }

        public string BenefitFilter { get; set; }

        public string StatusFilter { get; set; }

        public bool IsClaimsVisible { get; set; }

        public bool IsNoClaimsVisible { get; set; }

        public bool IsFilterVisible { get; set; }

        public GridLength FilterRowHeight { get; set; }

        public string FilterArrowImage { get; set; }

        public string TotalUnpaidAmount { get; set; }

        public string TotalUnpaidAmountText => "Total unpaid amount";

        public string HelpTotalUnpaidAmount => "The part of your claims that is still to be paid.";

        public string ViewAllClaimsFilterTitle => "Filter claims";

        public WebViewSource NoViewAllClaims => new HtmlWebViewSource { Html = "<p>You have not made any claims yet.</p>" };

        public ViewClaimsHistoryViewModel()
        {
            Title = "Claims history";
        }

        public void LoadClaimsHistory()
        {
            var client = new ClaimServiceClient(ApiConfig.Binding("ClaimService"), ApiConfig.Endpoint("ClaimService"));
            client.GetClaimsHistoryCompleted += (s, e) =>
            {
                // On an error the cached claims stay as they were, the filter lists and view are
                // still rebuilt from them, and the event still fires.
                if (e.Error != null)
                    App.LogError(e.Error, "GetClaimsHistory");
                else
                    _allClaims = (e.Result ?? new ClaimStatusDetails[0]).Select(ClaimDetails.ToClaimDetails).OrderByDescending(c => c.SubmissionDate).ToList();
                // For example, claims of "Meals", "Car" and "Meals" give ["All benefits", "Car",
                // "Meals"], with duplicates removed and the names sorted after the fixed first
                // entry.
                BenefitList = new[] { AllBenefits }.Concat(_allClaims.Select(c => c.BenefitName).Distinct().OrderBy(n => n)).ToList();
                StatusList = new[] { AllStatuses }.Concat(_allClaims.Select(c => c.Status).Distinct().OrderBy(n => n)).ToList();
                UpdateClaimsView();
                ClaimsHistoryLoaded?.Invoke(this, EventArgs.Empty);
            };
            // Each load makes its own client with the handler attached before the call, so
            // handlers never pile up on a shared client.
            client.GetClaimsHistoryAsync(App.User.Account, new ClaimHistoryData());
        }

        /// <summary>The claims of the chosen benefit and status ("All ..." keeps every one), and their unpaid total.</summary>
        public void UpdateClaimsView()
        {
            // Names and statuses must match the filter exactly, case included.
            var claims = _allClaims.Where(c => (string.IsNullOrEmpty(BenefitFilter) || BenefitFilter == AllBenefits || c.BenefitName == BenefitFilter)
                && (string.IsNullOrEmpty(StatusFilter) || StatusFilter == AllStatuses || c.Status == StatusFilter)).ToList();
            ClaimsHistoryList = claims;
            // For example, unpaid amounts of 120.5 and 1000 give "$1,120.50". en-AU fixes the
            // separators whatever the device culture, and the "$" is literal text.
            TotalUnpaidAmount = string.Format(new System.Globalization.CultureInfo("en-AU"), "${0:N2}", claims.Sum(c => c.AmountToBePaid));
        }
    }
}
