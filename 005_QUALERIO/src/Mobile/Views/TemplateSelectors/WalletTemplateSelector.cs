using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.TemplateSelectors
{
    /// <summary>
    /// Picks the wallet tile layout by model type: multiple employers, several benefits under one
    /// employer, or one benefit under one employer.
    /// </summary>
    public class WalletTemplateSelector : DataTemplateSelector
    {           
        private DataTemplate _walletTemplateMultipleEmployers;
        private DataTemplate _walletTemplateMultipleBenefitsSingleEmployer;
        private DataTemplate _walletTemplateSingleBenefitSingleEmployer;

        /// <summary>
        /// Each template is created on first match and reused for later tiles of that type. Null or
        /// other items get null.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) 
        {
            switch (item)
            {
                case WalletTemplateMultipleEmployers _:
                    return _walletTemplateMultipleEmployers ?? (_walletTemplateMultipleEmployers = new DataTemplate(typeof(WalletTemplateMultipleEmployers)));
                case WalletTemplateMultipleBenefitsSingleEmployerViewModel _:
                    return _walletTemplateMultipleBenefitsSingleEmployer ?? (_walletTemplateMultipleBenefitsSingleEmployer = new DataTemplate(typeof(WalletTemplateMultipleBenefitsSingleEmployerViewModel)));
                case WalletTemplateSingleBenefitSingleEmployerViewModel _:
                    return _walletTemplateSingleBenefitSingleEmployer ?? (_walletTemplateSingleBenefitSingleEmployer = new DataTemplate(typeof(WalletTemplateSingleBenefitSingleEmployerViewModel)));
            }
          
            return null;
        }
    }
}
