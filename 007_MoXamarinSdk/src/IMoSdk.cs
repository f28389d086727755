/*
 * Declares the cross-platform SDK contract: set an auth token, fetch nearby stores filtered by
 * benefit, resolve an external offer provider's URI, page through a card's transaction history
 * between optional dates, and show an offers map.
 */
using MoXamarinSdk.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace MoXamarinSdk
{
    public interface IMoSdk
    {
        void SetAuthenticationToken(string authToken);
        Task<List<MoXamarinSdk.Models.Store>> LocalOffers(double latitude, double longitude, double radiusInMeters, Benefit[] benefits);
        Task<Uri> ExternalOfferProviderUri(MoXamarinSdk.Models.ExternalOfferProvider externalOfferProvider);
        Task<TransactionsModel> GetTransactionHistory(CardModel card, int offset, int limit, DateTime? startDate, DateTime? endDate, bool includeDiscount);
        void ShowMapOffers(string accentColor, Benefit[] benefits, string iosGoogleMapsApiKey );
    }
}
