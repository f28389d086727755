/*
 * Android implementation of the SDK contract, built on a bound Java SDK. The constructor creates
 * one native instance, and every method delegates to it. Each async method follows the same path:
 * it maps managed arguments to native types, calls a native method that returns an Rx Single, and
 * awaits it through a new SingleToTaskConverter. It then turns the native result back into managed
 * models with BenefitMapper, StoreMapper, OfferMapper or TransactionMapperAndroid. Native failures
 * reach the caller as MoXamarinSdk.Models.MoSdkError exceptions thrown from the awaited task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MoXamarinSdk.Models;
using Com.Eldevex.Merchantoffers.Sdk;
using Com.Eldevex.Merchantoffers.Sdk.Models;
using Com.Eldevex.Sdk;

using Environment = MoXamarinSdk.Environment;
using ExternalOfferProvider = MoXamarinSdk.Models.ExternalOfferProvider;

namespace MoXamarinSdk
{
    public class MoSdk : IMoSdk
    {
        /// <summary>
        /// Created once in the constructor and shared by every method, so the token passed to
        /// SetAuthenticationToken goes to the same native instance that later serves the requests.
        /// </summary>
        internal Com.Eldevex.Merchantoffers.Sdk.IMoSdk nativeMoSdk;
        public MoSdk(Environment environment, string subscriptionKey, int clientId)
        {
            // Environment has only three instances, so comparing references picks the match; a
            // null environment matches neither check and falls through to Prod.
            var androidEnv = environment == Environment.Beta ? Com.Eldevex.Merchantoffers.Sdk.Environment.Beta
                            : environment == Environment.PreProd ? Com.Eldevex.Merchantoffers.Sdk.Environment.PreProd
                                : Com.Eldevex.Merchantoffers.Sdk.Environment.Prod;
            // The native factory takes the client id as text, so 42 becomes "42"; it is bound to
            // the application context rather than an activity.
            this.nativeMoSdk = Com.Eldevex.Merchantoffers.Sdk.MoSdk.Companion.Create(Android.App.Application.Context, subscriptionKey, clientId.ToString(), androidEnv, true);
        }
        
        async public Task<Uri> ExternalOfferProviderUri(ExternalOfferProvider externalOfferProvider)
        {
            // Only two providers exist, so any value other than the first maps to the native
            // second provider.
            var provider = externalOfferProvider == ExternalOfferProvider.EonX ? Com.Eldevex.Merchantoffers.Sdk.Models.ExternalOfferProvider.EonX : Com.Eldevex.Merchantoffers.Sdk.Models.ExternalOfferProvider.FrequentValues;
            // A new converter is needed for each call because its TaskCompletionSource can be
            // completed only once.
            var converter = new SingleToTaskConverter();

            var obj = await converter.Convert(nativeMoSdk.GetExternalOfferProviderUri(provider));
            // The native result is parsed as text; if it is not an absolute URI, the Uri
            // constructor throws UriFormatException.
            var url = new Uri(obj.ToString());
            return url;
        }

        async public Task<TransactionsModel> GetTransactionHistory(CardModel card, int offset, int limit, DateTime? startDate, DateTime? endDate, bool includeDiscount)
        {
            var converter = new SingleToTaskConverter();
            // Each date becomes epoch milliseconds through DateTimeOffset, which applies the local
            // offset unless the kind is Utc. A Utc value one second after the epoch becomes 1000,
            // and null stays null, meaning no bound.
            Java.Util.Date? javaStartDate = null;
            if (startDate != null)
            {
                DateTime unwrappedStartDate = (DateTime)startDate;
                long startMillis = new DateTimeOffset(unwrappedStartDate).ToUnixTimeMilliseconds();
                javaStartDate = new Java.Util.Date(startMillis);
            }

            Java.Util.Date? javaEndDate = null;
            if (endDate != null)
            {
                DateTime unwrappedEndDate = (DateTime)endDate;
                long endMillis = new DateTimeOffset(unwrappedEndDate).ToUnixTimeMilliseconds();
                javaEndDate = new Java.Util.Date(endMillis);
            }
            
            // The card is wrapped in AndroidCardModel to satisfy the native card interface, and
            // the untyped result is cast to the native transactions entity before mapping.
            var txnObj = await converter.Convert(nativeMoSdk.GetTransactionHistory(new AndroidCardModel(card), offset, limit, javaStartDate, javaEndDate, includeDiscount));
            var nativeObj = (ITransactionsEntity)txnObj;
            var txns = TransactionMapperAndroid.Map(nativeObj);
            return txns;
        }

        public async Task<List<MoXamarinSdk.Models.Store>> LocalOffers(double latitude, double longitude, double radiusInMeters, MoXamarinSdk.Models.Benefit[] benefits)
        {
            var converter = new SingleToTaskConverter();
            var benefitsMapper = new BenefitMapper(benefits);
            // The radius is truncated to whole meters by the int cast, so 1500.9 becomes 1500.
            var obj = await converter.Convert(nativeMoSdk.GetLocalOffers(latitude, longitude, (int)radiusInMeters, benefitsMapper.NativeBenefits()));

            // The native list comes back untyped, so each element is cast into a typed Store array
            // that StoreMapper can consume in the same order.
            var list = (Android.Runtime.JavaList)obj;
            var nativeStores = new Com.Eldevex.Merchantoffers.Sdk.Models.Store[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                nativeStores[i] = (Com.Eldevex.Merchantoffers.Sdk.Models.Store)list[i];
            }
            MoXamarinSdk.Models.Store[] stores = new StoreMapper(nativeStores).CSharpStores();

            return new List<MoXamarinSdk.Models.Store>(stores);
        }

        public void SetAuthenticationToken(string authToken)
        {
            nativeMoSdk.SetAuthenticationToken(authToken);
        }

        /// <summary>
        /// On Android this always throws NotSupportedException.
        /// </summary>
        public void ShowMapOffers(string accentColor, Models.Benefit[] benefits, string iosGoogleMapsApiKey)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The private constructor limits the values to the three static instances, which lets the SDK
    /// constructor compare them by reference.
    /// </summary>
    public sealed class Environment
    {
        public static readonly Environment Beta = new Environment("Sandbox", "https://beta.merchant-api.example");
        public static readonly Environment PreProd = new Environment("PreProd", "pre.merchant-api.example");
        public static readonly Environment Prod = new Environment("Prod", "https://merchant-api.example");
        internal string Name;
        internal string BaseUrl;
        private Environment(string name, string baseUrl)
        {
            Name = name;
            BaseUrl = baseUrl;
        }
    }

    // A converter to turn the asynchronous Rx type Single into something that can be awaited.
    public class SingleToTaskConverter : Java.Lang.Object, ReactiveX.ISingleObserver
    {
        /// <summary>
        /// Completed exactly once, by either OnSuccess or OnError; a second completion would throw
        /// InvalidOperationException.
        /// </summary>
        private TaskCompletionSource<Java.Lang.Object> taskCompletionSource = new TaskCompletionSource<Java.Lang.Object>();
        public SingleToTaskConverter()
        {
        }
        /// <summary>
        /// Subscribes this observer to the Single and returns a task that finishes when the Single
        /// emits or fails. Call it once per converter.
        /// </summary>
        public Task<Java.Lang.Object> Convert(ReactiveX.Single single)
        {
            single.SubscribeActual(this);
            return taskCompletionSource.Task;
        }
        /// <summary>
        /// The throwable is cast to the native SDK error type, and its status code and message are
        /// copied into a managed exception that faults the task, so awaiting it rethrows that
        /// exception.
        /// </summary>
        public void OnError(Java.Lang.Throwable t)
        {
            var sdkError = (Com.Eldevex.Merchantoffers.Sdk.Exception.MoSdkError)t;
            var error = new MoXamarinSdk.Models.MoSdkError(sdkError.StatusCode, sdkError.Message);
            taskCompletionSource.SetException(error);
        }

        /// <summary>
        /// The subscription handle is not kept.
        /// </summary>
        public void OnSubscribe(ReactiveX.Disposables.IDisposable d)
        {
        }

        /// <summary>
        /// Passes the raw Java object through; callers cast it to the type they expect.
        /// </summary>
        public void OnSuccess(Java.Lang.Object t)
        {
            taskCompletionSource.SetResult(t);
        }
    }

    /// <summary>
    /// Converts benefit values both ways between the managed and native enums. Each enum has two
    /// members.
    /// </summary>
    public class BenefitMapper
    {
        internal MoXamarinSdk.Models.Benefit[] inputBenefits;
        public BenefitMapper(MoXamarinSdk.Models.Benefit[] inputBenefits)
        {
            this.inputBenefits = inputBenefits;
        }

        public Com.Eldevex.Merchantoffers.Sdk.Models.Benefit[] NativeBenefits()
        {
            // An empty input gives an empty native array; a null input throws
            // NullReferenceException when Length is read.
            var nativeBenefits = new Com.Eldevex.Merchantoffers.Sdk.Models.Benefit[inputBenefits.Length];
            for (int i = 0; i < inputBenefits.Length; i++)
            {
                System.Console.WriteLine(i);
                // Only LivingExpenses is tested, so any other value becomes MealsAndEntertainment.
                nativeBenefits[i] = inputBenefits[i] == MoXamarinSdk.Models.Benefit.LivingExpenses ? Com.Eldevex.Merchantoffers.Sdk.Models.Benefit.LivingExpenses : Com.Eldevex.Merchantoffers.Sdk.Models.Benefit.MealsAndEntertainment;
            }

            return nativeBenefits;
        }

        public static MoXamarinSdk.Models.Benefit NativeToCSharp(Com.Eldevex.Merchantoffers.Sdk.Models.Benefit inputBenefit)
        {
            // The reverse direction follows the same rule: anything other than native
            // LivingExpenses becomes MealsAndEntertainment.
            return inputBenefit == Com.Eldevex.Merchantoffers.Sdk.Models.Benefit.LivingExpenses ? MoXamarinSdk.Models.Benefit.LivingExpenses : MoXamarinSdk.Models.Benefit.MealsAndEntertainment;
        }
    }

    /// <summary>
    /// Copies native stores into managed Store objects, keeping their order and count.
    /// </summary>
    public class StoreMapper
    {
        internal Com.Eldevex.Merchantoffers.Sdk.Models.Store[] nativeStores;
        public StoreMapper(Com.Eldevex.Merchantoffers.Sdk.Models.Store[] nativeStores)
        {
            this.nativeStores = nativeStores;
        }

        public MoXamarinSdk.Models.Store[] CSharpStores()
        {
            var stores = new MoXamarinSdk.Models.Store[nativeStores.Length];
            for (int i = 0; i < nativeStores.Length; i++)
            {
                var store = nativeStores[i];
                // Latitude and longitude arrive as Java numbers and are read with DoubleValue.
                // Offer stays null when the native store has no offer info. The managed Currency
                // property is not assigned here, so it stays null.
                stores[i] = new MoXamarinSdk.Models.Store
                {
                    Id = store.Id,
                    MerchantName = store.MerchantName,
                    StoreName = store.StoreName,
                    AddressLine1 = store.AddressLine1,
                    AddressLine2 = store.AddressLine2,
                    Suburb = store.Suburb,
                    Postcode = store.Postcode,
                    State = store.State,

                    Latitude = ((Java.Lang.Number)store.Latitude).DoubleValue(),
                    Longitude = ((Java.Lang.Number)store.Longitude).DoubleValue(),

                    ContactName = store.ContactName,
                    ContactEmail = store.ContactEmail,
                    GooglePlaceIdentifier = store.GooglePlaceIdentifier,
                    BenefitType = MoXamarinSdk.BenefitMapper.NativeToCSharp(store.BenefitType),
                    Offer = store.OfferInfo != null ? new OfferMapper(store.OfferInfo).CSharpStore() : null
                };
            }
            return stores;
        }
    }

    /// <summary>
    /// Builds one managed Offer from a native offer; despite its name, CSharpStore returns an
    /// Offer.
    /// </summary>
    public class OfferMapper
    {
        internal Com.Eldevex.Merchantoffers.Sdk.Models.OfferInfo nativeOffer;
        public OfferMapper(Com.Eldevex.Merchantoffers.Sdk.Models.OfferInfo nativeOffer)
        {
            this.nativeOffer = nativeOffer;
        }

        public MoXamarinSdk.Models.Offer CSharpStore()
        {
            // Any offer type other than FixedAmount becomes Percentage. Each numeric field goes
            // through ?. so a null Java number stays null, and IntValue truncates fractions, so
            // 12.7 gives 12.
            return new MoXamarinSdk.Models.Offer
            {
                Id = nativeOffer.Id,
                OfferType = nativeOffer.OfferType == Com.Eldevex.Merchantoffers.Sdk.Models.OfferType.FixedAmount ? MoXamarinSdk.Models.OfferType.FixedAmount : MoXamarinSdk.Models.OfferType.Percentage,
                AmountInCents = ((Java.Lang.Number)nativeOffer.AmountInCents)?.IntValue(),
                Percentage = ((Java.Lang.Number)nativeOffer.Percentage)?.IntValue(),
                PercentageMaxAmountInCents = ((Java.Lang.Number)nativeOffer.PercentageMaxAmountInCents)?.IntValue(),
                MinTransactionAmountInCents = ((Java.Lang.Number)nativeOffer.MinTransactionAmountInCents)?.IntValue(),
                MaxTransactionAmountInCents = ((Java.Lang.Number)nativeOffer.MaxTransactionAmountInCents)?.IntValue(),
                BenefitType = BenefitMapper.NativeToCSharp(nativeOffer.BenefitType)
            };
        }
    }

    /// <summary>
    /// Turns a native transactions entity into a TransactionsModel, keeping the order of the
    /// transactions.
    /// </summary>
    public class TransactionMapperAndroid
    {
        public TransactionMapperAndroid()
        {
        }

        public static TransactionsModel Map(ITransactionsEntity nativeTxns)
        {
            var transactions = new List<Models.Transaction>();
            for (int i = 0; i < nativeTxns.Transactions.Count; i++)
            {
                var nativeTxn = nativeTxns.Transactions[i];
                // A Java Date holds milliseconds since the Unix epoch in UTC, so adding them to a
                // Utc epoch gives a DateTime of kind Utc; a Time of 1500 yields 1.5 seconds past
                // the epoch.
                var jan1970 = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
                var date = jan1970.AddMilliseconds(nativeTxn.Date.Time);

                // Base amount, running balance and fee total are read without null checks; only
                // the discount amount is allowed to be null, in which case it stays null.
                transactions.Add(new Transaction
                {
                    Id = nativeTxn.Id,
                    ParentId = nativeTxn.ParentId,
                    TypeId = nativeTxn.TypeId,
                    TypeDescription = nativeTxn.TypeDescription,
                    Date = date,
                    Description = nativeTxn.Description,
                    MccCode = nativeTxn.MccCode,
                    Category = nativeTxn.Category,

                    BaseAmount = new Currency { amount = (double)nativeTxn.BaseAmount.Amount, currencyCode = nativeTxn.BaseAmount.Code },
                    RunningBalance = new Currency { amount = (double)nativeTxn.RunningBalance.Amount, currencyCode = nativeTxn.RunningBalance.Code },
                    FeeTotal = new Currency { amount = (double)nativeTxn.FeeTotal.Amount, currencyCode = nativeTxn.FeeTotal.Code },
                    DiscountAmount = nativeTxn.DiscountAmount == null ? null : new Currency { amount = (double)nativeTxn.DiscountAmount.Amount, currencyCode = nativeTxn.DiscountAmount.Code }
                });
            }

            // The paging figures and account id are copied as they are from the native entity.
            TransactionsModel txns = new Models.TransactionsModel
            {
                ResultsCount = nativeTxns.ResultCount,
                TotalCount = nativeTxns.TotalCount,
                ResultsOffset = nativeTxns.ResultOffset,
                ExternalAccountId = nativeTxns.ExternalAccountId,

                Transactions = transactions
            };
            return txns;
        }
    }
}
