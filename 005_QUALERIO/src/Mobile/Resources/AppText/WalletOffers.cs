using System;

namespace QUALERIO.Mobile.Resources.AppText
{
    /// <summary>
    /// Values come from CMS section "WalletOffers", keyed by each property's exact name through
    /// nameof, so a rename must be matched by the CMS key. HomeTitle and FilterTitle also exist in
    /// WalletTransactions. They do not collide because the section name is part of the lookup, but
    /// that also means editing one section's text never changes the other's. Changing SectionName
    /// moves every key in this class at once. DefaultSearchRadius, in km, and MapZoomLevel are
    /// configuration rather than display text, yet they still come back as strings. Callers must
    /// parse them and decide what happens when the CMS value is not a valid number; this class does
    /// no conversion or range check. FilterBenefitType is filled in by calling code from the filter
    /// settings, so its CMS text has to suit that use. BenefitFilterLE and BenefitFilterME are
    /// looked up with those exact suffixes. Every read calls CMS.GetValue again, and nothing is
    /// held here.
    /// </summary>
    public static class WalletOffers
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "WalletOffers";

        /// <summary>
        /// Wallet Home Page Title
        /// </summary>
        public static string HomeTitle => CMS.GetValue(SectionName, nameof(HomeTitle));

        /// <summary>
        /// Wallet Local Offers Search Page Title
        /// </summary>
        public static string LocalOffersTitle => CMS.GetValue(SectionName, nameof(LocalOffersTitle));
        /// <summary>
        /// Wallet Offers Details Page Title
        /// </summary>
        public static string OfferDetailsTitle => CMS.GetValue(SectionName, nameof(OfferDetailsTitle));

        /// <summary>
        /// Offer Button for Local Offers Type
        /// </summary>
        public static string LocalOffersButton => CMS.GetValue(SectionName, nameof(LocalOffersButton));

        /// <summary>
        /// Offer Button for Show And Save Offers Type
        /// </summary>
        public static string ShowAndSaveOffersButton => CMS.GetValue(SectionName, nameof(ShowAndSaveOffersButton));

        /// <summary>
        /// Offer Button for Discounted Offers Type
        /// </summary>
        public static string DiscountedOffersButton => CMS.GetValue(SectionName, nameof(DiscountedOffersButton));

        /// <summary>
        /// Offer Button for Other Rewards Type
        /// </summary>
        public static string OtherOfferTypes => CMS.GetValue(SectionName, nameof(OtherOfferTypes));

        /// <summary>
        /// Offer Heading for Local Offers Type
        /// </summary>
        public static string LocalOffersCardTitle => CMS.GetValue(SectionName, nameof(LocalOffersCardTitle));

        /// <summary>
        /// Offer Heading for Show And Save Offers Type
        /// </summary>
        public static string ShowAndSaveCardTitle => CMS.GetValue(SectionName, nameof(ShowAndSaveCardTitle));

        /// <summary>
        /// Offer Heading for Discounted Offers Type
        /// </summary>
        public static string DiscountedCardTitle => CMS.GetValue(SectionName, nameof(DiscountedCardTitle));

        /// <summary>
        /// Offer Information for Local Offers Type
        /// </summary>
        public static string LocalOffersDetails => CMS.GetValue(SectionName, nameof(LocalOffersDetails));
        /// <summary>
        /// Offer Information for Show And Save Offers Type
        /// </summary>
        public static string ShowAndSaveOffersDetails => CMS.GetValue(SectionName, nameof(ShowAndSaveOffersDetails));

        /// <summary>
        /// Offer Information for Discounted Offers Type
        /// </summary>
        public static string DiscountedOffersDetails => CMS.GetValue(SectionName, nameof(DiscountedOffersDetails));

        /// <summary>
        /// Default radius, in km, from current location used when performing venue searches.
        /// </summary>
        public static string DefaultSearchRadius => CMS.GetValue(SectionName, nameof(DefaultSearchRadius));
               

        /// <summary>
        /// Default Map Zoom Level used when searching for Venues.
        /// </summary>
        public static string MapZoomLevel => CMS.GetValue(SectionName, nameof(MapZoomLevel));

        /// <summary>
        /// Error thrown when no offers are found from local search or venue ID search
        /// </summary>
        public static string NoOffersFoundError => CMS.GetValue(SectionName, nameof(NoOffersFoundError));

        /// <summary>
        /// Title for Member Reward Details Page
        /// </summary>
        public static string MemberRewardTitle => CMS.GetValue(SectionName, nameof(MemberRewardTitle));

        /// <summary>
        /// Details for Member Reward Details Page
        /// </summary>
        public static string MemberRewardDetails => CMS.GetValue(SectionName, nameof(MemberRewardDetails));
        /// <summary>
        /// specific conditions for Member Reward to state benefit type
        /// </summary>
        public static string MemberRewardCondition => CMS.GetValue(SectionName, nameof(MemberRewardCondition));
        /// <summary>
        /// How to use section Q1 Heading
        /// </summary>
        public static string MemberRewardHowToQ1Title => CMS.GetValue(SectionName, nameof(MemberRewardHowToQ1Title));
        /// <summary>
        /// How to use section Q1 Text
        /// </summary>
        public static string MemberRewardHowToQ1Details => CMS.GetValue(SectionName, nameof(MemberRewardHowToQ1Details));
        /// <summary>
        /// How to use section Q2 Heading
        /// </summary>
        public static string MemberRewardHowToQ2Title => CMS.GetValue(SectionName, nameof(MemberRewardHowToQ2Title));
        /// <summary>
        /// How to use section Q2 Text
        /// </summary>
        public static string MemberRewardHowToQ2Details => CMS.GetValue(SectionName, nameof(MemberRewardHowToQ2Details));
        /// <summary>
        /// How to use section Q3 Heading
        /// </summary>
        public static string MemberRewardHowToQ3Title => CMS.GetValue(SectionName, nameof(MemberRewardHowToQ3Title));
        /// <summary>
        /// How to use section Q3 Text
        /// </summary>
        public static string MemberRewardHowToQ3Details => CMS.GetValue(SectionName, nameof(MemberRewardHowToQ3Details));

        /// <summary>
        /// Title for Local Offer Details Page
        /// </summary>
        public static string OtherRewardTitle => CMS.GetValue(SectionName, nameof(OtherRewardTitle));

        /// <summary>
        /// Placeholder text for venue search, describes what can be searched for
        /// </summary>
        public static string SearchPlaceHolder => CMS.GetValue(SectionName, nameof(SearchPlaceHolder));

        /// <summary>
        /// Header for the offers type filter on the Local Offers page
        /// </summary>
        public static string FilterTitle => CMS.GetValue(SectionName, nameof(FilterTitle));

        /// <summary>
        /// Body text to be populated programmatically based on the filter settings
        /// </summary>
        public static string FilterBenefitType => CMS.GetValue(SectionName, nameof(FilterBenefitType));

        /// <summary>
        /// Radio button option (to apply no filter)
        /// </summary>
        public static string BenefitFilterAll => CMS.GetValue(SectionName, nameof(BenefitFilterAll));

        /// <summary>
        /// Radio button option (to filter on Local Eats venues)
        /// </summary>
        public static string BenefitFilterLE => CMS.GetValue(SectionName, nameof(BenefitFilterLE));

        /// <summary>
        /// Radio button option (to filter on Member Experience venues)
        /// </summary>
        public static string BenefitFilterME => CMS.GetValue(SectionName, nameof(BenefitFilterME));

        /// <summary>
        /// Header for the pays wallet balances section
        /// </summary>
        public static string BalanceText => CMS.GetValue(SectionName, nameof(BalanceText));

        /// <summary>
        /// Dialog box text that appears when location access is disabled
        /// </summary>
        public static string NoLocationAccess => CMS.GetValue(SectionName, nameof(NoLocationAccess));

        /// <summary>
        /// Dialog box text shown when an external map link is clicked
        /// </summary>
        public static string ExternalMapConfirmation => CMS.GetValue(SectionName, nameof(ExternalMapConfirmation));

        /// <summary>
        /// Dialog box title shown when an Apple Maps link is clicked
        /// </summary>
        public static string ExternalAppleMaps => CMS.GetValue(SectionName, nameof(ExternalAppleMaps));

        /// <summary>
        /// Dialog box title shown when an Google Maps link is clicked
        /// </summary>
        public static string ExternalGoogleMaps => CMS.GetValue(SectionName, nameof(ExternalGoogleMaps));

    }

}
