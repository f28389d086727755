/*
 * Page bound to InstructionsViewModel: the page title comes from Title, and each entry in Steps is
 * shown as a label in a RepeaterView inside a scroll view.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile
{
    /// <summary>An instructions page (AppSubPage.INSTRUCTIONS_PAGE): its title and numbered steps.</summary>
    public class InstructionsContentPage : BasePage<InstructionsViewModel>
    {
        public InstructionsContentPage()
        {
            this.SetBinding(TitleProperty, nameof(ViewModel.Title));
            var steps = new RepeaterView { Spacing = 12 };
            // The template builds one label per step; binding to "." uses the step item itself as
            // the text, so Steps can be plain strings.
            steps.ItemTemplate = new DataTemplate(() =>
            {
                var step = new Label();
                step.SetDynamicResource(StyleProperty, "BodyText1Label");
                step.SetBinding(Label.TextProperty, ".");
                return step;
            });
            // Spacing 12 on the repeater separates the steps, so no step label needs a margin of
            // its own.
            steps.SetBinding(RepeaterView.ItemsSourceProperty, nameof(ViewModel.Steps));
            Content = new ScrollView { Padding = 16, Content = steps };
        }
    }
}
