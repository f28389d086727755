/*
 * Holds a list of valid BSB numbers that is loaded for an authenticated account and cleared on
 * demand.
 */
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.Services
{
    public interface IBsbService
    {
        string[] ValidBsbNumbersArray { get; }
        void LoadValidBsbNumbers(AuthenticatedAccount authenticatedAccount);
        void ClearBsbArray();
    }
}
