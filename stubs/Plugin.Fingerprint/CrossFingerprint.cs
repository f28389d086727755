// Stand-in for Plugin.Fingerprint's CrossFingerprint: a device stand-in whose sensor answers as the launcher sets it.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        static Func<Activity> currentActivityResolver;

        public static IFingerprint Current { get; } = new FingerprintStandIn();

        /// <summary>
        /// Whether the device has a sensor with a finger enrolled; off unless the launcher turns it on.
        /// </summary>
        public static bool IsAvailable { get; set; }

        /// <summary>
        /// What the next scans give.
        /// </summary>
        public static FingerprintAuthenticationResultStatus ScanResult { get; set; } = FingerprintAuthenticationResultStatus.Succeeded;

        public static void SetCurrentActivityResolver(Func<Activity> resolver)
        {
            currentActivityResolver = resolver;
        }

        sealed class FingerprintStandIn : IFingerprint
        {
            public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
            {
                return Task.FromResult(IsAvailable);
            }

            public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
            {
                var status = !IsAvailable ? FingerprintAuthenticationResultStatus.NotAvailable
                    : cancellationToken.IsCancellationRequested ? FingerprintAuthenticationResultStatus.Canceled
                    : ScanResult;
                return Task.FromResult(new FingerprintAuthenticationResult { Status = status });
            }
        }
    }
}
