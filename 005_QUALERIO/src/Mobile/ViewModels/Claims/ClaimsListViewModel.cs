using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Claims;
using QUALERIO.Mobile.DTOs.Claims;
using QUALERIO.Mobile.Entities;
using QUALERIO.Mobile.Extensions;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels.Claims
{
    /// <summary>The claims of one month, headed by the month.</summary>
    public class ClaimsGroup : List<ClaimDetails>
    {
        public ClaimsGroup(string claimDate, IEnumerable<ClaimDetails> claims) : base(claims)
        {
            ClaimDate = claimDate;
        }

        public string ClaimDate { get; }
    }

    /// <summary>
    /// The user's claims (REST GetClaimsHistory), newest first and grouped by month, with what is still to be paid; the
    /// filter narrows them to one benefit.
    /// </summary>
    public class ClaimsListViewModel : BaseViewModel
    {
        const string AllBenefits = "All benefits";

        List<ClaimDetails> _claims = new List<ClaimDetails>();
        string _filteredBenefitName = AllBenefits;

        public string FilterButtonText { get; set; } = "Filter";

        public bool IsLoading { get; set; }

        public bool IsClaimsLoaded { get; set; }

        public string NoClaimsLoadedMessage { get; set; }

        public List<ClaimsGroup> ClaimsList { get; set; }

        public decimal TotalAmountTobePaid { get; set; }

        public List<string> FilterBenefitList { get; set; }

        public string FilteredBenefitName
        {
            get => _filteredBenefitName;
            set
            {
                _filteredBenefitName = value;
                ShowClaims();
            }
        }

        /// <summary>Starts a claim, as the dashboard's "Make a claim" does.</summary>
        public ICommand MakeAClaim => new Command(() => App.StartClaim());

        public ICommand SelectClaimCommand => new Command<ClaimDetails>(claim =>
        {
            ClaimsDetailsViewModel.SelectedClaim = claim;
            App.PushPage(AppPage.CLAIMS_STATUS_DETAILS_PAGE);
        });

        public override void Init()
        {
            Title = "Claims";
        }

        /// <summary>Loaded each time the page shows, so a claim submitted meanwhile is in the list.</summary>
        public override async void OnAppearing()
        {
            IsLoading = true;
            try
            {
                var api = new ApiService<IClaimsServiceApi>().GetApi(Priority.UserInitiated);
                var response = await api.GetClaimsHistory(new GetClaimsHistoryRequest { AuthAccount = App.User.Account, Data = new ClaimHistoryData() });
                if (!response.IsSuccessStatusCode)
                    throw new InvalidOperationException(response.ReasonPhrase);
                var claims = await response.GetResult<ClaimStatusDetails[]>() ?? new ClaimStatusDetails[0];
                _claims = claims.Select(ClaimDetails.ToClaimDetails).OrderByDescending(c => c.SubmissionDate).ToList();
                // A new list clears the picker's choice (and with it the filter): the benefit chosen before is kept if it is still there.
                var chosen = _filteredBenefitName;
                FilterBenefitList = new[] { AllBenefits }.Concat(_claims.Select(c => c.BenefitName).Distinct().OrderBy(n => n)).ToList();
                _filteredBenefitName = FilterBenefitList.Contains(chosen) ? chosen : AllBenefits;
                OnPropertyChanged(nameof(FilteredBenefitName));
                ShowClaims();
            }
            catch (Exception ex)
            {
                App.LogError(ex, "GetClaimsHistory");
                IsClaimsLoaded = false;
                NoClaimsLoadedMessage = "Your claims could not be loaded. Please try again later.";
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>The claims of the chosen benefit (all of them for "All benefits"), by month, and their total still to be paid.</summary>
        void ShowClaims()
        {
            var shown = _filteredBenefitName == AllBenefits || _filteredBenefitName == null ? _claims : _claims.Where(c => c.BenefitName == _filteredBenefitName).ToList();
            ClaimsList = shown.GroupBy(c => c.SubmissionDate.ToString("MMMM yyyy")).Select(g => new ClaimsGroup(g.Key, g)).ToList();
            TotalAmountTobePaid = shown.Sum(c => c.AmountToBePaid);
            IsClaimsLoaded = shown.Count > 0;
            NoClaimsLoadedMessage = IsClaimsLoaded ? null : "You have no claims to show.";
        }
    }
}
