/*
 * Refit contract for the helper service. Its one POST route sends an AddressRequest as JSON and
 * returns the raw HTTP response for the caller to read.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using QUALERIO.Mobile.DataAccessModels;
using Refit;

namespace QUALERIO.Mobile.Apis.HelperService
{
    [Headers("Content-Type: application/json")]
    public interface IHelperServiceApi
    {
        
        [Post("/HelpersService.svc/REST/Helper/ValidateAddress")]
        Task<HttpResponseMessage> ValidateAddress([Body] AddressRequest address);
        
    }
}
