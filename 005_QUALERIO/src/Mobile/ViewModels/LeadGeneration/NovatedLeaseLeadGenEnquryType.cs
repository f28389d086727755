/*
 * Lists enquiry kinds; NotSelected is zero, so it is the default value.
 */
namespace QUALERIO.Mobile.ViewModels.LeadGeneration
{
    public enum NovatedLeaseLeadGenEnquryType
    {
        NotSelected,
        SalaryPackaingOnlyGetCar,
        ExistingNovatedLeaseGetAdditionalCar,
        ExistingNovatedLeaseRenewal
    }
}
