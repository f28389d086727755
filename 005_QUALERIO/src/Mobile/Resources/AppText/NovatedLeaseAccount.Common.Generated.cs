/*
 * Serves app text and settings as read-only static string properties, grouped into static classes
 * with one class per store section. Each class's SectionName returns a fixed section literal.
 * Every other getter passes that literal, its own key literal and false to CMS.GetValue and
 * returns the result; this code keeps no copy, so each read makes a new call. The two overlay
 * opacity properties in LeadGeneration are the only ones that convert the result, parsing it to
 * double. Every other value, including settings that hold numbers, flags or colors, reaches
 * callers as a raw string for them to interpret. No class here holds state or needs its members
 * read in any order.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    /// <summary>
    /// Insurance type names, provider entries and field labels, all read under one section. The
    /// prefixed keys do not mirror the unprefixed ones one for one. RoadSideAssist exists in both
    /// forms, but GuaranteedBuybackInsurance exists only with the prefix. TotalLossAssistInsurance,
    /// the ExtendedWarranty term units and RoadSideAssistOther exist only without it. A caller that
    /// switches between the two sets by prefix has to handle keys that have no partner.
    /// </summary>
    public static class NovatedLeaseInsuranceDetails
    {
		/// <summary>
		/// The literal matches the class name but is written out on its own. Renaming the class
		/// leaves every lookup as it was. Editing this string points every getter in the class at a
		/// different section at once.
		/// </summary>
		public static string SectionName
		{
			get { return "NovatedLeaseInsuranceDetails"; }
        }

		public static string InsuranceTypeComprehensiveInsurance
		{
			// The lookup uses only the key literal, never the property name. Renaming the property
			// leaves the stored entry it reads unchanged. Editing the literal makes it read a
			// different entry.
			get { return CMS.GetValue(SectionName, "InsuranceTypeComprehensiveInsurance", false); }
        }
		public static string InsuranceTypeExtendedWarranty
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeExtendedWarranty", false); }
        }
		public static string InsuranceTypeGapInsurance
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeGapInsurance", false); }
        }
		public static string InsuranceTypeLPI
		{
			// This key and InsuranceTypeLPITitle further down are distinct entries. The type text
			// and the title text can hold different wording and are edited independently.
			get { return CMS.GetValue(SectionName, "InsuranceTypeLPI", false); }
        }
		public static string InsuranceTypeResidualProtectionCover
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeResidualProtectionCover", false); }
        }
		public static string InsuranceTypeLeaseProtectionInsurance
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeLeaseProtectionInsurance", false); }
        }
		/// <summary>
		/// The ZalroDor-prefixed keys are separate entries from the unprefixed keys with the same
		/// suffix. Editing one store entry leaves the other as it was.
		/// </summary>
		public static string ZalroDorInsuranceTypeComprehensiveInsurance
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceTypeComprehensiveInsurance", false); }
        }
		public static string ZalroDorInsuranceTypeExtendedWarranty
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceTypeExtendedWarranty", false); }
        }
		public static string ZalroDorInsuranceTypeGapInsurance
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceTypeGapInsurance", false); }
        }
		public static string ZalroDorInsuranceTypeLPI
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceTypeLPI", false); }
        }
		public static string ZalroDorInsuranceTypeResidualProtectionCover
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceTypeResidualProtectionCover", false); }
        }
		public static string ZalroDorInsuranceTypeRoadSideAssist
		{
			// Its unprefixed counterpart, InsuranceTypeRoadSideAssist, is declared further down
			// after the prefixed block; the two read different entries.
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceTypeRoadSideAssist", false); }
        }
		public static string ZalroDorInsuranceTypeLeaseProtectionInsurance
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceTypeLeaseProtectionInsurance", false); }
        }
		public static string ZalroDorInsuranceTypeGuaranteedBuybackInsurance
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceTypeGuaranteedBuybackInsurance", false); }
        }
		public static string ZalroDorInsuranceRoadsideAssistPhoneNumber
		{
			// The phone number is returned exactly as stored. This code does no phone-number
			// formatting or validation, so display or dialling rules belong to the caller.
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceRoadsideAssistPhoneNumber", false); }
        }
		public static string ZalroDorAllianzClaimsPhoneNumberText
		{
			get { return CMS.GetValue(SectionName, "ZalroDorAllianzClaimsPhoneNumberText", false); }
        }
		public static string ZalroDorInsuranceRoadsideAssistPhoneNumberSelectOptionText
		{
			// Holds only the text for the option that offers the number. The number itself is read
			// separately through the property two entries above, so changing one leaves the other
			// as it was.
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceRoadsideAssistPhoneNumberSelectOptionText", false); }
        }
		public static string ZalroDorInsuranceZalroDorArrangedInsurancesText
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceZalroDorArrangedInsurancesText", false); }
        }
		/// <summary>
		/// Belongs to the unprefixed set even though it sits after the prefixed block. Declaration
		/// order has no effect, because each getter makes its own lookup.
		/// </summary>
		public static string InsuranceTypeRoadSideAssist
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeRoadSideAssist", false); }
        }
		public static string InsuranceProviderAllianzName
		{
			get { return CMS.GetValue(SectionName, "InsuranceProviderAllianzName", false); }
        }
		public static string InsuranceProviderAllianzCode
		{
			// Provider codes come back as stored text with no trimming or case change. Whatever
			// rules a caller uses to match them against codes from other data, such as case or
			// whitespace, are the caller's own.
			get { return CMS.GetValue(SectionName, "InsuranceProviderAllianzCode", false); }
        }
		public static string InsuranceProviderAllianzPDAUrl
		{
			// The address is a plain string, not a Uri. Nothing here checks that it is well
			// formed, so an empty or malformed value reaches the caller unchanged.
			get { return CMS.GetValue(SectionName, "InsuranceProviderAllianzPDAUrl", false); }
        }
		public static string ZalroDorInsuranceProviderAllianzPDAUrl
		{
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceProviderAllianzPDAUrl", false); }
        }
		public static string FieldLabelName
		{
			// Field labels share this section with the type names and provider entries. A new
			// label key must not reuse any other key literal in this class, or both properties
			// would read the same entry.
			get { return CMS.GetValue(SectionName, "FieldLabelName", false); }
        }
		public static string FieldLabelStartDate
		{
			get { return CMS.GetValue(SectionName, "FieldLabelStartDate", false); }
        }
		public static string FieldLabelRenewalDate
		{
			get { return CMS.GetValue(SectionName, "FieldLabelRenewalDate", false); }
        }
		public static string FieldLabelEndDate
		{
			get { return CMS.GetValue(SectionName, "FieldLabelEndDate", false); }
        }
		public static string FieldLabelPolicyNumber
		{
			get { return CMS.GetValue(SectionName, "FieldLabelPolicyNumber", false); }
        }
		public static string FieldLabelPhone
		{
			get { return CMS.GetValue(SectionName, "FieldLabelPhone", false); }
        }
		public static string FieldLabelTerm
		{
			get { return CMS.GetValue(SectionName, "FieldLabelTerm", false); }
        }
		public static string FieldLabelPDA
		{
			get { return CMS.GetValue(SectionName, "FieldLabelPDA", false); }
        }
		public static string InsurancesPageTitle
		{
			get { return CMS.GetValue(SectionName, "InsurancesPageTitle", false); }
        }
		public static string InsurancesText
		{
			// The page title and this body text are separate entries, so a screen that shows both
			// needs two reads.
			get { return CMS.GetValue(SectionName, "InsurancesText", false); }
        }
		public static string AllianzPhoneNumberText
		{
			get { return CMS.GetValue(SectionName, "AllianzPhoneNumberText", false); }
        }
		public static string InsuranceProviderChubbCode
		{
			// One of several provider code entries in this class, next to the codes at
			// InsuranceProviderPacificCode and InsuranceProviderProRiskCode. Each code is a
			// separate key, so adding a provider means adding a new property and a new stored
			// entry.
			get { return CMS.GetValue(SectionName, "InsuranceProviderChubbCode", false); }
        }
		public static string InsuranceTypeTotalLossAssistInsurance
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeTotalLossAssistInsurance", false); }
        }
		public static string InsuranceTypeExtendedWarrantyTermOneUnit
		{
			// Neither unit property takes a term value. Choosing between the OneUnit and MoreUnit
			// text therefore happens outside this code.
			get { return CMS.GetValue(SectionName, "InsuranceTypeExtendedWarrantyTermOneUnit", false); }
        }
		public static string InsuranceTypeExtendedWarrantyTermMoreUnit
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeExtendedWarrantyTermMoreUnit", false); }
        }
		public static string InsuranceTypeRoadSideAssistOther
		{
			// Separate from InsuranceTypeRoadSideAssist and from its prefixed counterpart, so
			// three distinct entries hold roadside wording in this section.
			get { return CMS.GetValue(SectionName, "InsuranceTypeRoadSideAssistOther", false); }
        }
		public static string InsuranceProviderPacificCode
		{
			get { return CMS.GetValue(SectionName, "InsuranceProviderPacificCode", false); }
        }
		public static string InsuranceTypeExtendedWarrantyTitle
		{
			// Each Title key is separate from the matching type key, for example
			// InsuranceTypeExtendedWarranty and InsuranceTypeExtendedWarrantyTitle. A heading and
			// a type name can therefore differ.
			get { return CMS.GetValue(SectionName, "InsuranceTypeExtendedWarrantyTitle", false); }
        }
		public static string InsuranceTypeLPITitle
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeLPITitle", false); }
        }
		public static string InsuranceTypeGapTitle
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeGapTitle", false); }
        }
		public static string InsuranceTypeGuaranteedBuybackTitle
		{
			get { return CMS.GetValue(SectionName, "InsuranceTypeGuaranteedBuybackTitle", false); }
        }
		public static string ZalroDorInsuranceProviderPacificName
		{
			// This provider name exists only with the prefix. The unprefixed side of this class
			// has a code entry for the same provider but no name entry.
			get { return CMS.GetValue(SectionName, "ZalroDorInsuranceProviderPacificName", false); }
        }
		public static string InsuranceProviderProRiskCode
		{
			get { return CMS.GetValue(SectionName, "InsuranceProviderProRiskCode", false); }
        }
    }

    /// <summary>
    /// Format patterns for dates and currency, returned as text. This class applies none of them. A
    /// caller hands the result to its own formatting call, so a problem with a stored pattern
    /// appears there and not here.
    /// </summary>
    public static class StringFormatting
    {
		public static string SectionName
		{
			get { return "StringFormatting"; }
        }

		public static string DefaultShortDateFormat
		{
			// The short and long date patterns are independent entries, and nothing here derives
			// one from the other.
			get { return CMS.GetValue(SectionName, "DefaultShortDateFormat", false); }
        }
		public static string DefaultLongDateFormat
		{
			get { return CMS.GetValue(SectionName, "DefaultLongDateFormat", false); }
        }
		public static string DefaultCurrencyFormat
		{
			get { return CMS.GetValue(SectionName, "DefaultCurrencyFormat", false); }
        }
    }

    /// <summary>
    /// Two percentage settings returned as strings. Nothing here parses them or checks that they
    /// lie between 0 and 100, so conversion and range handling belong to whoever reads them.
    /// </summary>
    public static class ImageQuality
    {
		public static string SectionName
		{
			get { return "ImageQuality"; }
        }

		public static string ImageSizePercentage
		{
			get { return CMS.GetValue(SectionName, "ImageSizePercentage", false); }
        }
		public static string ImageCompressionPercentage
		{
			get { return CMS.GetValue(SectionName, "ImageCompressionPercentage", false); }
        }
    }

    /// <summary>
    /// Text for the funds reversal screens plus one cache setting. Each confirmation dialog is
    /// split into Title, Text, positive and negative keys, so rewording one button leaves the rest
    /// of that dialog unchanged.
    /// </summary>
    public static class FundsReversal
    {
		public static string SectionName
		{
			get { return "FundsReversal"; }
        }

		public static string BalancesAndTransactionsTitle
		{
			get { return CMS.GetValue(SectionName, "BalancesAndTransactionsTitle", false); }
        }
		public static string MakeAClaim
		{
			get { return CMS.GetValue(SectionName, "MakeAClaim", false); }
        }
		public static string ReturnToPayroll
		{
			get { return CMS.GetValue(SectionName, "ReturnToPayroll", false); }
        }
		public static string AddRequest
		{
			get { return CMS.GetValue(SectionName, "AddRequest", false); }
        }
		public static string ReturnToPayrollTitle
		{
			get { return CMS.GetValue(SectionName, "ReturnToPayrollTitle", false); }
        }
		public static string ReversalHistory
		{
			get { return CMS.GetValue(SectionName, "ReversalHistory", false); }
        }
		public static string NoHistoryText
		{
			get { return CMS.GetValue(SectionName, "NoHistoryText", false); }
        }
		public static string ReturnFunds
		{
			get { return CMS.GetValue(SectionName, "ReturnFunds", false); }
        }
		public static string Amount
		{
			get { return CMS.GetValue(SectionName, "Amount", false); }
        }
		public static string PayrollNumber
		{
			get { return CMS.GetValue(SectionName, "PayrollNumber", false); }
        }
		public static string SendTo
		{
			get { return CMS.GetValue(SectionName, "SendTo", false); }
        }
		public static string DisclaimerTitleText
		{
			get { return CMS.GetValue(SectionName, "DisclaimerTitleText", false); }
        }
		public static string DisclaimerText
		{
			get { return CMS.GetValue(SectionName, "DisclaimerText", false); }
        }
		/// <summary>
		/// A separate entry from DisclaimerText. Nothing here chooses between the two disclaimers,
		/// so the caller decides which one to show.
		/// </summary>
		public static string DisclaimerTextLanvaTro
		{
			get { return CMS.GetValue(SectionName, "DisclaimerTextLanvaTro", false); }
        }
		public static string SubmitButtonText
		{
			get { return CMS.GetValue(SectionName, "SubmitButtonText", false); }
        }
		public static string CancelButtonText
		{
			get { return CMS.GetValue(SectionName, "CancelButtonText", false); }
        }
		public static string ConfirmReversalMessageTitle
		{
			// Confirm, Delete and Cancel each have their own complete set of dialog keys. Editing
			// the wording of one dialog never changes another, even where the button text is meant
			// to read the same.
			get { return CMS.GetValue(SectionName, "ConfirmReversalMessageTitle", false); }
        }
		public static string ConfirmReversalMessageText
		{
			get { return CMS.GetValue(SectionName, "ConfirmReversalMessageText", false); }
        }
		public static string ConfirmReversalMessageNovatedLeaseAccountText
		{
			// An alternative body text next to ConfirmReversalMessageText under the same title
			// key. This class takes no account argument, so the caller picks which body to show.
			get { return CMS.GetValue(SectionName, "ConfirmReversalMessageNovatedLeaseAccountText", false); }
        }
		public static string ConfirmReversalMessagePostiveText
		{
			get { return CMS.GetValue(SectionName, "ConfirmReversalMessagePostiveText", false); }
        }
		public static string ConfirmReversalMessageNegativeText
		{
			get { return CMS.GetValue(SectionName, "ConfirmReversalMessageNegativeText", false); }
        }
		public static string HistoryDateRequested
		{
			get { return CMS.GetValue(SectionName, "HistoryDateRequested", false); }
        }
		public static string HistoryDestination
		{
			get { return CMS.GetValue(SectionName, "HistoryDestination", false); }
        }
		public static string HistoryAmount
		{
			get { return CMS.GetValue(SectionName, "HistoryAmount", false); }
        }
		public static string HistoryDateReported
		{
			get { return CMS.GetValue(SectionName, "HistoryDateReported", false); }
        }
		public static string DeleteReversalMessageTitleText
		{
			get { return CMS.GetValue(SectionName, "DeleteReversalMessageTitleText", false); }
        }
		public static string DeleteReversalMessageText
		{
			get { return CMS.GetValue(SectionName, "DeleteReversalMessageText", false); }
        }
		public static string DeleteReversalMessagePositiveText
		{
			get { return CMS.GetValue(SectionName, "DeleteReversalMessagePositiveText", false); }
        }
		public static string DeleteReversalMessageNegativeText
		{
			get { return CMS.GetValue(SectionName, "DeleteReversalMessageNegativeText", false); }
        }
		public static string CancelReversalMessageTitleText
		{
			get { return CMS.GetValue(SectionName, "CancelReversalMessageTitleText", false); }
        }
		public static string CancelReversalMessageText
		{
			get { return CMS.GetValue(SectionName, "CancelReversalMessageText", false); }
        }
		public static string CancelReversalMessagePositiveText
		{
			get { return CMS.GetValue(SectionName, "CancelReversalMessagePositiveText", false); }
        }
		public static string CancelReversalMessageNegativeText
		{
			get { return CMS.GetValue(SectionName, "CancelReversalMessageNegativeText", false); }
        }
		public static string ConfirmAmountReversalMessageTitleText
		{
			get { return CMS.GetValue(SectionName, "ConfirmAmountReversalMessageTitleText", false); }
        }
		public static string ConfirmAmountReversalTaxedAsWagesMessageText
		{
			// Two body texts share one title key, one for each destination shown in
			// SendToTaxedAsWages and SendToSuperannuation. The caller selects the text by
			// destination, since no property here takes one.
			get { return CMS.GetValue(SectionName, "ConfirmAmountReversalTaxedAsWagesMessageText", false); }
        }
		public static string ConfirmAmountReversalSuperannuationMessageText
		{
			get { return CMS.GetValue(SectionName, "ConfirmAmountReversalSuperannuationMessageText", false); }
        }
		public static string ConfirmAmountReversalMessagePositiveText
		{
			get { return CMS.GetValue(SectionName, "ConfirmAmountReversalMessagePositiveText", false); }
        }
		public static string ConfirmAmountReversalMessageNegativeText
		{
			get { return CMS.GetValue(SectionName, "ConfirmAmountReversalMessageNegativeText", false); }
        }
		public static string SendToSuperannuation
		{
			get { return CMS.GetValue(SectionName, "SendToSuperannuation", false); }
        }
		public static string SendToTaxedAsWages
		{
			get { return CMS.GetValue(SectionName, "SendToTaxedAsWages", false); }
        }
		public static string BalancesLocalCacheExpiryMinutes
		{
			// A cache lifetime returned as a string. The caller must convert it to minutes, for
			// example turning "15" into 15, and must cope with text that does not parse, because
			// nothing here does either.
			get { return CMS.GetValue(SectionName, "BalancesLocalCacheExpiryMinutes", false); }
        }
		public static string LoadingErrorMessage
		{
			get { return CMS.GetValue(SectionName, "LoadingErrorMessage", false); }
        }
		public static string DestinationTaxedAsWagesMessageTitle
		{
			// The Destination message pairs repeat the TaxedAsWages and Superannuation split used
			// by the confirm-amount texts, but under different keys, so the two sets can be worded
			// independently.
			get { return CMS.GetValue(SectionName, "DestinationTaxedAsWagesMessageTitle", false); }
        }
		public static string DestinationTaxedAsWagesMessageText
		{
			get { return CMS.GetValue(SectionName, "DestinationTaxedAsWagesMessageText", false); }
        }
		public static string DestinationSuperannuationMessageTitle
		{
			get { return CMS.GetValue(SectionName, "DestinationSuperannuationMessageTitle", false); }
        }
		public static string DestinationSuperannuationMessageText
		{
			get { return CMS.GetValue(SectionName, "DestinationSuperannuationMessageText", false); }
        }
		public static string HasRequestWithNoDateReportedMessage
		{
			get { return CMS.GetValue(SectionName, "HasRequestWithNoDateReportedMessage", false); }
        }
		public static string SubmittedSuccessfulMessageTitle
		{
			get { return CMS.GetValue(SectionName, "SubmittedSuccessfulMessageTitle", false); }
        }
		public static string SubmittedSuccessfulMessageText
		{
			get { return CMS.GetValue(SectionName, "SubmittedSuccessfulMessageText", false); }
        }
		/// <summary>
		/// An alternative success text next to SubmittedSuccessfulMessageText. Both sit under
		/// SubmittedSuccessfulMessageTitle, and the caller chooses which body to show.
		/// </summary>
		public static string SubmittedSuccessfulMessageTextNLOrEFT
		{
			get { return CMS.GetValue(SectionName, "SubmittedSuccessfulMessageTextNLOrEFT", false); }
        }
    }

    /// <summary>
    /// Shared loading, error and button text. Names here can repeat names in other classes because
    /// every lookup is qualified by SectionName. CancelText here and CancelButtonText in
    /// FundsReversal, for example, are unrelated entries.
    /// </summary>
    public static class CommonText
    {
		public static string SectionName
		{
			get { return "CommonText"; }
        }

		public static string LoadingMessage
		{
			get { return CMS.GetValue(SectionName, "LoadingMessage", false); }
        }
		public static string ProcessingMessage
		{
			get { return CMS.GetValue(SectionName, "ProcessingMessage", false); }
        }
		public static string SubmittingMessage
		{
			get { return CMS.GetValue(SectionName, "SubmittingMessage", false); }
        }
		public static string GeneralErrorMessageTitle
		{
			// The error title and error text are separate keys, so a dialog built from them makes
			// two reads. Editing only one of them in the store changes only that half.
			get { return CMS.GetValue(SectionName, "GeneralErrorMessageTitle", false); }
        }
		public static string GeneralErrorMessageText
		{
			get { return CMS.GetValue(SectionName, "GeneralErrorMessageText", false); }
        }
		public static string OKText
		{
			get { return CMS.GetValue(SectionName, "OKText", false); }
        }
		public static string CancelText
		{
			get { return CMS.GetValue(SectionName, "CancelText", false); }
        }
		public static string SubmitText
		{
			get { return CMS.GetValue(SectionName, "SubmitText", false); }
        }
		public static string BackButtonText
		{
			get { return CMS.GetValue(SectionName, "BackButtonText", false); }
        }
		public static string ApplyButtonText
		{
			get { return CMS.GetValue(SectionName, "ApplyButtonText", false); }
        }
		public static string ClearFiltersButtonText
		{
			get { return CMS.GetValue(SectionName, "ClearFiltersButtonText", false); }
        }
    }

    public static class Support
    {
		public static string SectionName
		{
			get { return "Support"; }
        }

		public static string ReasonLabel
		{
			get { return CMS.GetValue(SectionName, "ReasonLabel", false); }
        }
		/// <summary>
		/// The whole list comes back as one string, not a collection. Splitting it into individual
		/// reasons is done by the caller, and the separator it expects has to match the stored
		/// text.
		/// </summary>
		public static string ReasonsList
		{
			get { return CMS.GetValue(SectionName, "ReasonsList", false); }
        }
		public static string ReportLostStolenReason
		{
			get { return CMS.GetValue(SectionName, "ReportLostStolenReason", false); }
        }
		public static string LostStolenCardAddressWarning
		{
			get { return CMS.GetValue(SectionName, "LostStolenCardAddressWarning", false); }
        }
		public static string ProceedButtonText
		{
			get { return CMS.GetValue(SectionName, "ProceedButtonText", false); }
        }
		public static string PhoneNumberSubsidised
		{
			get { return CMS.GetValue(SectionName, "PhoneNumberSubsidised", false); }
        }
    }

    /// <summary>
    /// Text for the lease renewal and enquiry screens, plus overlay colors and opacities. It is the
    /// only section here whose properties include a type other than string.
    /// </summary>
    public static class LeadGeneration
    {
		public static string SectionName
		{
			get { return "LeadGeneration"; }
        }

		public static string NovatedLeaseNoCarText
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseNoCarText", false); }
        }
		/// <summary>
		/// Each message has a separate link-text key, so the message and its link wording are read
		/// and edited independently.
		/// </summary>
		public static string NovatedLeaseNoCarLinkText
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseNoCarLinkText", false); }
        }
		public static string NovatedLeaseExistingCarText
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseExistingCarText", false); }
        }
		public static string NovatedLeaseExistingCarLinkText
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseExistingCarLinkText", false); }
        }
		public static string NovatedLeaseExistingCarDaysTillExpiry
		{
			// A day count stored as text. Comparing it with the days left on a lease requires the
			// caller to parse it first, for example turning "90" into 90. Nothing here guards
			// against a non-numeric value.
			get { return CMS.GetValue(SectionName, "NovatedLeaseExistingCarDaysTillExpiry", false); }
        }
		public static string NovatedLeaseEnquiryFormTitle
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseEnquiryFormTitle", false); }
        }
		public static string NovatedLeaseEnquiryMainHeaderText
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseEnquiryMainHeaderText", false); }
        }
		public static string NovatedLeaseEnquiryFormContactPreference
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseEnquiryFormContactPreference", false); }
        }
		public static string NovatedLeaseEnquiryFormSubmitButtonText
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseEnquiryFormSubmitButtonText", false); }
        }
		public static string NovatedLeaseEnquiryFormAgreeDisclaimer
		{
			get { return CMS.GetValue(SectionName, "NovatedLeaseEnquiryFormAgreeDisclaimer", false); }
        }
		public static string ViewRenewalOptions
		{
			get { return CMS.GetValue(SectionName, "ViewRenewalOptions", false); }
        }
		public static string YourRenewalOptions
		{
			get { return CMS.GetValue(SectionName, "YourRenewalOptions", false); }
        }
		public static string ShowOptions
		{
			get { return CMS.GetValue(SectionName, "ShowOptions", false); }
        }
		public static string HideOptions
		{
			get { return CMS.GetValue(SectionName, "HideOptions", false); }
        }
		public static string ContactPreferencePhone
		{
			get { return CMS.GetValue(SectionName, "ContactPreferencePhone", false); }
        }
		public static string ContactPreferenceEmail
		{
			get { return CMS.GetValue(SectionName, "ContactPreferenceEmail", false); }
        }
		public static string ContactPreferencePreferredTimeText
		{
			get { return CMS.GetValue(SectionName, "ContactPreferencePreferredTimeText", false); }
        }
		public static string ContactPreferencePreferredTimePlaceholderText
		{
			get { return CMS.GetValue(SectionName, "ContactPreferencePreferredTimePlaceholderText", false); }
        }
		/// <summary>
		/// Four separate lease-status texts cover months remaining, days remaining, days since the
		/// lease ended and a lease ending today. None of these properties takes a date, so the
		/// caller works out which one applies.
		/// </summary>
		public static string MonthsRemainingOnLeaseText
		{
			get { return CMS.GetValue(SectionName, "MonthsRemainingOnLeaseText", false); }
        }
		public static string DaysRemainingOnLeaseText
		{
			get { return CMS.GetValue(SectionName, "DaysRemainingOnLeaseText", false); }
        }
		public static string DaysSinceLeaseEndedText
		{
			get { return CMS.GetValue(SectionName, "DaysSinceLeaseEndedText", false); }
        }
		public static string LeaseEndsTodayText
		{
			get { return CMS.GetValue(SectionName, "LeaseEndsTodayText", false); }
        }
		/// <summary>
		/// Each renewal option has a short text key and a DetailText key. Hiding or showing the
		/// detail is left to the caller, since both are always available as separate reads.
		/// </summary>
		public static string RenewalOptionNewCarText
		{
			get { return CMS.GetValue(SectionName, "RenewalOptionNewCarText", false); }
        }
		public static string RenewalOptionNewCarDetailText
		{
			get { return CMS.GetValue(SectionName, "RenewalOptionNewCarDetailText", false); }
        }
		public static string RenewalOptionExtendLeaseText
		{
			get { return CMS.GetValue(SectionName, "RenewalOptionExtendLeaseText", false); }
        }
		public static string RenewalOptionExtendLeaseDetailText
		{
			get { return CMS.GetValue(SectionName, "RenewalOptionExtendLeaseDetailText", false); }
        }
		public static string RenewalOptionPayResidualText
		{
			get { return CMS.GetValue(SectionName, "RenewalOptionPayResidualText", false); }
        }
		public static string RenewalOptionPayResidualDetailText
		{
			get { return CMS.GetValue(SectionName, "RenewalOptionPayResidualDetailText", false); }
        }
		public static string DismissFormButtonText
		{
			get { return CMS.GetValue(SectionName, "DismissFormButtonText", false); }
        }
		public static string YourDetails
		{
			get { return CMS.GetValue(SectionName, "YourDetails", false); }
        }
		/// <summary>
		/// Parsed with double.Parse on every read, using the invariant culture, so the stored text
		/// must use a dot as its decimal separator whatever the device culture is. A null value
		/// throws ArgumentNullException and non-numeric text throws FormatException, both at the
		/// point of reading; there is no fallback default. Xamarin.Forms opacity is on a 0 to 1
		/// scale.
		/// </summary>
		public static double TileOverlayOpacity
		{
			// With the invariant culture, double.Parse also accepts a comma as a thousands
			// separator. A stored "0,5" therefore parses as 5 rather than 0.5 and does not throw.
			// Leading or trailing spaces and exponent forms such as "5e-1", which gives 0.5, are
			// accepted as well.
			get { return double.Parse(CMS.GetValue(SectionName, "TileOverlayOpacity", false), System.Globalization.CultureInfo.InvariantCulture); }
        }
		/// <summary>
		/// Follows the same parsing rules as TileOverlayOpacity. The decimal separator is always
		/// a dot, and a null or non-numeric stored value throws instead of falling back to a
		/// default.
		/// </summary>
		public static double EnquiryFormOverlayOpacity
		{
			// The parsed number is not clamped. A stored 1.5 or -0.2 comes back as exactly 1.5 or
			// -0.2, and any limiting to the opacity range is left to the caller.
			get { return double.Parse(CMS.GetValue(SectionName, "EnquiryFormOverlayOpacity", false), System.Globalization.CultureInfo.InvariantCulture); }
        }
		public static string TileOverlayColor
		{
			// The color is returned as text, unlike the opacity that goes with it. Converting it
			// into a color value happens in the caller, so a malformed color string is not caught
			// here.
			get { return CMS.GetValue(SectionName, "TileOverlayColor", false); }
        }
		public static string EnquiryFormOverlayColor
		{
			get { return CMS.GetValue(SectionName, "EnquiryFormOverlayColor", false); }
        }
		public static string EnquirySubmittedMessageTitle
		{
			get { return CMS.GetValue(SectionName, "EnquirySubmittedMessageTitle", false); }
        }
		public static string EnquirySubmittedMessageText
		{
			get { return CMS.GetValue(SectionName, "EnquirySubmittedMessageText", false); }
        }
    }

    /// <summary>
    /// Text for budget editing and the running-cost tracker, together with several settings kept as
    /// strings: an enabled flag, a cache lifetime and two maximum amounts.
    /// </summary>
    public static class NovatedLeaseAmends
    {
		public static string SectionName
		{
			get { return "NovatedLeaseAmends"; }
        }

		public static string FortnightlyRunningCostTrackerText
		{
			get { return CMS.GetValue(SectionName, "FortnightlyRunningCostTrackerText", false); }
        }
		public static string CurrentLeaseYearText
		{
			get { return CMS.GetValue(SectionName, "CurrentLeaseYearText", false); }
        }
		public static string FortnightlyBudgetsText
		{
			get { return CMS.GetValue(SectionName, "FortnightlyBudgetsText", false); }
        }
		public static string AnnualBudgetsText
		{
			get { return CMS.GetValue(SectionName, "AnnualBudgetsText", false); }
        }
		public static string AverageSpendText
		{
			get { return CMS.GetValue(SectionName, "AverageSpendText", false); }
        }
		public static string SpentText
		{
			get { return CMS.GetValue(SectionName, "SpentText", false); }
        }
		public static string BudgetText
		{
			get { return CMS.GetValue(SectionName, "BudgetText", false); }
        }
		public static string EditBudgetsText
		{
			get { return CMS.GetValue(SectionName, "EditBudgetsText", false); }
        }
		public static string CurrentBudget
		{
			get { return CMS.GetValue(SectionName, "CurrentBudget", false); }
        }
		public static string NewBudget
		{
			get { return CMS.GetValue(SectionName, "NewBudget", false); }
        }
		public static string SubmitDisclaimerText
		{
			get { return CMS.GetValue(SectionName, "SubmitDisclaimerText", false); }
        }
		public static string ExpenseYetToBeClimedText
		{
			get { return CMS.GetValue(SectionName, "ExpenseYetToBeClimedText", false); }
        }
		public static string FuelItemText
		{
			get { return CMS.GetValue(SectionName, "FuelItemText", false); }
        }
		public static string MaintenanceItemText
		{
			get { return CMS.GetValue(SectionName, "MaintenanceItemText", false); }
        }
		public static string RegistrationItemText
		{
			get { return CMS.GetValue(SectionName, "RegistrationItemText", false); }
        }
		public static string InsuranceItemText
		{
			get { return CMS.GetValue(SectionName, "InsuranceItemText", false); }
        }
		public static string RoadsideAssistanceItemText
		{
			get { return CMS.GetValue(SectionName, "RoadsideAssistanceItemText", false); }
        }
		public static string MaintenanceHelpText
		{
			get { return CMS.GetValue(SectionName, "MaintenanceHelpText", false); }
        }
		public static string EditBudgetsSubmittedConfirmationText
		{
			get { return CMS.GetValue(SectionName, "EditBudgetsSubmittedConfirmationText", false); }
        }
		public static string EditBudgetsDisclaimerText
		{
			get { return CMS.GetValue(SectionName, "EditBudgetsDisclaimerText", false); }
        }
		public static string NovatedLeaseBudgetAmendCacheExpiryMinutes
		{
			// Independent of BalancesLocalCacheExpiryMinutes in FundsReversal. The two lifetimes
			// are read from different sections and can hold different values.
			get { return CMS.GetValue(SectionName, "NovatedLeaseBudgetAmendCacheExpiryMinutes", false); }
        }
		public static string PendingStatusText
		{
			get { return CMS.GetValue(SectionName, "PendingStatusText", false); }
        }
		public static string RunningCostsTrackerText
		{
			get { return CMS.GetValue(SectionName, "RunningCostsTrackerText", false); }
        }
		public static string NoFortnightlyDataText
		{
			get { return CMS.GetValue(SectionName, "NoFortnightlyDataText", false); }
        }
		public static string NoAnnualDataText
		{
			get { return CMS.GetValue(SectionName, "NoAnnualDataText", false); }
        }
		public static string NLAmendsEnabled
		{
			// A flag stored as text, not a bool. Whether "true", "True" or "1" count as enabled
			// depends entirely on the caller's conversion.
			get { return CMS.GetValue(SectionName, "NLAmendsEnabled", false); }
        }
		public static string FortnightlyBudgetMaxAmount
		{
			// The maximum amount is a string that must be parsed before it is compared with an
			// entered budget. The fortnightly and annual limits are separate entries, and nothing
			// here derives one from the other, for example as 26 times the fortnightly figure.
			get { return CMS.GetValue(SectionName, "FortnightlyBudgetMaxAmount", false); }
        }
		public static string AnnualBudgetMaxAmount
		{
			get { return CMS.GetValue(SectionName, "AnnualBudgetMaxAmount", false); }
        }
		public static string AnnualBudgetCalculationDiscrepancyMessage
		{
			get { return CMS.GetValue(SectionName, "AnnualBudgetCalculationDiscrepancyMessage", false); }
        }
    }

    public static class ClaimsFundingSource
    {
		public static string SectionName
		{
			get { return "ClaimsFundingSource"; }
        }

		public static string TotalClaimAmountText
		{
			// Claim funding text. ContinueButtonText in this class is a different entry from the
			// same-named property in UserStartupMessageNotifications, because the two classes pass
			// different SectionName values.
			get { return CMS.GetValue(SectionName, "TotalClaimAmountText", false); }
        }
		public static string InsufficentSalaryPackagingFundsText
		{
			get { return CMS.GetValue(SectionName, "InsufficentSalaryPackagingFundsText", false); }
        }
		public static string TooltipText
		{
			get { return CMS.GetValue(SectionName, "TooltipText", false); }
        }
		public static string SummaryText
		{
			get { return CMS.GetValue(SectionName, "SummaryText", false); }
        }
		public static string YourLivingExpensesBalanceText
		{
			get { return CMS.GetValue(SectionName, "YourLivingExpensesBalanceText", false); }
        }
		public static string YourMealEntertainmentExpensesBalanceText
		{
			get { return CMS.GetValue(SectionName, "YourMealEntertainmentExpensesBalanceText", false); }
        }
		public static string UseWalletFundsText
		{
			get { return CMS.GetValue(SectionName, "UseWalletFundsText", false); }
        }
		public static string ContinueButtonText
		{
			get { return CMS.GetValue(SectionName, "ContinueButtonText", false); }
        }
    }

    public static class UserStartupMessageNotifications
    {
		public static string SectionName
		{
			get { return "UserStartupMessageNotifications"; }
        }

		/// <summary>
		/// The startup message display is driven by text settings: header text, an icon, two colors
		/// and two Show switches, all returned as strings.
		/// </summary>
		public static string MessageHeaderText
		{
			get { return CMS.GetValue(SectionName, "MessageHeaderText", false); }
        }
		public static string MessageHeaderIcon
		{
			get { return CMS.GetValue(SectionName, "MessageHeaderIcon", false); }
        }
		public static string MessageHeaderTextColor
		{
			get { return CMS.GetValue(SectionName, "MessageHeaderTextColor", false); }
        }
		public static string MessageHeaderIconColor
		{
			get { return CMS.GetValue(SectionName, "MessageHeaderIconColor", false); }
        }
		public static string ShowMessageHeaderText
		{
			// The Show switches are strings, not bools, so the caller's conversion decides what
			// counts as on. The header text and icon can be switched separately.
			get { return CMS.GetValue(SectionName, "ShowMessageHeaderText", false); }
        }
		public static string ShowMessageHeaderIcon
		{
			get { return CMS.GetValue(SectionName, "ShowMessageHeaderIcon", false); }
        }
		public static string ContinueButtonText
		{
			get { return CMS.GetValue(SectionName, "ContinueButtonText", false); }
        }
		public static string MaxMessages
		{
			// A count stored as text. The caller must parse it, for example turning "3" into 3,
			// before limiting how many messages it shows. A non-numeric value is not caught here.
			get { return CMS.GetValue(SectionName, "MaxMessages", false); }
        }
    }

    /// <summary>
    /// Wallet error text and one timing setting, read under their own section.
    /// </summary>
    public static class WalletCommon
    {
		public static string SectionName
		{
			get { return "WalletCommon"; }
        }

		public static string NetworkAccesError
		{
			get { return CMS.GetValue(SectionName, "NetworkAccesError", false); }
        }
		public static string GeneralError
		{
			get { return CMS.GetValue(SectionName, "GeneralError", false); }
        }
		/// <summary>
		/// A delay returned as a string with no unit attached in this code. The caller supplies
		/// both the conversion and the unit it assumes.
		/// </summary>
		public static string CardSelectionDelay
		{
			get { return CMS.GetValue(SectionName, "CardSelectionDelay", false); }
        }
    }
}
