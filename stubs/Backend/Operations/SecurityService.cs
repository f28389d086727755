// SecurityService of the stand-in back end (SOAP, and REST under SecurityService.svc/REST/Security/): signing in, tokens, PIN and SMS codes.
using System;
using System.Linq;
using System.Security.Cryptography;
using QUALERIO.Mobile.DTOs.Security;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public partial class SecurityService
    {
        readonly DataStore store;

        public SecurityService(DataStore store) => this.store = store;

        public AuthenticateResult AuthenticateUser(DeviceContext context, BrandType brandID, int accountDeviceID, string userID, string password, bool doLogin)
        {
            var user = store.FindUser(userID);
            var outcome = Check(user, brandID, user != null && user.Password == password);
            if (outcome != AuthenticationOutcome.OK)
                return new AuthenticateResult { Result = outcome };
            return SignedIn(user, DeviceFor(user, accountDeviceID, context, brandID), doLogin, false);
        }

        /// <summary>Signs in with the PIN set for the account that the device was registered to.</summary>
        public AuthenticateResult Authenticate(DeviceContext context, BrandType brandID, int accountDeviceID, string PIN, bool doLogin)
        {
            var device = store.FindDevice(accountDeviceID);
            var user = device == null ? null : store.FindAccount(device.AccountID);
            if (user == null)
                return new AuthenticateResult { Result = AuthenticationOutcome.NotRegisteredApp };
            var outcome = Check(user, brandID, !string.IsNullOrEmpty(user.PIN) && user.PIN == PIN);
            if (outcome != AuthenticationOutcome.OK)
                return new AuthenticateResult { Result = outcome };
            device.Context = context ?? device.Context;
            return SignedIn(user, device, doLogin, false);
        }

        /// <summary>Registers a new device to the account whose user ID and password are given.</summary>
        public RegisterResult RegisterDevice(DeviceContext context, string userID, string password, BrandType brandID)
        {
            var user = store.FindUser(userID);
            var outcome = Check(user, brandID, user != null && user.Password == password);
            if (outcome != AuthenticationOutcome.OK)
                return new RegisterResult { Result = outcome };
            var result = SignedIn(user, DeviceFor(user, 0, context, brandID), true, false);
            return new RegisterResult { Result = result.Result, authAccount = result.AuthAccount, Employee = result.Employee };
        }

        /// <summary>Signs in a B2C user with the access token that the sign-in service gave the app.</summary>
        public AuthenticateResult AuthenticateWithAzure(DeviceContext context, BrandType brandID, int accountDeviceID, string accessToken, bool doLogin)
        {
            var user = store.UserOfToken(accessToken, "b2c");
            if (user == null)
                throw new UnauthorizedException();
            var outcome = Check(user, brandID, true);
            if (outcome != AuthenticationOutcome.OK)
                return new AuthenticateResult { Result = outcome };
            return SignedIn(user, DeviceFor(user, accountDeviceID, context, brandID), doLogin, true);
        }

        /// <summary>Checks a B2C access token and that its user has an account here, without recording a login.</summary>
        public AuthenticateResult ValidateAzureAuth(DeviceContext context, BrandType brandID, int accountDeviceID, string accessToken)
            => AuthenticateWithAzure(context, brandID, accountDeviceID, accessToken, false);

        /// <summary>Whether the user (a user ID or a B2C email) has moved to B2C.</summary>
        public MigrationStatus GetMigrationStatus(string userID)
        {
            var user = store.FindUser(userID);
            return user == null ? MigrationStatus.NotFound : user.Migrated ? MigrationStatus.Migrated : MigrationStatus.NonMigrated;
        }

        public Employee LoadEmployeeDetails(AuthenticatedAccount authAccount) => store.Authorise(authAccount).Employee;

        /// <summary>A new token for a token that was issued here (expired ones too); a failed result for any other.</summary>
        public TokenResult RefreshToken(DeviceContext context, string token)
        {
            var user = store.UserOfToken(token, "mss", allowExpired: true);
            if (user == null || !user.IsActive)
                return new TokenResult { Status = false, Message = "Unauthorized" };
            store.State.Tokens.Remove(token);
            return new TokenResult { Status = true, EncryptedToken = store.IssueToken(user, "mss"), Message = "" };
        }

        public TokenResult RefreshTokenForEmployeeID(DeviceContext context, string token, int employeeId)
        {
            var user = store.UserOfToken(token, "mss", allowExpired: true);
            if (user != null && !Employs(user, employeeId))
                return new TokenResult { Status = false, Message = "Unauthorized" };
            return RefreshToken(context, token);
        }

        public TokenResult RefreshPaysSDKTokenForEmployeeID(AuthenticatedAccount authAccount, int employeeId)
        {
            var user = store.Authorise(authAccount);
            if (!Employs(user, employeeId))
                return new TokenResult { Status = false, Message = "Unauthorized" };
            return new TokenResult { Status = true, EncryptedToken = store.IssueToken(user, "pays"), Message = "" };
        }

        /// <summary>A new PIN with the current one.</summary>
        public bool ChangePIN(AuthenticatedAccount authAccount, string currentPIN, string newPIN)
        {
            var user = store.Authorise(authAccount);
            if (!ValidPin(newPIN) || (!string.IsNullOrEmpty(user.PIN) && user.PIN != currentPIN))
                return false;
            user.PIN = newPIN;
            return true;
        }

        /// <summary>A new PIN without the current one: with the password, or none for a B2C account that signed in with B2C (a new phone).</summary>
        public bool ResetPIN(AuthenticatedAccount authAccount, string password, string newPIN)
        {
            var user = store.Authorise(authAccount);
            if (!ValidPin(newPIN) || (user.Password != password && !(user.Migrated && authAccount.IsAzureADUser)))
                return false;
            user.PIN = newPIN;
            user.FailedLoginAttempts = 0;
            return true;
        }

        /// <summary>Sends a code to the account's mobile number (here: keeps it and writes it to the console).</summary>
        public SendSmsResult SendSms(DeviceContext context, BrandType brandId, string accountId)
        {
            var user = AccountOf(accountId);
            if (user == null)
                return new SendSmsResult { Result = SendSmsResultType.NoAccount };
            if (!user.IsActive)
                return new SendSmsResult { Result = SendSmsResultType.NotAuthorised };
            var mobile = user.Employee?.MobilePhoneNumber;
            if (string.IsNullOrWhiteSpace(mobile))
                return new SendSmsResult { Result = SendSmsResultType.MobileNotRegistered };
            var digits = new string(mobile.Where(char.IsDigit).ToArray());
            if (digits.Length < 8)
                return new SendSmsResult { Result = SendSmsResultType.InvalidNumber };
            var code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
            store.State.SmsCodes[user.AccountID.ToString()] = new SmsCode { Code = code, MobileNumber = mobile, Expires = DateTime.UtcNow.AddMinutes(store.State.SmsCodeMinutes) };
            store.SentSms.Add((mobile, code));
            Console.WriteLine($"SMS to {mobile}: your code is {code}");
            return new SendSmsResult { Result = SendSmsResultType.Sent, MobileNoSuffix = digits[^3..] };
        }

        public ValidateSmsResult ValidateSms(DeviceContext context, string accountId, string mobileNumber, string authCode)
        {
            var user = AccountOf(accountId);
            if (user == null || !store.State.SmsCodes.TryGetValue(user.AccountID.ToString(), out var sms) || sms.Code != authCode)
                return new ValidateSmsResult { Result = ValidateSmsResultType.Invalid };
            store.State.SmsCodes.Remove(user.AccountID.ToString());
            return new ValidateSmsResult { Result = sms.Expires < DateTime.UtcNow ? ValidateSmsResultType.Expired : ValidateSmsResultType.Valid };
        }

        /// <summary>The account named by its user ID or by its numeric account ID (the app sends either).</summary>
        User AccountOf(string accountId)
            => store.FindUser(accountId) ?? (int.TryParse(accountId, out var id) ? store.FindAccount(id) : null);

        static bool ValidPin(string pin) => pin != null && pin.Length >= 4 && pin.All(char.IsDigit);

        static bool Employs(User user, int employeeId)
            => user.Employee?.Packages?.Any(p => p.EmployeeID == employeeId) == true;

        /// <summary>The outcome of a sign-in attempt; a wrong secret counts towards suspension.</summary>
        AuthenticationOutcome Check(User user, BrandType brandID, bool secretMatches)
        {
            if (user == null)
                return AuthenticationOutcome.NoAccount;
            if (!user.IsActive)
                return AuthenticationOutcome.Disabled;
            if (brandID != BrandType.NotSet && brandID != user.Brand)
                return AuthenticationOutcome.IncorrectBrand;
            if (user.FailedLoginAttempts >= store.State.MaxFailedLogins)
                return AuthenticationOutcome.Suspended;
            if (!secretMatches)
            {
                user.FailedLoginAttempts++;
                user.LastFailedLogin = DateTime.Now;
                return user.FailedLoginAttempts >= store.State.MaxFailedLogins ? AuthenticationOutcome.Suspended : AuthenticationOutcome.InvalidCredentials;
            }
            return AuthenticationOutcome.OK;
        }

        /// <summary>The device given, when it is the user's or no account's yet, else a new one registered to the user (another account on the phone keeps its own).</summary>
        Device DeviceFor(User user, int accountDeviceID, DeviceContext context, BrandType brandID)
        {
            var device = store.FindDevice(accountDeviceID);
            if (device == null || device.AccountID != 0 && device.AccountID != user.AccountID)
            {
                device = new Device { AccountDeviceID = store.NewId(), BrandID = brandID };
                store.State.Devices.Add(device);
            }
            device.AccountID = user.AccountID;
            device.Context = context ?? device.Context;
            return device;
        }

        AuthenticateResult SignedIn(User user, Device device, bool doLogin, bool viaAzure)
        {
            user.FailedLoginAttempts = 0;
            if (doLogin)
                user.LastLogin = DateTime.Now;
            var account = new AuthenticatedAccount
            {
                ID = user.AccountID, UserID = user.UserID, MasterId = user.MasterId, AccountDeviceID = device.AccountDeviceID,
                BrandID = user.Brand, DeviceContext = device.Context, IsActive = user.IsActive, FailedLoginAttempts = user.FailedLoginAttempts,
                LastLogin = user.LastLogin, LastFailedLogin = user.LastFailedLogin,
                AzureADUserName = user.AzureADUserName, IsAzureADUser = viaAzure,
                TokenResult = new TokenResult { Status = true, EncryptedToken = store.IssueToken(user, "mss"), Message = "" },
                PaysSDKTokenResult = new TokenResult { Status = true, EncryptedToken = store.IssueToken(user, "pays"), Message = "" },
            };
            return new AuthenticateResult { Result = AuthenticationOutcome.OK, AuthAccount = account, Employee = user.Employee };
        }
    }
}
