/*
 * Wraps the pay-with SDK. Each View call and LoadUserDetails take a token, and ViewPath also takes
 * a path. SetListener registers a PaywithSDKListener, and UserDetails is a settable property.
 */
namespace QUALERIO.Mobile
{
    public interface IPaywithSDKX
    {
        void Signout();

        void ViewTransactions(string token);

        void ViewCardLost(string token);

        void ViewOffers(string token);

        void ViewOfferTypes(string token);

        void ViewManagePriority(string token);

        void LoadUserDetails(string token);

        void SetListener(PaywithSDKListener listener);

        UserDetails UserDetails { get;  set; }

        void ViewPath(string token, string path);
    }
}
