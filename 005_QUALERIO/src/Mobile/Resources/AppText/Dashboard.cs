/*
 * Supplies read-only text for the dashboard and its available-balance tile as static properties.
 * Each get calls CMS.GetValue with the class's section name and the property's own name from
 * nameof, so the texts live in the CMS and these classes keep no copy.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    /// <summary>The dashboard's and its tiles' text (CMS section "Dashboard"); keys equal the property names.</summary>
    public static class Dashboard
    {
        /// <summary>
        /// Every property in this class passes this section, so changing it points all of them at
        /// another CMS section.
        /// </summary>
        private const string SectionName = "Dashboard";

        /// <summary>
        /// No value is stored, so reading the property twice calls CMS.GetValue twice.
        /// </summary>
        public static string SurplusTileTitle => CMS.GetValue(SectionName, nameof(SurplusTileTitle));

        public static string SurplusTileBalanceText => CMS.GetValue(SectionName, nameof(SurplusTileBalanceText));

        /// <summary>
        /// The key is this name exactly as written, so renaming the property also changes the CMS
        /// key it looks up.
        /// </summary>
        public static string SurplusTileAdminitrationFeeText => CMS.GetValue(SectionName, nameof(SurplusTileAdminitrationFeeText));

        public static string SurplusTileWalletFeeText => CMS.GetValue(SectionName, nameof(SurplusTileWalletFeeText));

        public static string SurplusTileFeesOptionsMessage => CMS.GetValue(SectionName, nameof(SurplusTileFeesOptionsMessage));

        public static string SurplusTileShowFeesText => CMS.GetValue(SectionName, nameof(SurplusTileShowFeesText));

        public static string SurplusTileShowBalanceText => CMS.GetValue(SectionName, nameof(SurplusTileShowBalanceText));

        /// <summary>
        /// The tooltip's title and its details are two keys, looked up one at a time.
        /// </summary>
        public static string UnallocatedBalanceTooltipTitle => CMS.GetValue(SectionName, nameof(UnallocatedBalanceTooltipTitle));

        public static string UnallocatedBalanceTooltipDetails => CMS.GetValue(SectionName, nameof(UnallocatedBalanceTooltipDetails));

        public static string BenefitBalanceText => CMS.GetValue(SectionName, nameof(BenefitBalanceText));

        public static string BenefitBudgetText => CMS.GetValue(SectionName, nameof(BenefitBudgetText));

        public static string BenefitsTileTitle => CMS.GetValue(SectionName, nameof(BenefitsTileTitle));

        public static string BenefitsTileItemsTitle => CMS.GetValue(SectionName, nameof(BenefitsTileItemsTitle));

        public static string NovatedLeaseTileTitle => CMS.GetValue(SectionName, nameof(NovatedLeaseTileTitle));

        public static string WalletTileTitle => CMS.GetValue(SectionName, nameof(WalletTileTitle));

        public static string WalletTileViewTransactionsText => CMS.GetValue(SectionName, nameof(WalletTileViewTransactionsText));

        public static string WalletTileViewOffersText => CMS.GetValue(SectionName, nameof(WalletTileViewOffersText));

        public static string WalletTileManageCardText => CMS.GetValue(SectionName, nameof(WalletTileManageCardText));

        public static string EmployeeNumberText => CMS.GetValue(SectionName, nameof(EmployeeNumberText));

        public static string TileErrorText => CMS.GetValue(SectionName, nameof(TileErrorText));
    }

    /// <summary>The available-balance tile's text (CMS section "AvailableBalanceTile").</summary>
    public static class AvailableBalanceTile
    {
        /// <summary>
        /// This class passes its own section, so a key here is looked up under
        /// AvailableBalanceTile, not under Dashboard.
        /// </summary>
        private const string SectionName = "AvailableBalanceTile";

        public static string TileHeader => CMS.GetValue(SectionName, nameof(TileHeader));

        public static string AvailableBalanceText => CMS.GetValue(SectionName, nameof(AvailableBalanceText));

        public static string ShowDetail => CMS.GetValue(SectionName, nameof(ShowDetail));

        /// <summary>
        /// ShowDetail and HideBalanceFees are separate keys, so the show and hide labels come from
        /// two CMS entries.
        /// </summary>
        public static string HideBalanceFees => CMS.GetValue(SectionName, nameof(HideBalanceFees));

        public static string HeldFundsTitle => CMS.GetValue(SectionName, nameof(HeldFundsTitle));

        /// <summary>
        /// Held funds and, below, minimum balance each pair a title key with a tooltip key.
        /// </summary>
        public static string HeldFundsTooltip => CMS.GetValue(SectionName, nameof(HeldFundsTooltip));

        public static string MinimumBalanceTitle => CMS.GetValue(SectionName, nameof(MinimumBalanceTitle));

        public static string MinimumBalanceTooltip => CMS.GetValue(SectionName, nameof(MinimumBalanceTooltip));
    }
}
