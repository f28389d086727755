using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Privara.Android;

namespace Privara.Sdk
{
    // Android requires an activity context to do things like presenting the pin pad,
    // therefore, at present, the activity needs to be supplied to us.
    // This class should be instantiated as soon after this initialisation as possible.

    public class PrivaraSdkImpl : BasePrivaraSdk
    {

        /// <summary>
        /// Shared by every instance. It is read only when an instance first builds its library
        /// object.
        /// </summary>
        private static Config Config;

        public static void Init(Activity context, Config config)
        {
            ActivityRef.SetTarget(context);
            Config = config;
        }
        
        /// <summary>
        /// Weak so this static does not keep a finished activity alive. The static initialiser runs
        /// before Init(Activity, Config) can be called, so the reference is never null itself.
        /// </summary>
        private static readonly System.WeakReference<Activity> ActivityRef = new System.WeakReference<Activity>(null);

        private IPaysSdk _privara;

        public PrivaraSdkImpl()
        {
            // Fails fast here if Init(Activity, Config) has not been called or the activity is
            // gone. Every member calls Init again, so a failed build is retried later.
            Init();
        }

        private void Init()
        {
            if (_privara != null)
            {
                return;
            }

            // The activity is only weakly held, so it may already have been collected. This check
            // runs only until the first successful build; after that, calls go ahead without it.
            if (!ActivityRef.TryGetTarget(out Activity activity))
            {
                throw new Exception("PRIVARA SDK was accessed before being initialised with an Activity context");
            }

            if (Config == null)
            {
                throw new Exception("PRIVARA SDK was accessed before being initialised with a configuration.");
            }

            // Built once per instance from whatever activity and config are current. Calling
            // Init(Activity, Config) again later does not rebuild an instance that already exists.
            _privara = new PaysSdkBuilder(activity)
                .Environment(Config.Environment == Environment.Staging ? Android.Environment.Dev : Android.Environment.Live)
                .SubscriptionKey(Config.SubscriptionKey)
                .ApplicationKey(Config.AppKey, Config.AppSecret)
                .SamsungServiceId(Config.SamsungServiceId)
                .Debug(true)
                .Build();

        }


        public override Task SetAuthenticationToken(string token)
        {
            Init();
            // Bridges the library's Rx completion into a Task. The wrapper completes or faults it;
            // nothing here cancels it.
            var t = new TaskCompletionSource<object>();
            _privara.SetAuthenticationToken(token).Subscribe(new CompletionWrapper(t));
            return t.Task;
        }

        public override Task Logout()
        {
            Init();
            var t = new TaskCompletionSource<object>();
            _privara.Logout().Subscribe(new CompletionWrapper(t));
            return t.Task;
        }

        /// <summary>
        /// Like the other members, this may build the library object on first access and throw if
        /// Init(Activity, Config) has not run.
        /// </summary>
        public string Identifier
        {
            get
            {
                Init();
                return _privara.Identifier;
            }
        }

        public string Version
        {
            get
            {
                Init();
                return _privara.Version;
            }
        }

        public int ApiVersion
        {
            get
            {
                Init();
                return _privara.ApiVersion;
            }
        }

        public bool IsLoggedIn
        {
            get
            {
                Init();
                return _privara.IsLoggedIn;
            }
        }


        public override async Task<IAccountSummary> GetAccountSummary(ICard card)
        {
            Init();
            var t = new TaskCompletionSource<global::Privara.Android.Entity.IAccountSummaryEntity>();
            _privara.GetAccountSummary(CardMapper.Map(card)).Subscribe(new SingleCompletionWrapper<global::Privara.Android.Entity.IAccountSummaryEntity>(t));
            var summary = await t.Task;

            return AccountSummaryMapper.Map(summary);
        }

        public override async Task<IAccountDetails> GetAccountDetails(ICard card, bool withClient, bool withFreeText)
        {
            Init();
            var t = new TaskCompletionSource<global::Privara.Android.Entity.IAccountDetailsEntity>();
            _privara.GetAccountDetails(CardMapper.Map(card), withClient, withFreeText).Subscribe(new SingleCompletionWrapper<global::Privara.Android.Entity.IAccountDetailsEntity>(t));
            var model = await t.Task;

            return AccountDetailsMapper.Map(model);
        }

        public override async Task<ITransactions> GetTransactions(ICard card, int offset, int limit, DateTime startDate, DateTime endDate, bool includeDiscount = false)
        {
            Init();
            var t = new TaskCompletionSource<global::Privara.Android.Entity.ITransactionsEntity>();
            _privara.GetTransactionHistory(CardMapper.Map(card), offset, limit, DateMapper.Map(startDate), DateMapper.Map(endDate),
                includeDiscount).Subscribe(new SingleCompletionWrapper<global::Privara.Android.Entity.ITransactionsEntity>(t));
            var model = await t.Task;

            return TransactionsMapper.Map(model);
        }


        public override Task Activate(ICard card, string activationCode)
        {
            Init();
            var t = new TaskCompletionSource<object>();
            _privara.Activate(CardMapper.Map(card), activationCode).Subscribe(new CompletionWrapper(t));
            return t.Task;
        }

        public override Task ActivatePlastic(ICard card, string activationCode)
        {
            Init();
            var t = new TaskCompletionSource<object>();
            _privara.ActivatePlastic(CardMapper.Map(card), activationCode).Subscribe(new CompletionWrapper(t));
            return t.Task;
        }

        public override Task Deactivate(ICard card, DeactivationReasonCode reasonCode)
        {
            Init();
            var t = new TaskCompletionSource<object>();
            // The library receives the enum's numeric value, so DeactivationReasonCode values must
            // match its codes.
            _privara.Deactivate(CardMapper.Map(card), (int) reasonCode).Subscribe(new CompletionWrapper(t));
            return t.Task;
        }


        public override void ShowCardNotPresentDetails(ICard card, ICardDisplay display)
        {
            Init();
            // If the activity has been collected, this does nothing: no error and no display.
            if (ActivityRef.TryGetTarget(out Activity activity))
            {
                _privara.ShowCardNotPresentDetails(CardMapper.Map(card), activity, CardDisplayMapper.Map(display),
                    (View) null);
            }
        }

        public override Task ShowUpdatePin(ICard card, IDisplay display)
        {
            Init();
            if (ActivityRef.TryGetTarget(out Activity activity))
            {
                var t = new TaskCompletionSource<object>();
                _privara.ShowUpdatePin(CardMapper.Map(card), activity, DisplayMapper.Map(display)).Subscribe(new CompletionWrapper(t));
                return t.Task;
            }

            // Faulted rather than thrown, so the error surfaces only when the task is awaited.
            return Task.FromException(new Exception("No activity context currently set"));
        }


        public override System.IObservable<PayStatus> GetWalletStatus(ICard card, PayProvider provider)
        {
            Init();
            // Apple wallets do not exist on Android. Instead of calling the library, the caller
            // gets a single fixed value through the same proxy, so subscribers still see one
            // emission.
            var observable = provider == PayProvider.Apple
                ? ReactiveX.Observable.Just(0)
                : _privara.ObserveWalletStatus(CardMapper.Map(card),PayMapper.Map(provider));

            return new StatusProxy(observable);
        }


        public override System.IObservable<PayStatus> ResolveWalletError(ICard card, PayProvider provider,
            int resolution)
        {
            Init();
            // Same Apple short-circuit as GetWalletStatus.
            var observable = provider == PayProvider.Apple
                ? ReactiveX.Observable.Just(0)
                : _privara.ResolveWalletError(CardMapper.Map(card), PayMapper.Map(provider), resolution);

            return new StatusProxy(observable);
        }

        public override Task AddCardToWallet(ICard card, PayProvider provider, string displayName)
        {
            Init();
            // Throws synchronously, before any task exists, unlike ShowUpdatePin, which returns a
            // faulted task.
            if (provider == PayProvider.Apple)
            {
                throw new Exception("Cannot use Apple Pay on Android device");
            }
            
            var t = new TaskCompletionSource<object>();
            _privara.AddCardToWallet(CardMapper.Map(card), PayMapper.Map(provider), displayName).Subscribe(new CompletionWrapper(t));
            return t.Task;
        }

        public override Task ResumeAddToWallet(ICard card, PayProvider provider, string displayName)
        {
            Init();
            if (provider == PayProvider.Apple)
            {
                throw new Exception("Cannot use Apple Pay on Android device");
            }
            
            var t = new TaskCompletionSource<object>();
            _privara.ResumeAddToWallet(CardMapper.Map(card), PayMapper.Map(provider), displayName).Subscribe(new CompletionWrapper(t));
            return t.Task;
        }

        public override Task PresentCardForPayment(ICard card, PayProvider provider)
        {
            Init();
            if (provider == PayProvider.Apple)
            {
                throw new Exception("Cannot use Apple Pay on Android device");
            }
            
            var t = new TaskCompletionSource<object>();
            _privara.PresentCardForPayment(CardMapper.Map(card), PayMapper.Map(provider)).Subscribe(new CompletionWrapper(t));
            return t.Task;
        }

        public override async Task<ICardNotPresentDetails> GetCardNotPresentDetails(ICard card)
        {
            Init();
            var t = new TaskCompletionSource<global::Privara.Android.Entity.IDipEntity>();
            _privara.GetAccountSummary(CardMapper.Map(card)).Subscribe(new SingleCompletionWrapper<global::Privara.Android.Entity.IDipEntity>(t));
            var summary = await t.Task;

            return DipMapper.Map(summary);

        }
    }
}
