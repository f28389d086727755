/*
 * Translates between the wallet enums and the integer codes exchanged with the Android library,
 * for providers in one direction and for status in the other.
 */
using System;

namespace Privara.Sdk
{
    static class PayMapper
    {
        /// <summary>
        /// PayProvider.Google is 1 and PayProvider.Samsung is 2; any other value gives -1.
        /// </summary>
        public static int Map(PayProvider provider)
        {
            switch (provider)
            {
                case PayProvider.Google:
                    return 1;
                case PayProvider.Samsung:
                    return 2;
            }
            return -1;
        }

        /// <summary>
        /// Code 2 is Cancelled and code 3 is Added; any code outside -1 to 4, such as 5, throws
        /// instead of returning a status.
        /// </summary>
        public static PayStatus Map(int status)
        {
            switch (status)
            {
                case 0:
                    return PayStatus.Unavailable;
                case 1:
                    return PayStatus.Available;
                case 3:
                    return PayStatus.Added;
                case 2:
                    return PayStatus.Cancelled;
                case -1:
                    return PayStatus.Uninitialized;
                case 4:
                    return PayStatus.VerificationRequired;
            }
            throw new Exception($"Unknown Pay status {status}");
        }
    }
}
