/*
 * Edits the transaction list's filter on its own page and hands it over through the static Applied
 * property, which the list reads each time it appears. Init seeds the page from the filter in
 * force. Without one, it starts from a three-month range ending today. The type rows are built
 * from every value of TransactionType, and the benefit picker from an "all" entry followed by the
 * employee's cards. Apply checks the dates and replaces Applied, Clear sets it to null, and Close
 * leaves it alone; each of the three pops the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using DarkIce.Toolkit.Core.Attributes;
using QUALERIO.Mobile.Models;
using QUALERIO.Mobile.ViewModels.Pays;
using Xamarin.Forms;
using WalletTransactions = QUALERIO.Mobile.Resources.AppText.WalletTransactions;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>The card transactions' filter that the list applies: a type, a benefit (0: all) and a date range.</summary>
    public class TransactionFilter
    {
        public TransactionType Type { get; set; }

        public int BenefitId { get; set; }

        public DateTime From { get; set; }

        public DateTime To { get; set; }

        /// <summary>
        /// A zero amount passes only under All. Incoming keeps amounts above zero and any other
        /// type keeps amounts below zero. Example: -12.50 passes All, fails Incoming and passes any
        /// other type.
        /// </summary>
        public bool Matches(decimal amount) => Type == TransactionType.All || (Type == TransactionType.Incoming ? amount > 0 : amount < 0);
    }

    /// <summary>
    /// One row of the type list: IsSelected drives its check mark, and IsLastItem is true only for
    /// the row of the enum's last value, as set in Init.
    /// </summary>
    public class TransactionTypeItem
    {
        public TransactionType Type { get; set; }

        public string TransactionTypeDisplayName { get; set; }

        public bool IsSelected { get; set; }

        public bool IsLastItem { get; set; }
    }

    /// <summary>
    /// One benefit picker entry. The leading "all" entry keeps BenefitId at its default of 0, which
    /// is how Apply and the list recognise that no benefit is chosen.
    /// </summary>
    public class TransactionBenefitItem
    {
        public int BenefitId { get; set; }

        public string BenefitName { get; set; }
    }

    /// <summary>
    /// The card transactions' filter page (TransactionFilterPage): the type, the benefit and the dates; Apply hands the
    /// filter to the list (<see cref="Applied"/>), Clear removes it.
    /// </summary>
    public class TransactionFilterViewModel : BaseViewModel
    {
        /// <summary>The filter the transactions list shows its lines through; null for none.</summary>
        public static TransactionFilter Applied { get; set; }

        public string Name { get; set; }

        public List<TransactionTypeItem> TransactionTypeViewModels { get; set; }

        public List<TransactionBenefitItem> TransactionBenefitViewModels { get; set; }

        /// <summary>
        /// Set by Init and by SelectedBenefitOnChange. Apply reads its BenefitId and takes 0 when
        /// it is null.
        /// </summary>
        public TransactionBenefitItem SelectedBenefit { get; set; }

        /// <summary>The picker's choice: becomes the selected benefit.</summary>
        public TransactionBenefitItem SelectedBenefitOnChange
        {
            get => SelectedBenefit;
            set
            {
                // A null from the picker leaves the current benefit in place, so this setter never
                // clears SelectedBenefit.
                if (value != null)
                    SelectedBenefit = value;
            }
        }

        /// <summary>
        /// Both dates are seeded by Init from the filter in force. Apply rejects a From later than
        /// To and keeps only the date parts.
        /// </summary>
        public DateTime FromDateFilter { get; set; }

        public DateTime ToDateFilter { get; set; }

        public ICommand SelectTransactionTypeCommand { get; }

        public ICommand ApplyFilter { get; }

        public ICommand ClearFilter { get; }

        public ICommand CloseTransactionFilterPage { get; }

        public TransactionFilterViewModel()
        {
            SelectTransactionTypeCommand = new Command<TransactionTypeItem>(item =>
            {
                // Items are compared by reference, so only the tapped row stays marked and every
                // other row is cleared.
                foreach (var type in TransactionTypeViewModels)
                    type.IsSelected = type == item;
                // The rows bind to plain items: a new list redraws their check marks.
                TransactionTypeViewModels = TransactionTypeViewModels.ToList();
            });
            ApplyFilter = new Command(Apply);
            ClearFilter = new Command(() =>
            {
                // Dropping the filter before popping makes the list, which reloads when it
                // appears, show the unfiltered transactions.
                Applied = null;
                App.PopPage();
            });
            // Close keeps Applied as it was, so the page's edits are discarded.
            CloseTransactionFilterPage = new Command(() => App.PopPage());
        }

        public override void Init()
        {
            Title = WalletTransactions.FilterTitle;
            Name = WalletTransactions.FilterDateHeading;
            // Without an applied filter, the page opens on three months back to today, with Type
            // at the enum's default value and BenefitId 0 (all).
            var current = Applied ?? new TransactionFilter { From = DateTime.Today.AddMonths(-3), To = DateTime.Today };
            var types = (TransactionType[])Enum.GetValues(typeof(TransactionType));
            // Each enum value becomes a row named by its field's DescriptionAttribute text, or by
            // the value's own name when there is none. The row of the filter's type is marked.
            TransactionTypeViewModels = types.Select(t => new TransactionTypeItem
            {
                Type = t,
                TransactionTypeDisplayName = typeof(TransactionType).GetField(t.ToString()).GetCustomAttribute<DescriptionAttribute>()?.DescriptionText ?? t.ToString(),
                IsSelected = t == current.Type,
                IsLastItem = t == types.Last()
            }).ToList();
            // The "all" entry comes first with BenefitId 0, followed by one entry per card of the
            // employee.
            TransactionBenefitViewModels = new[] { new TransactionBenefitItem { BenefitName = WalletTransactions.FilterAll } }
                .Concat(ManageWalletCardViewModel.CardsOf(App.User.Employee).Select(c => new TransactionBenefitItem { BenefitId = c.BenefitId, BenefitName = c.BenefitName }))
                .ToList();
            // Matches the picker entry by BenefitId. An applied benefit that is no longer among
            // the cards falls back to the "all" entry at index 0.
            SelectedBenefit = TransactionBenefitViewModels.FirstOrDefault(b => b.BenefitId == current.BenefitId) ?? TransactionBenefitViewModels[0];
            FromDateFilter = current.From;
            ToDateFilter = current.To;
        }

        void Apply()
        {
            // Equal dates pass and give a one-day range. A start after the end shows an alert and
            // leaves both Applied and the page unchanged.
            if (FromDateFilter > ToDateFilter)
            {
                App.DisplayAlert(WalletTransactions.DateFilterErrorTitle, WalletTransactions.StartDateValidationError, Resources.AppText.CommonText.OKText);
                return;
            }
            // A new object replaces Applied. With no type row marked the type is All, with no
            // benefit the BenefitId is 0, and the times of day are dropped.
            Applied = new TransactionFilter
            {
                Type = TransactionTypeViewModels.FirstOrDefault(t => t.IsSelected)?.Type ?? TransactionType.All,
                BenefitId = SelectedBenefit?.BenefitId ?? 0,
                From = FromDateFilter.Date,
                To = ToDateFilter.Date
            };
            App.PopPage();
        }
    }
}
