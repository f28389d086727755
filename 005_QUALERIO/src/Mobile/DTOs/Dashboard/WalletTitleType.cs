/*
 * Distinguishes wallet title cases by the counts of benefits and employers.
 */
namespace QUALERIO.Mobile.DTOs.Dashboard
{
    public enum WalletTitleType
    {
        SingleBenefitSingleEmployer,
        MultipleBenefitsSingleEmployer,
        MultipleEmployers
    }
}
