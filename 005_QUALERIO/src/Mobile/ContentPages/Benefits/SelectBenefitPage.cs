/*
 * Lists the package's benefits as buttons in a RepeaterView bound to Benefits. Each button's text
 * joins the benefit's Name and Balance, for example "Dental  $1,234.50". Pressing a button runs
 * the view model's SelectBenefitCommand with that benefit as the parameter.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using XamarinForms.Plugin.Repeater;

namespace QUALERIO.Mobile.ContentPages.Benefits
{
    /// <summary>The benefits of a package, a button each, leading to the benefit's summary.</summary>
    public class SelectBenefitPage : BasePage<SelectBenefitViewModel>
    {
        public SelectBenefitPage()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            var benefits = new RepeaterView { Padding = new Thickness(16) };
            benefits.ItemTemplate = new DataTemplate(() =>
            {
                var button = new Button();
                button.SetBinding(Button.TextProperty, new MultiBinding
                {
                    Bindings = { new Binding("Name"), new Binding("Balance") },
                    StringFormat = "{0}  {1:$#,##0.00}"
                });
                // The button's binding context is the benefit item, so the command must name the
                // page's view model as its source.
                button.SetBinding(Button.CommandProperty, new Binding("SelectBenefitCommand", source: ViewModel));
                // The path "." passes the bound item itself as the parameter.
                button.SetBinding(Button.CommandParameterProperty, ".");
                return button;
            });
            benefits.SetBinding(RepeaterView.ItemsSourceProperty, "Benefits");
            Content = new ScrollView { Content = benefits };
        }
    }
}
