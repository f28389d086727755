/*
 * Benefit kinds; Default is first and is therefore the zero value.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum BenefitType
    {
        Default,
        Reimburse,
        Regular
    }
}
