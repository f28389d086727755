// RequestService of the stand-in back end (SOAP): the questions sent from the app's contact-us page, kept with the account.
using System;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public class SupportRequest
    {
        public int RequestID { get; set; }
        public int AccountID { get; set; }
        public SystemType PackageSource { get; set; }
        public string Reason { get; set; }
        public string UserComments { get; set; }
        public DateTime Submitted { get; set; }
    }

    public partial class RequestService
    {
        /// <summary>A request with a reason is queued under a new id; one without is not submitted.</summary>
        public RequestSubmitResult SubmitRequest(AuthenticatedAccount requestingAccount, RequestSubmit request)
        {
            var user = store.Authorise(requestingAccount);
            if (string.IsNullOrWhiteSpace(request?.Reason))
                return new RequestSubmitResult { Result = SubmitResult.NotSubmitted, Message = "A reason is required." };
            var id = store.NewId();
            store.State.Requests.Add(new SupportRequest
            {
                RequestID = id, AccountID = user.AccountID, PackageSource = request.PackageSource,
                Reason = request.Reason.Trim(), UserComments = request.UserComments, Submitted = DateTime.UtcNow
            });
            return new RequestSubmitResult { RequestID = id, Result = SubmitResult.SubmittedToiQueue, Message = $"Request {id} received." };
        }
    }
}
