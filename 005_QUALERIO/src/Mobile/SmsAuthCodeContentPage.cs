using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>Entry of the code sent by SMS; the view model hands it to whoever pushed the page.</summary>
    public class SmsAuthCodeContentPage : BasePage<SmsAuthCodeViewModel>
    {
        public SmsAuthCodeContentPage()
        {
            Title = "SMS code";
            var message = new Label();
            message.SetBinding(Label.TextProperty, "Message");
            var code = new Entry { Placeholder = "Code", Keyboard = Keyboard.Numeric };
            code.SetBinding(Entry.TextProperty, "AuthCode");
            var submit = new Button { Text = QUALERIO.Mobile.Resources.AppText.CommonText.SubmitText };
            submit.SetBinding(Button.CommandProperty, "SubmitCommand");
            Content = new StackLayout { Padding = 20, Children = { message, code, submit } };
        }
    }
}
