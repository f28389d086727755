/*
 * Builds the three filter choices and hands the chosen benefits back through
 * LocalOffersViewModel's static FilterBenefits. Init marks the option whose Benefits match the
 * current filter and writes that option's text into FilterText. Choosing an option stores its
 * array and pops back to the previous page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using MoXamarinSdk.Models;
using Xamarin.Forms;
using WalletOffers = QUALERIO.Mobile.Resources.AppText.WalletOffers;

namespace QUALERIO.Mobile.ViewModels.Offers
{
    /// <summary>One choice of the offers filter: the benefits whose offers it keeps.</summary>
    public class OffersFilterOption
    {
        public string Text { get; set; }

        public Benefit[] Benefits { get; set; }

        public bool IsSelected { get; set; }
    }

    /// <summary>The offers filter: all offers, or those of one benefit; the choice goes back to the local offers, which load again.</summary>
    public class OffersFilterViewModel : BaseViewModel
    {
        public string FilterText { get; set; }

        public List<OffersFilterOption> Options { get; set; }

        public ICommand SelectOptionCommand { get; }

        public OffersFilterViewModel()
        {
            SelectOptionCommand = new Command<OffersFilterOption>(option =>
            {
                // The option's own array is stored, so the next Init compares it with the option
                // arrays element by element.
                LocalOffersViewModel.FilterBenefits = option.Benefits;
                App.PopPage();
            });
        }

        public override void Init()
        {
            Title = WalletOffers.FilterTitle;
            Options = new List<OffersFilterOption>
            {
                new OffersFilterOption { Text = WalletOffers.BenefitFilterAll, Benefits = LocalOffersViewModel.AllBenefits },
                new OffersFilterOption { Text = WalletOffers.BenefitFilterLE, Benefits = new[] { Benefit.LivingExpenses } },
                new OffersFilterOption { Text = WalletOffers.BenefitFilterME, Benefits = new[] { Benefit.MealsAndEntertainment } }
            };
            // SequenceEqual needs the same benefits in the same order. If FilterBenefits matches
            // no option, First throws and Init stops before any option is marked or FilterText is
            // set.
            var current = Options.First(o => o.Benefits.SequenceEqual(LocalOffersViewModel.FilterBenefits));
            current.IsSelected = true;
            FilterText = string.Format(WalletOffers.FilterBenefitType, current.Text);
        }
    }
}
