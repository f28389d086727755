/*
 * Exposes a single lazily created SDK implementation through Instance.
 */
using System;

namespace Privara.Sdk
{
    public static class Privara
    {
        /// <summary>
        /// PublicationOnly lets concurrent first callers each run CreateInstance, but only one
        /// result is published and kept; a thrown exception is not cached, so the next access tries
        /// again.
        /// </summary>
        static Lazy<BasePrivaraSdk> TTS = new Lazy<BasePrivaraSdk> (CreateInstance, System.Threading.LazyThreadSafetyMode.PublicationOnly);
        public static BasePrivaraSdk Instance {
            get
            {
                var tmp = TTS.Value;
                // A null instance is reported as NotImplementedException instead of being
                // returned.
                if (tmp == null) {
                    throw NotImplementedInReferenceAssembly ();
                }
                return tmp;
            }
        }

        static BasePrivaraSdk CreateInstance()
        {
            return new PrivaraSdkImpl();
        }
		
        internal static Exception NotImplementedInReferenceAssembly () {
            return new NotImplementedException ("This functionality is not implemented in the portable version of this assembly.  You should reference the PrivaraSdk.Xamarin NuGet package from your main application project in order to reference the platform-specific implementation.");
        }
    }
}
