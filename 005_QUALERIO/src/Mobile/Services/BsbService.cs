using System;
using System.Threading.Tasks;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.Services
{
    /// <summary>The BSBs the back end knows (SecurityService.GetAccountBsbNumbers), kept for ValidBSBLookupRule.</summary>
    public class BsbService : IBsbService
    {
        public string[] ValidBsbNumbersArray { get; private set; }

        /// <summary>Waits for the back end's list; a failed call leaves the list empty, so no BSB passes.</summary>
        public void LoadValidBsbNumbers(AuthenticatedAccount authenticatedAccount)
        {
            try
            {
                var service = ApiConfig.CreateChannel<SecurityService>("SecurityService");
                ValidBsbNumbersArray = Task.Factory.FromAsync(
                    (callback, state) => service.BeginGetAccountBsbNumbers(authenticatedAccount, callback, state),
                    service.EndGetAccountBsbNumbers, null).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug);
                ValidBsbNumbersArray = null;
            }
        }

        public void ClearBsbArray()
        {
            ValidBsbNumbersArray = null;
        }
    }
}
