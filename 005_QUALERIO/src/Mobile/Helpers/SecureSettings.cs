/*
 * Key-value store for credentials, PIN state and login flags. On physical devices values go
 * through Xamarin.Essentials SecureStorage; on emulators and simulators they go through plain
 * Preferences. Every value is kept as a string: boolean and integer properties store their text
 * and parse it back, returning false or 0 when the key is missing or unparseable. The
 * auto-properties further down live only in memory for the current process.
 */
using System;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Essentials;
using QUALERIO.Mobile.Apis;
using DeviceType = Xamarin.Essentials.DeviceType;

namespace QUALERIO.Mobile.Helpers
{
    public static class SecureSettings
    {
        public static string LoginHint
        {
            get => GetSecureValue(nameof(LoginHint));
            set => SetSecureValue(nameof(LoginHint), value);
        }

        public static string UserId
        {
            get => GetSecureValue(nameof(UserId));
            set => SetSecureValue(nameof(UserId), value);
        }

        public static string AzureADUserName
        {
            get => GetSecureValue(nameof(AzureADUserName));
            set => SetSecureValue(nameof(AzureADUserName), value);
        }

        public static string UserAccessToken
        {
            get => GetSecureValue(nameof(UserAccessToken));
            set => SetSecureValue(nameof(UserAccessToken), value);
        }

        public static string UserRefreshToken
        {
            get => GetSecureValue(nameof(UserRefreshToken));
            set => SetSecureValue(nameof(UserRefreshToken), value);
        }

        public static string UserSecondaryToken
        {
            get => GetSecureValue(nameof(UserSecondaryToken));
            set => SetSecureValue(nameof(UserSecondaryToken), value);
        }

        public static bool IsEmailErrorVisible
        {
            get
            {
                var val = GetSecureValue(nameof(IsEmailErrorVisible));
                // bool's text is "True" or "False", which TryParse reads back case-insensitively;
                // a missing key (null or empty) gives false.
                return Boolean.TryParse(val, out bool result) && result;
            }
            set => SetSecureValue(nameof(IsEmailErrorVisible), $"{value}");
        }

        public static bool HasPin
        {
            get
            {
                var val = GetSecureValue(nameof(HasPin));
                return Boolean.TryParse(val, out bool result) && result;
            }
            set => SetSecureValue(nameof(HasPin), $"{value}");
        }
        public static string UserPin
        {
            get => GetSecureValue(nameof(UserPin));
            set => SetSecureValue(nameof(UserPin), value);
        }

        public static string MigrationUri
        {
            get => GetSecureValue(nameof(MigrationUri));
            set => SetSecureValue(nameof(MigrationUri), value);
        }

        public static string OcpApimSubscriptionKey
        {
            get => GetSecureValue(nameof(OcpApimSubscriptionKey));
            set => SetSecureValue(nameof(OcpApimSubscriptionKey), value);
        }

        public static bool BiometricsEnrolled
        {
            get
            {
                var val = GetSecureValue(nameof(BiometricsEnrolled));
                return Boolean.TryParse(val, out bool result) && result;
            }
            set => SetSecureValue(nameof(BiometricsEnrolled), $"{value}");
        }

        public static bool IsAzureADB2CUser
        {
            get
            {
                // The literal key is the same string nameof would give, so both forms refer to one
                // entry.
                var val = GetSecureValue("IsAzureADB2CUser");
                return Boolean.TryParse(val, out bool result) && result;
            }
            set
            {
                // The flag is written before ApiConfig.ConfigureMSSInstance runs.
                SetSecureValue("IsAzureADB2CUser", $"{value}");
                // We want to either use B2C or MSS, configure instance depending on authenticaston type
                ApiConfig.ConfigureMSSInstance();
            }
        }

        public static bool UseSignUpUrlForAzure
        {
            get
            {
                var val = GetSecureValue(nameof(UseSignUpUrlForAzure));
                return Boolean.TryParse(val, out bool result) && result;
            }
            set => SetSecureValue(nameof(UseSignUpUrlForAzure), $"{value}");
        }

        public static bool PinSuspended
        {
            get
            {
                var val = GetSecureValue(nameof(PinSuspended));
                return Boolean.TryParse(val, out bool result) && result;
            }
            set => SetSecureValue(nameof(PinSuspended), $"{value}");
        }

        public static int PinAttempts
        {
            get
            {
                var val = GetSecureValue(nameof(PinAttempts));
                // A missing or non-numeric value counts as zero attempts, e.g. "3" gives 3 and ""
                // gives 0.
                return int.TryParse(val, out int result) ? result : 0;
            }
            set => SetSecureValue(nameof(PinAttempts), $"{value}");
        }

        /// <summary>
        /// This and the following auto-properties are held in static memory only; they start false
        /// or null on each launch and are never written to storage.
        /// </summary>
        public static bool IsAuthenticated { get; set; }

        public static bool IsForgotPinJourney { get; set; }

        public static bool IsMigrationJourney { get; set; }

        public static bool TokenRefreshAttemptFailed { get; set; }

        public static bool HasAuthError { get; set; }

        public static string LastRefreshToken { get; set; }

        static string _validatedAccessToken { get; set; }
        public static string ValidatedAccessToken
        {
            // A null or empty in-memory value returns the persisted UserAccessToken instead, so
            // setting this to null or "" restores that fallback.
            get => string.IsNullOrEmpty(_validatedAccessToken) ? UserAccessToken : _validatedAccessToken;
            set => _validatedAccessToken = value;
        }

        public static string OldUserName { get; set; }

        static string GetSecureValue(string key)
        {
            // DeviceType.Virtual covers emulators and simulators; there the value is read from
            // Preferences with an empty default.
            if (DeviceInfo.DeviceType == DeviceType.Virtual)
            {
                var result = Preferences.Get(key, "");
                return result;
            }
            else
            {
                var result = SecureStorage.GetAsync(key);
                // Blocks on the async read through .Result. SecureStorage.GetAsync gives null for
                // a missing key, so string properties return null on devices but "" on virtual
                // devices.
                return result.Result;
            }
        }

        static void SetSecureValue(string key, string value)
        {
            if (DeviceInfo.DeviceType == DeviceType.Virtual)
            {
                Preferences.Set(key, value);
                return;
            }

            // Null becomes an empty string only on this path, before the write to SecureStorage.
            if (value == null)
                value = "";
            // Blocks the caller until the secure write finishes, so later reads see the new value.
            SecureStorage.SetAsync(key, value).GetAwaiter().GetResult();
        }
    }
}
