/*
 * Budget amendment period, fortnightly or annual, numbered from one.
 */
namespace QUALERIO.Mobile.DTOs.NovatedLease
{
    public enum NLAmendsBudgetType
    {
        Fortnight = 1,
        Annual = 2
    }
}
