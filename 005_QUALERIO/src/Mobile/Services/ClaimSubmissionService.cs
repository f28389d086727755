using System;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.ClaimService;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.Services
{
    /// <summary>
    /// The claim's calls to the back end's ClaimService (SOAP): the header that opens the claim, and its finalising or
    /// discarding once the images are up. Each call's result comes back through its Complete event.
    /// </summary>
    public class ClaimSubmissionService
    {
        public event EventHandler<SubmitClaimHeaderCompletedEventArgs> SubmitClaimHeaderCompleteEvent;

        public event EventHandler<FinaliseClaimSubmissionCompletedEventArgs> FinaliseClaimSubmissionCompleteEvent;

        public event EventHandler<SendClaimDeclarationCompletedEventArgs> SendClaimDeclarationCompleteEvent;

        /// <summary>
        /// A new client for each call, so each call's Completed handler sits on its own client and
        /// fires once. A shared client would gain another handler on every call.
        /// </summary>
        static ClaimServiceClient Client() => new ClaimServiceClient(ApiConfig.Binding("ClaimService"), ApiConfig.Endpoint("ClaimService"));

        public void SubmitClaimHeader(AuthenticatedAccount account, Claim claim)
        {
            var client = Client();
            // The proxy's event arguments pass on unchanged, with this service as the sender. A
            // failure arrives in e.Error, and the proxy's Result then throws when read.
            client.SubmitClaimHeaderCompleted += (s, e) => SubmitClaimHeaderCompleteEvent?.Invoke(this, e);
            client.SubmitClaimHeaderAsync(account, claim);
        }

        public void FinaliseClaimSubmission(AuthenticatedAccount account, int claimId, ClaimFinaliseAction action)
        {
            var client = Client();
            client.FinaliseClaimSubmissionCompleted += (s, e) => FinaliseClaimSubmissionCompleteEvent?.Invoke(this, e);
            client.FinaliseClaimSubmissionAsync(account, claimId, action);
        }

        public void SendClaimDeclaration(AuthenticatedAccount account, int employeeId, int employerId, SystemType packageSourceType, ClaimDeclaration declaration)
        {
            var client = Client();
            client.SendClaimDeclarationCompleted += (s, e) => SendClaimDeclarationCompleteEvent?.Invoke(this, e);
            client.SendClaimDeclarationAsync(account, employeeId, employerId, packageSourceType, declaration);
        }
    }
}
