/*
 * Picks the dashboard tile view for each tile view model by its runtime type. Wallet tiles go to a
 * WalletTemplateSelector, and any other unlisted type gets null. The first matching case wins, so
 * case order matters if one view model type derives from another. Templates are created once per
 * view type and cached, so a given tile type gets the same DataTemplate object on every call.
 */
using System;
using System.Collections.Generic;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles.LeadGeneration;
using QUALERIO.Mobile.Views.DashboardTiles;
using QUALERIO.Mobile.Views.DashboardTiles.LeadGeneration;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.TemplateSelectors
{
    /// <summary>The dashboard's tile view for each tile's view model; a wallet tile's view is WalletTemplateSelector's.</summary>
    public class DashboardTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Holds one template per view type and fills it on first use.
        /// </summary>
        readonly Dictionary<Type, DataTemplate> _templates = new Dictionary<Type, DataTemplate>();
        readonly WalletTemplateSelector _wallet = new WalletTemplateSelector();

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            Type view;
            switch (item)
            {
                case AvailableBalanceTileViewModel _: view = typeof(AvailableBalanceTile); break;
                case SurplusTileViewModel _: view = typeof(SurplusTile); break;
                case BenefitBalanceTileViewModel _: view = typeof(BenefitBalanceTile); break;
                case BenefitBalanceListTileViewModel _: view = typeof(BenefitBalanceListTile); break;
                case NovatedLeaseListTileViewModel _: view = typeof(NovatedLeaseListTile); break;
                case NovatedLeaseLeadTileViewModel _: view = typeof(NovatedLeaseLeadTile); break;
                case WalletTileViewModel _: return _wallet.SelectTemplate(item, container);
                default: return null;
            }
            if (!_templates.TryGetValue(view, out var template))
                _templates[view] = template = new DataTemplate(view);
            return template;
        }
    }
}
