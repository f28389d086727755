/*
 * Processing states of a regular benefit bank account, numbered from one.
 */
namespace QUALERIO.Mobile.Entities
{
    public enum RegularBenefitBankAccountStatus
    {
        New = 1,
        Processed = 2,
        Failed = 3
    }
}
