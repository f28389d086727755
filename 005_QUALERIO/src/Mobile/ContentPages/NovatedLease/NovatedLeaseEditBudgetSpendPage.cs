/*
 * Lets the user enter new lease budgets against NovatedLeaseEditBudgetSpendViewModel. Each item in
 * Budgets shows its name, its current amount and a numeric entry bound to NewBudget. The
 * disclaimer and submit follow the budgets. Two stacks share the page: the form, whose visibility
 * is IsSubmitted passed through the app's NotConverter resource, and a confirmation with an OK
 * button that shows while IsSubmitted is true. WithStatus puts the busy indicator and error above
 * both, inside a ScrollView.
 */
using QUALERIO.Mobile.ViewModels.NovatedLease;
using Xamarin.Forms;
using XamarinForms.Plugin.Repeater;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ContentPages.NovatedLease
{
    /// <summary>The budgets, each with its current amount and an entry for the new one; the disclaimer and submit; then the confirmation.</summary>
    public class NovatedLeaseEditBudgetSpendPage : BasePage<NovatedLeaseEditBudgetSpendViewModel>
    {
        public NovatedLeaseEditBudgetSpendPage()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            var budgets = new RepeaterView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    var name = new Label();
                    name.SetBinding(Label.TextProperty, "Text");
                    var current = new Label();
                    current.SetBinding(Label.TextProperty, "CurrentBudgetText");
                    // The numeric keyboard only changes which keyboard appears. The text is still
                    // a string, bound two-way to the item's NewBudget.
                    var amount = new Entry { Placeholder = AppText.NovatedLeaseAmends.NewBudget, Keyboard = Keyboard.Numeric };
                    amount.SetBinding(Entry.TextProperty, "NewBudget");
                    return new StackLayout { Spacing = 0, Children = { name, current, amount } };
                })
            };
            budgets.SetBinding(RepeaterView.ItemsSourceProperty, "Budgets");
            var submit = new Button { Text = AppText.CommonText.SubmitText };
            submit.SetBinding(Button.CommandProperty, "SubmitCommand");
            var form = new StackLayout { Children = { budgets, new Label { Text = AppText.NovatedLeaseAmends.EditBudgetsDisclaimerText }, submit } };
            // The converter is fetched from the application's resources while the page is being
            // built. The "NotConverter" key must therefore already be registered, or the
            // dictionary lookup throws.
            form.SetBinding(IsVisibleProperty, "IsSubmitted", converter: (IValueConverter)Application.Current.Resources["NotConverter"]);
            var confirmation = new Label();
            confirmation.SetBinding(Label.TextProperty, "ConfirmationText");
            var done = new Button { Text = AppText.CommonText.OKText };
            done.SetBinding(Button.CommandProperty, "DoneCommand");
            var submitted = new StackLayout { Children = { confirmation, done } };
            // Bound to IsSubmitted directly, so the confirmation appears once the view model sets
            // IsSubmitted to true.
            submitted.SetBinding(IsVisibleProperty, "IsSubmitted");
            Content = new ScrollView { Content = NovatedLeaseDetailsPage.WithStatus(new StackLayout { Padding = new Thickness(16), Children = { form, submitted } }) };
        }
    }
}
