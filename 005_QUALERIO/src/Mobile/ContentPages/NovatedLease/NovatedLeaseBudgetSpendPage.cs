/*
 * Shows the lease year's running costs against NovatedLeaseBudgetSpendViewModel. It lists the
 * lease year text, a bold heading and list of fortnightly budgets, a bold heading and list of
 * annual budgets, and an edit button that shows only while CanEditBudgets is true and runs
 * EditBudgetsCommand. Budgets builds the same repeater for each of the two collections, so both
 * lists render their items alike. WithStatus adds the busy indicator and error above the content,
 * inside a ScrollView.
 */
using QUALERIO.Mobile.ViewModels.NovatedLease;
using Xamarin.Forms;
using XamarinForms.Plugin.Repeater;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ContentPages.NovatedLease
{
    /// <summary>The running costs of the lease year: the fortnightly and the annual budgets against what was spent, and the way to change them.</summary>
    public class NovatedLeaseBudgetSpendPage : BasePage<NovatedLeaseBudgetSpendViewModel>
    {
        public NovatedLeaseBudgetSpendPage()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            var year = new Label();
            year.SetBinding(Label.TextProperty, "LeaseYearText");
            var edit = new Button { Text = AppText.NovatedLeaseAmends.EditBudgetsText };
            edit.SetBinding(Button.CommandProperty, "EditBudgetsCommand");
            edit.SetBinding(IsVisibleProperty, "CanEditBudgets");
            var budgets = new StackLayout
            {
                Padding = new Thickness(16),
                Children = { year, Heading(AppText.NovatedLeaseAmends.FortnightlyBudgetsText), Budgets("FortnightlyBudgets"), Heading(AppText.NovatedLeaseAmends.AnnualBudgetsText), Budgets("AnnualBudgets"), edit }
            };
            Content = new ScrollView { Content = NovatedLeaseDetailsPage.WithStatus(budgets) };
        }

        /// <summary>
        /// The top margin of 12 separates each heading from the list or text above it.
        /// </summary>
        static Label Heading(string text) => new Label { Text = text, FontAttributes = FontAttributes.Bold, Margin = new Thickness(0, 12, 0, 0) };

        /// <summary>
        /// The path names a collection on the view model. Each item must expose Text, SpentText,
        /// PendingText and IsPending, because the template binds to them.
        /// </summary>
        static View Budgets(string path)
        {
            var budgets = new RepeaterView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    var name = new Label();
                    name.SetBinding(Label.TextProperty, "Text");
                    var spent = new Label();
                    spent.SetBinding(Label.TextProperty, "SpentText");
                    var pending = new Label();
                    pending.SetBinding(Label.TextProperty, "PendingText");
                    // The pending line shows only for items whose IsPending is true.
                    pending.SetBinding(IsVisibleProperty, "IsPending");
                    // Zero spacing keeps an item's name, spent and pending lines together as one
                    // block.
                    return new StackLayout { Spacing = 0, Children = { name, spent, pending } };
                })
            };
            budgets.SetBinding(RepeaterView.ItemsSourceProperty, path);
            return budgets;
        }
    }
}
