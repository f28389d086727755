/*
 * Builds the claim home's grouped list from the user's displayable packages. Load takes, per
 * package, the displayable claim groups that have funds (switch at 0) or all of them (switch at
 * 1), and drops any package left with none. The packages and the reimbursement account text are
 * read from the user on every access. Tapping a group finds the package that holds it and passes
 * both on. The show-more toggle only switches between the two blurb texts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ClaimText = QUALERIO.Mobile.Resources.AppText.Claim;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels.Claims
{
    /// <summary>The benefit groups of one package (its employer's name heads them), for the claim home's grouped list.</summary>
    public class PackageBenefitGroups : List<BenefitGroup>
    {
        public PackageBenefitGroups(Package package, IEnumerable<BenefitGroup> groups) : base(groups)
        {
            Package = package;
            // Null when the package has no employer.
            Name = package.Employer?.Name;
        }

        public Package Package { get; }

        public string Name { get; }
    }

    /// <summary>
    /// The claim home: the benefit groups the user can claim from, per package (those with funds available, or every
    /// eligible one), and the reimbursement accounts that claims are paid into.
    /// </summary>
    public class ClaimHomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Chooses between the long and short blurb and sets the toggle's text.
        /// </summary>
        bool _showMore;

        public ClaimHomeViewModel()
        {
            BenefitSelectedCommand = new Command<BenefitGroup>(SelectGroup);
            // Both texts are computed from _showMore, so the toggle raises their change
            // notifications itself.
            ShowMoreToggleCommand = new Command(() => { _showMore = !_showMore; OnPropertyChanged(nameof(EligibleBenefitsBlurb)); OnPropertyChanged(nameof(EligibleBenefitsToggleText)); });
            HideOverlayCommand = new Command(() => IsShowOverlay = false);
            // Each package builds its display groups before Load, which runs once here; after
            // AvailableOrEligible changes, Load has to be called again to rebuild the list.
            foreach (var package in Packages)
                package.BuildDisplayBenefitGroups();
            Load();
        }

        /// <summary>
        /// With no employee or no packages this is an empty sequence, which gives an empty list and
        /// no accounts.
        /// </summary>
        IEnumerable<Package> Packages => App.User.Employee?.Packages?.Where(p => p.Displayable) ?? Enumerable.Empty<Package>();

        public string TitleText => "Make a claim";

        public bool IsLoading { get; set; }

        /// <summary>0: the groups with funds available; 1: every group the user is eligible to claim from.</summary>
        public int AvailableOrEligible { get; set; }

        public bool IsShowEligibleBenefits => Packages.Any(p => p.HasDisplayableBenefitGroups);

        public double BenefitsHeight => -1;

        public int BenefitRowHeight => 60;

        public List<PackageBenefitGroups> GroupedBenefits { get; private set; }

        public ICommand BenefitSelectedCommand { get; }

        public bool IsShowEligibleBenefitsBlurb => AvailableOrEligible == 1;

        public string EligibleBenefitsBlurb => _showMore ? ClaimText.EligibleBenefitsBlurb : ClaimText.EligibleBenefitsBlurbShort;

        public string EligibleBenefitsToggleText => _showMore ? " Show less" : " Show more";

        public ICommand ShowMoreToggleCommand { get; }

        public bool IsShowBankAccounts => !string.IsNullOrEmpty(FormattedReimbursementAccounts);

        public string ReimbursementAccountListHeader => ClaimText.ReimbursementAccountListHeader;

        /// <summary>
        /// One line per account. Distinct drops identical lines, so an account on two packages
        /// shows once, and a package with null accounts adds nothing.
        /// </summary>
        public string FormattedReimbursementAccounts => string.Join("\n", Packages.SelectMany(p => p.ReimbursementAccounts ?? new ReimbursementAccount[0])
            .Select(a => $"{a.Name} BSB {a.BSBNo} Acc {a.AccountNo}").Distinct());

        public string ReimbursementAccountListFooter => ClaimText.ReimbursementAccountListFooter;

        public bool IsShowNoneAvailable => GroupedBenefits.Count == 0;

        public string NoBenefitsMessage => CMS.GetValue("Claim", "NoBenefitsAvailableMessage");

        public bool IsShowOverlay { get; set; }

        public WebViewSource WebViewSource => App.WebVewSource(ClaimText.ReimbursementAccountInfoMessage);

        public ICommand HideOverlayCommand { get; }

        /// <summary>Fills the list for the switch's position.</summary>
        public void Load()
        {
            // Example: a package with groups of 0 and 50 available shows only the second at 0 and
            // both at 1; a package with no group left is dropped from the list.
            GroupedBenefits = Packages
                .Select(p => new PackageBenefitGroups(p, p.ClaimBenefitGroups.Where(g => g.Displayable && (AvailableOrEligible == 1 || g.Available > 0))))
                .Where(g => g.Count > 0).ToList();
            OnPropertyChanged(nameof(IsShowNoneAvailable));
            OnPropertyChanged(nameof(IsShowEligibleBenefitsBlurb));
        }

        void SelectGroup(BenefitGroup group)
        {
            // A group not found in the shown list does nothing.
            var package = GroupedBenefits.FirstOrDefault(g => g.Contains(group))?.Package;
            if (package != null)
                App.SelectCategory(package, group);
        }
    }
}
