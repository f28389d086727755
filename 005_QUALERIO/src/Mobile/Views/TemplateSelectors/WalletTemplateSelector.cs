/*
 * Chooses one of three wallet tile views from a WalletTileViewModel's WalletType. Each template is
 * created the first time its type is seen and then reused from its field.
 */
using QUALERIO.Mobile.DTOs.Dashboard;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using QUALERIO.Mobile.Views.DashboardTiles;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.TemplateSelectors
{
    /// <summary>
    /// Picks the wallet tile layout by the tile's WalletType: multiple employers, several benefits under one
    /// employer, or one benefit under one employer.
    /// </summary>
    public class WalletTemplateSelector : DataTemplateSelector
    {           
        private DataTemplate _walletTemplateMultipleEmployers;
        private DataTemplate _walletTemplateMultipleBenefitsSingleEmployer;
        private DataTemplate _walletTemplateSingleBenefitSingleEmployer;

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) 
        {
            // The as-cast gives null for a null item or a non-wallet item, and so does the
            // null-conditional access. A null switch value matches none of the enum cases, so
            // those items reach the final return null.
            switch ((item as WalletTileViewModel)?.WalletType)
            {
                case WalletTitleType.MultipleEmployers:
                    return _walletTemplateMultipleEmployers ?? (_walletTemplateMultipleEmployers = new DataTemplate(typeof(WalletTileGeneral)));
                case WalletTitleType.MultipleBenefitsSingleEmployer:
                    return _walletTemplateMultipleBenefitsSingleEmployer ?? (_walletTemplateMultipleBenefitsSingleEmployer = new DataTemplate(typeof(WalletTileMultipleBenefits)));
                case WalletTitleType.SingleBenefitSingleEmployer:
                    return _walletTemplateSingleBenefitSingleEmployer ?? (_walletTemplateSingleBenefitSingleEmployer = new DataTemplate(typeof(WalletTileSingleBenefitSingleEmployer)));
            }
          
            // Also covers a WalletType value outside the three listed cases.
            return null;
        }
    }
}
