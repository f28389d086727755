/*
 * Employee data categories with explicit numeric values, so stored or exchanged numbers stay
 * fixed; no member uses 10 or 11, and NotSet is zero, the default.
 */
namespace QUALERIO.Mobile.DTOs.Employee
{
    public enum DataType
    {
        NotSet = 0,
        USI = 1,
        ESA = 2,
        TFN = 3,
        ABN = 4,
        BusBenefit = 5,
        Card = 6,
        Contribution = 7,
        OnlineEnrolment = 8,
        EmployeeParticipationAgreement = 9,

        RentalPayment = 12,
        HomeMortgage = 13,
        PersonalLoan = 14,
        
        NLCustomerNewLease = 15,
        NLCustomerVehicleExtension = 16,
        NLCustomerVehiclePayout = 17,
        
        SPCustomerNewVehicleLease = 18,
        FundReversal = 19
    }
}
