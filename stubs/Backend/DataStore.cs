// The stand-in back end's data: the seed file loaded at start, changed in memory by the operations, and written to a data file when a data folder is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public class State
    {
        public int MaxFailedLogins { get; set; } = 3;
        public int TokenMinutes { get; set; } = 30;
        public int SmsCodeMinutes { get; set; } = 5;
        public int NextId { get; set; } = 1000;
        public DateTime ContentTimeStamp { get; set; }
        /// <summary>CMS text: section, then key.</summary>
        public Dictionary<string, Dictionary<string, string>> Content { get; set; } = new();
        /// <summary>The pages this back end serves at /pages/{name} (the content links to them).</summary>
        public Dictionary<string, PageText> Pages { get; set; } = new();
        public List<User> Users { get; set; } = new();
        public List<Device> Devices { get; set; } = new();
        public Dictionary<string, Token> Tokens { get; set; } = new();
        public Dictionary<string, SmsCode> SmsCodes { get; set; } = new();
        public Dictionary<string, SignInCode> SignInCodes { get; set; } = new();
        /// <summary>Claims sent from the app (header, images, finalising), kept after they are finalised or discarded.</summary>
        public List<SubmittedClaim> SubmittedClaims { get; set; } = new();
        public List<SentClaimDeclaration> ClaimDeclarations { get; set; } = new();
        /// <summary>The BSBs (six digits) that banks use: a bank account's BSB must be one of them.</summary>
        public List<string> BsbNumbers { get; set; } = new();
        /// <summary>The questions and requests the app sent (RequestService.SubmitRequest).</summary>
        public List<SupportRequest> Requests { get; set; } = new();
    }

    public class User
    {
        public int AccountID { get; set; }
        public int MasterId { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public string PIN { get; set; }
        public BrandType Brand { get; set; }
        public bool IsActive { get; set; } = true;
        public int FailedLoginAttempts { get; set; }
        public DateTime? LastLogin { get; set; }
        public DateTime? LastFailedLogin { get; set; }
        /// <summary>The B2C user name (email); empty for a user who has not moved to B2C.</summary>
        public string AzureADUserName { get; set; }
        public bool Migrated { get; set; }
        public Employee Employee { get; set; }
        public List<ClaimStatusDetails> Claims { get; set; } = new();
        public List<RegularBenefitBankAccount> BankAccounts { get; set; } = new();
        public List<string> PayrollNumbers { get; set; } = new();
        public JsonObject CapDetails { get; set; }
        /// <summary>The fees charged on an employee's (a package's) unallocated funds: EmployeeId, AdministrationFee, WalletFee.</summary>
        public List<JsonObject> SurplusFundFees { get; set; } = new();
        /// <summary>The reportable fringe benefits of an employee (a package) by FBT year: EmployeeId, FbtYear, FbtAmount.</summary>
        public List<JsonObject> ReportableFbt { get; set; } = new();
        /// <summary>The lines of the employee's wallet cards, for the wallet service: ExternalAccountId (the card), Id, Date, Description, Amount.</summary>
        public List<JsonObject> CardTransactions { get; set; } = new();
        public List<PaymentPlan> PaymentPlans { get; set; } = new();
        /// <summary>The employee's leased vehicles (of its packages, by EmployeeId).</summary>
        public List<LeaseVehicle> LeaseVehicles { get; set; } = new();
        /// <summary>The novated-lease enquiries the app sent.</summary>
        public List<JsonObject> LeaseEnquiries { get; set; } = new();
        /// <summary>The requests to return funds of the user's employees (AddFundReversal), kept after they are reported.</summary>
        public List<QUALERIO.Mobile.DTOs.Employee.FundReversalRequestHistoryItem> FundReversals { get; set; } = new();
    }

    public class Device
    {
        public int AccountDeviceID { get; set; }
        public int AccountID { get; set; }
        public string AppVersionNo { get; set; }
        public BrandType BrandID { get; set; }
        public DeviceContext Context { get; set; }
    }

    public class Token
    {
        public int AccountID { get; set; }
        public string Kind { get; set; }
        public DateTime Expires { get; set; }
    }

    public class SmsCode
    {
        public string Code { get; set; }
        public string MobileNumber { get; set; }
        public DateTime Expires { get; set; }
    }

    public class SignInCode
    {
        public int AccountID { get; set; }
        public string RedirectUri { get; set; }
        public string CodeChallenge { get; set; }
        public string CodeChallengeMethod { get; set; }
        public DateTime Expires { get; set; }
    }

    /// <summary>The request can't be served because its token is unknown or has expired.</summary>
    public class UnauthorizedException : Exception
    {
        public UnauthorizedException() : base("Unauthorized") { }
    }

    public class DataStore
    {
        readonly string dataFile;
        public State State { get; }
        public object Lock { get; } = new object();
        /// <summary>The SMS codes "sent", newest last (there is no phone network here).</summary>
        public List<(string MobileNumber, string Code)> SentSms { get; } = new();

        public DataStore(string seedFile, string dataFolder)
        {
            if (dataFolder != null)
            {
                Directory.CreateDirectory(dataFolder);
                dataFile = Path.Combine(dataFolder, "backend-state.json");
            }
            var file = dataFile != null && File.Exists(dataFile) ? dataFile : seedFile;
            State = JsonSerializer.Deserialize<State>(File.ReadAllText(file), Json.Options);
        }

        public void Save()
        {
            if (dataFile != null)
                File.WriteAllText(dataFile, JsonSerializer.Serialize(State, Json.Options));
        }

        public int NewId() => ++State.NextId;

        public static string NewSecret(int bytes = 24)
            => Convert.ToBase64String(RandomNumberGenerator.GetBytes(bytes)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        public User FindUser(string userID)
            => State.Users.FirstOrDefault(u => string.Equals(u.UserID, userID, StringComparison.OrdinalIgnoreCase)
                || (!string.IsNullOrEmpty(u.AzureADUserName) && string.Equals(u.AzureADUserName, userID, StringComparison.OrdinalIgnoreCase)));

        public User FindAccount(int accountID) => State.Users.FirstOrDefault(u => u.AccountID == accountID);

        public Device FindDevice(int accountDeviceID) => State.Devices.FirstOrDefault(d => d.AccountDeviceID == accountDeviceID);

        public string IssueToken(User user, string kind)
        {
            var now = DateTime.UtcNow;
            foreach (var old in State.Tokens.Where(t => t.Value.Expires < now.AddDays(-1)).Select(t => t.Key).ToList())
                State.Tokens.Remove(old);
            var token = NewSecret();
            State.Tokens[token] = new Token { AccountID = user.AccountID, Kind = kind, Expires = now.AddMinutes(State.TokenMinutes) };
            return token;
        }

        /// <summary>The user a live token of this kind belongs to, or null.</summary>
        public User UserOfToken(string token, string kind, bool allowExpired = false)
        {
            if (string.IsNullOrEmpty(token) || !State.Tokens.TryGetValue(token, out var t) || t.Kind != kind)
                return null;
            if (!allowExpired && t.Expires < DateTime.UtcNow)
                return null;
            return FindAccount(t.AccountID);
        }

        /// <summary>The account's user when the token it carries is live; otherwise the request is unauthorised.</summary>
        public User Authorise(AuthenticatedAccount account)
        {
            var user = UserOfToken(account?.TokenResult?.EncryptedToken, "mss");
            if (user == null || user.AccountID != account.ID || !user.IsActive)
                throw new UnauthorizedException();
            return user;
        }
    }
}
