/*
 * Distinguishes regular benefit entries from reimbursement benefit entries, numbered from zero.
 */
namespace QUALERIO.Mobile.Models
{
    public enum eSelectableEntryType
    {
        RegularBenefit,
        ReimbursementBenefit
    }
}
