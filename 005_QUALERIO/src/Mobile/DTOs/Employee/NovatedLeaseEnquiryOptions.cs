/*
 * Enquiry options numbered 1 to 10, so zero is not a named option; each Description holds the
 * label text for that option.
 */
using System.ComponentModel;

namespace QUALERIO.Mobile.DTOs.Employee
{
    public enum NovatedLeaseEnquiryOptions
    {
        /// <summary>
        /// Options mostly come in FMNL and SMNL pairs that share an action, such as a new car, a
        /// second vehicle, a lease extension or paying the residual.
        /// </summary>
        [Description("FMNL Customer Get a New Car")]
        NLCustomerGetNewLease = 1,
        [Description("SMNL Customer Get a New Car")]
        SMNLCustomerGetNewLease = 2,
        [Description("FMNL Customer Get a second vehicle")]
        NLCustomerGetSecondVehicle = 3,
        [Description("SMNL Customer Get a second vehicle")]
        SMNLCustomerGetSecondVehicle = 4,
        [Description("NL Customer Get additional vehicle")]
        NLCustomerGetAdditionalVehicle = 5,
        [Description("FMNL Customer Extend your current lease")]
        NLCustomerExtendLease = 6,
        [Description("SMNL Customer Extend your current lease")]
        SMNLCustomerExtendLease = 7,
        [Description("FMNL Customer Paying the residual")]
        NLCustomerPayingResidual = 8,
        [Description("SMNL Customer Paying the residual")]
        SMNLCustomerPayingResidual = 9,
        [Description("SP Customer Cross selling vehicle")]
        SPCustomerNewCar = 10
    }
}
