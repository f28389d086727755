/*
 * Flattens a PrivaraPayException into a PayStatusError, which PayObserver passes to the .NET
 * observer; null maps to null.
 */
using System;
using Privara.Android.Exception;

namespace Privara.Sdk
{
    static class PayStatusErrorMapper
    {
        public static PayStatusError Map(PrivaraPayException exception)
        {
            if (exception == null)
            {
                return null;
            }

            // Provider code 1 means PayProvider.Google, and every other code, such as 2 or -1,
            // becomes PayProvider.Samsung.
            return new PayStatusError
            {
                Reason = exception.Message,
                Provider = exception.Provider == 1
                    ? PayProvider.Google
                    : PayProvider.Samsung,
                Resolution = exception.Resolution,
                Action = exception.Action,
                IsResolution = exception.IsResolution,
                IsProviderUnavailable = exception.IsProviderUnavailable,
                UnavailableReason = exception.UnavailableReason
            };
        }
    }
}
