using System.Collections.Generic;

namespace QUALERIO.Mobile.Resources.AppText
{
    /// <summary>
    /// Values come from CMS section "WalletTransactions", keyed by each property's exact name
    /// through nameof, so renaming a property changes its key. HomeTitle and FilterTitle share
    /// names with WalletOffers but are separate entries, because the section is part of the lookup.
    /// PurchaseCodes and RefundCodes each return one string that holds a list of offer type codes.
    /// Splitting it into codes is left to the caller, so the CMS value has to follow whatever
    /// format that caller expects. The start and end date errors come in two kinds: NoValue for a
    /// missing date and Validation for a rejected one. DateFilterErrorTitle and DateFilterErrorBody
    /// are generic texts shared across date filter errors. The footer is built from
    /// DefaultFooterTextOne and DefaultFooterTextTwo when no filter is applied, and from
    /// FilterFooterText when one is. Nothing is cached here; every read calls CMS.GetValue again.
    /// </summary>
    public static class WalletTransactions
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "WalletTransactions";

        /// <summary>
        /// List of offer type codes that appear as purchase codes
        /// </summary>
        public static string PurchaseCodes => CMS.GetValue(SectionName, nameof(PurchaseCodes));

        /// <summary>
        /// List of offer type codes that appear as refund codes
        /// </summary>
        public static string RefundCodes => CMS.GetValue(SectionName, nameof(RefundCodes));

        /// <summary>
        /// Looked up under this exact property name, so the CMS section needs an entry called
        /// PositivePrefix.
        /// </summary>
        public static string PositivePrefix => CMS.GetValue(SectionName, nameof(PositivePrefix));

        /// <summary>
        /// This is a separate key from PositivePrefix, and each prefix needs its own CMS entry.
        /// </summary>
        public static string NegativePrefix => CMS.GetValue(SectionName, nameof(NegativePrefix));

        /// <summary>
        /// This is a third, independent prefix key, also taken from the property name.
        /// </summary>
        public static string DiscountPrefix => CMS.GetValue(SectionName, nameof(DiscountPrefix));

        /// <summary>
        /// Wallet Home Page Title
        /// </summary>
        public static string HomeTitle => CMS.GetValue(SectionName, nameof(HomeTitle));

        /// <summary>
        /// View Transactions Page Title
        /// </summary>
        public static string TransactionsHistoryTitle => CMS.GetValue(SectionName, nameof(TransactionsHistoryTitle));

        /// <summary>
        /// Display text when search returns no results
        /// </summary>
        public static string NoTransactions => CMS.GetValue(SectionName, nameof(NoTransactions));

        /// <summary>
        /// Heading for filter bottom sheet
        /// </summary>
        public static string FilterTitle => CMS.GetValue(SectionName, nameof(FilterTitle));

        /// <summary>
        /// Heading for filter bottom sheet when filters are applied
        /// </summary>
        public static string FilterAppliedTitle => CMS.GetValue(SectionName, nameof(FilterAppliedTitle));

        /// <summary>
        /// Heading for benefit filter fields
        /// </summary>
        public static string FilterBenefitHeading => CMS.GetValue(SectionName, nameof(FilterBenefitHeading));

        /// <summary>
        /// Heading for card filter fields
        /// </summary>
        public static string FilterCardHeading => CMS.GetValue(SectionName, nameof(FilterCardHeading));

        /// <summary>
        /// Heading for no filters applied
        /// </summary>
        public static string FilterAll => CMS.GetValue(SectionName, nameof(FilterAll));

        /// <summary>
        /// Heading for local eats filter
        /// </summary>
        public static string FilterLE => CMS.GetValue(SectionName, nameof(FilterLE));

        /// <summary>
        /// Heading for member experience filter
        /// </summary>
        public static string FilterME => CMS.GetValue(SectionName, nameof(FilterME));

        /// <summary>
        /// Date filter title
        /// </summary>
        public static string FilterDateHeading => CMS.GetValue(SectionName, nameof(FilterDateHeading));

        /// <summary>
        /// Heading over start date selector
        /// </summary>
        public static string FilterDateFrom => CMS.GetValue(SectionName, nameof(FilterDateFrom));

        /// <summary>
        /// Heading over end date selector
        /// </summary>
        public static string FilterDateTo => CMS.GetValue(SectionName, nameof(FilterDateTo));

        /// <summary>
        /// Apply filters button text
        /// </summary>
        public static string FilterApply => CMS.GetValue(SectionName, nameof(FilterApply));

        /// <summary>
        /// Clear filters button text
        /// </summary>
        public static string FilterClear => CMS.GetValue(SectionName, nameof(FilterClear));

        /// <summary>
        /// Title for transaction details page modal
        /// </summary>
        public static string TransactionDetailTitle => CMS.GetValue(SectionName, nameof(TransactionDetailTitle));

        /// <summary>
        /// Heading over offers text
        /// </summary>
        public static string DetailsOfferText => CMS.GetValue(SectionName, nameof(DetailsOfferText));

        /// <summary>
        /// Heading over offers text
        /// </summary>
        public static string DetailsLocalOffers => CMS.GetValue(SectionName, nameof(DetailsLocalOffers));

        /// <summary>
        /// Offers code
        /// </summary>
        public static string DetailsOfferType => CMS.GetValue(SectionName, nameof(DetailsOfferType));

        /// <summary>
        /// Heading over total value of the transaction
        /// </summary>
        public static string DetailsTotal => CMS.GetValue(SectionName, nameof(DetailsTotal));

        /// <summary>
        /// Heading over the discount applied to the transaction
        /// </summary>
        public static string DetailsDiscount => CMS.GetValue(SectionName, nameof(DetailsDiscount));

        /// <summary>
        /// Heading over user savings - only for discounted offers transactions
        /// </summary>
        public static string DetailsYouSaved => CMS.GetValue(SectionName, nameof(DetailsYouSaved));

        /// <summary>
        /// Text over total refund
        /// </summary>
        public static string DetailsRefund => CMS.GetValue(SectionName, nameof(DetailsRefund));

        /// <summary>
        /// Text over money taken from payment cards
        /// </summary>
        public static string DetailsYouPaid => CMS.GetValue(SectionName, nameof(DetailsYouPaid));

        /// <summary>
        /// Button redirecting user to local eats if transaction has a valid restaurant
        /// </summary>
        public static string DetailsViewOffers => CMS.GetValue(SectionName, nameof(DetailsViewOffers));

        /// <summary>
        /// Error message shown when the start date time period filter is missing
        /// </summary>
        public static string StartDateNoValueError => CMS.GetValue(SectionName, nameof(StartDateNoValueError));

        /// <summary>
        /// Start date error
        /// </summary>
        public static string StartDateValidationError => CMS.GetValue(SectionName, nameof(StartDateValidationError)); 

        /// <summary>
        /// Error message shown when the end date time period filter is missing
        /// </summary>
        public static string EndDateNoValueError => CMS.GetValue(SectionName, nameof(EndDateNoValueError)); 

        /// <summary>
        /// End date error
        /// </summary>
        public static string EndDateValidationError => CMS.GetValue(SectionName, nameof(EndDateValidationError)); 

        /// <summary>
        /// A generic error title applicable for various DateFilter Validation Errors
        /// </summary>
        public static string DateFilterErrorTitle => CMS.GetValue(SectionName, nameof(DateFilterErrorTitle));

        /// <summary>
        /// A generic error message that can be applicable for various DateFilter Validation Errors.
        /// </summary>
        public static string DateFilterErrorBody => CMS.GetValue(SectionName, nameof(DateFilterErrorBody));

        /// <summary>
        /// First part of default footer text
        /// </summary>
        public static string DefaultFooterTextOne => CMS.GetValue(SectionName, nameof(DefaultFooterTextOne));

        /// <summary>
        /// Second part of default footer text
        /// </summary>
        public static string DefaultFooterTextTwo => CMS.GetValue(SectionName, nameof(DefaultFooterTextTwo));

        /// <summary>
        /// Footer text when filters are applied
        /// </summary>
        public static string FilterFooterText => CMS.GetValue(SectionName, nameof(FilterFooterText));

    }
}
