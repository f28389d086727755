/*
 * Holds the settings an SDK setup needs, copied unchanged from the constructor into public,
 * mutable fields.
 */
namespace Privara.Sdk
{
    public class Config
    {
        public Environment Environment;
        public string SubscriptionKey;
        public string AppKey;
        public string AppSecret;
        public string SamsungServiceId;
        /// <summary>
        /// Has exactly the same name as the constructor parameter, so the constructor must assign
        /// it through this.
        /// </summary>
        public bool debug;
        public Config(
            Environment environment,
            string subscriptionKey,
            string appKey,
            string appSecret,
            string samsungServiceId,
            bool debug)
        {
            Environment = environment;
            SubscriptionKey = subscriptionKey;
            AppKey = appKey;
            AppSecret = appSecret;
            SamsungServiceId = samsungServiceId;
            this.debug = debug;
        }
    }
}
