// ClaimService of the stand-in back end (SOAP, and REST under ClaimService.svc/REST/Claims/); the claim jobs add its operations.
namespace Backend
{
    public partial class ClaimService
    {
        readonly DataStore store;

        public ClaimService(DataStore store) => this.store = store;
    }
}
