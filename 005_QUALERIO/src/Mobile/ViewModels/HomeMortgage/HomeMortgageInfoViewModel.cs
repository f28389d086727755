using Xamarin.Forms;
using HomeText = QUALERIO.Mobile.Resources.AppText.HomeMortgage;

namespace QUALERIO.Mobile.ViewModels.HomeMortgage
{
    /// <summary>The application's declaration (CMS text "RentalPaymentSubmitDeclaration" of its section), shown in a web view.</summary>
    public class HomeMortgageInfoViewModel : BaseViewModel
    {
        public WebViewSource ContentSource { get; set; }

        protected virtual string Section => HomeText.SectionName;

        public override void Init()
        {
            Title = CMS.GetValue(Section, nameof(HomeText.DeclarationHeading));
            ContentSource = App.WebVewSource(CMS.GetValue(Section, HomeText.RentalPaymentSubmitDeclarationFieldName));
        }
    }
}
