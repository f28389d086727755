/*
 * Lays out the claim declaration form in code, binding each control by path name to the page's
 * binding context: the title, the declaration text, the acceptance checkbox, an error label and
 * the proceed button. A misspelt path is not caught at compile time; the control simply shows
 * nothing.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The claim declaration, its acceptance and the way on to the claim's review.</summary>
    public class SubmissionDeclarationContentPage : BasePage<SubmissionDeclarationViewModel>
    {
        public SubmissionDeclarationContentPage()
        {
            // The title is bound rather than set, so it follows the view model's Title whenever
            // that changes.
            this.SetBinding(TitleProperty, "Title");
            var text = new Label();
            text.SetBinding(Label.TextProperty, "DeclarationText");
            var accept = new CustomCheckBox { Text = "I accept the declaration" };
            accept.SetBinding(CustomCheckBox.IsCheckedProperty, "Accepted");
            var error = new Label { TextColor = Color.Red };
            error.SetBinding(Label.TextProperty, "ErrorMessage");
            // The label shows only while HasError is true, so ErrorMessage text left from an
            // earlier attempt is hidden once HasError clears.
            error.SetBinding(IsVisibleProperty, "HasError");
            var proceed = new Button { Text = QUALERIO.Mobile.Resources.AppText.Claim.ProceedButtonText };
            // The button does not check Accepted itself; it only runs AcceptCommand.
            proceed.SetBinding(Button.CommandProperty, "AcceptCommand");
            // The ScrollView lets a long declaration scroll, and the checkbox and button stay
            // below it.
            Content = new ScrollView { Content = new StackLayout { Padding = 20, Children = { text, accept, error, proceed } } };
        }
    }
}
