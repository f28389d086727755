// The profile and bank-account operations of the stand-in back end: BSBs, reimbursement and regular-benefit bank accounts, personal details, address check.
using System;
using System.Collections.Generic;
using System.Linq;
using QUALERIO.Mobile.DataAccessModels;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public partial class SecurityService
    {
        public string[] GetAccountBsbNumbers(AuthenticatedAccount authAccount)
        {
            store.Authorise(authAccount);
            return store.State.BsbNumbers.ToArray();
        }

        public bool ValidateAccountBSBNumbers(AuthenticatedAccount authAccount, string bsbNo)
        {
            store.Authorise(authAccount);
            return KnownBsb(bsbNo);
        }

        /// <summary>A bank account can take payments when its BSB is known and its number is 4 to 10 digits.</summary>
        public bool CheckROLBankAccountValidforUpdate(AuthenticatedAccount authAccount, string bsbNo, string accountNo)
        {
            store.Authorise(authAccount);
            return KnownBsb(bsbNo) && ValidAccountNo(accountNo);
        }

        /// <summary>
        /// Changes (or, with addDetails, adds) the reimbursement account of the employee's package; the regular benefit
        /// accounts that use the reimbursement bank details change with it.
        /// </summary>
        public bool SaveReimbursementDetails(AuthenticatedAccount authAccount, ReimbursementBenefitAccount accountDetails, int eeProfileId, bool addDetails)
        {
            var user = store.Authorise(authAccount);
            if (accountDetails == null || string.IsNullOrWhiteSpace(accountDetails.Name) || !KnownBsb(accountDetails.BSBNo) || !ValidAccountNo(accountDetails.AccountNo))
                return false;
            var package = user.Employee.Packages.FirstOrDefault(p => p.EmployeeID == accountDetails.EmployeeId)
                ?? user.Employee.Packages.FirstOrDefault(p => p.ReimbursementAccounts?.Any(a => a.ID == accountDetails.ID) == true);
            if (package == null)
                return false;
            var accounts = (package.ReimbursementAccounts ?? new ReimbursementAccount[0]).ToList();
            var account = addDetails ? null : accounts.FirstOrDefault(a => a.ID == accountDetails.ID) ?? accounts.FirstOrDefault(a => a.PrimaryYN == true);
            if (account == null)
            {
                account = new ReimbursementAccount { ID = store.NewId(), PrimaryYN = accounts.Count == 0, SourceType = package.SourceType };
                accounts.Add(account);
                package.ReimbursementAccounts = accounts.ToArray();
            }
            account.Name = accountDetails.Name.Trim();
            account.BSBNo = Digits(accountDetails.BSBNo);
            account.AccountNo = accountDetails.AccountNo.Trim();
            account.OriginalAccountNo = account.AccountNo;
            account.LastUpdatedOn = DateTime.Now;
            foreach (var linked in user.BankAccounts.Where(b => b.EmployeeId == package.EmployeeID && b.IsUseReimbursementBankDetails == true))
                SetBank(linked, account.Name, account.BSBNo, account.AccountNo);
            return true;
        }

        /// <summary>The employee's regular benefit bank accounts in the given state (New, Processed, Failed).</summary>
        public RegularBenefitBankAccount[] GetRegularBenefitAccountDetailsList(AuthenticatedAccount authAccount, int regularBenefitBankAccountStatusId)
            => store.Authorise(authAccount).BankAccounts.Where(b => b.RegularBenefitBankAccountStatusId == regularBenefitBankAccountStatusId).ToArray();

        /// <summary>Saves each account's bank details (applied at once here: the account comes back Processed); none is saved if one is not valid.</summary>
        public bool SaveRegularBenefitBankAccount(AuthenticatedAccount authAccount, RegularBenefitBankAccount[] bankAccounts)
        {
            var user = store.Authorise(authAccount);
            if (bankAccounts == null || bankAccounts.Length == 0)
                return false;
            // An account is named by its id, or (one not yet known to the app) by its employee and benefit.
            var pairs = bankAccounts.Select(sent => (Sent: sent, Saved: user.BankAccounts.FirstOrDefault(b => sent.RegularBankAccountId != 0
                ? b.RegularBankAccountId == sent.RegularBankAccountId : b.BenefitId == sent.BenefitId && b.EmployeeId == sent.EmployeeId))).ToList();
            if (pairs.Any(p => p.Saved == null || string.IsNullOrWhiteSpace(p.Sent.AccountName) || !KnownBsb(p.Sent.AccountBsb) || !ValidAccountNo(p.Sent.AccountNumber)))
                return false;
            foreach (var (sent, saved) in pairs)
            {
                SetBank(saved, sent.AccountName.Trim(), Digits(sent.AccountBsb), sent.AccountNumber.Trim());
                saved.IsUseReimbursementBankDetails = sent.IsUseReimbursementBankDetails;
            }
            return true;
        }

        /// <summary>Takes the employee's email addresses, phone numbers and postal address as sent (a null one stays as it was).</summary>
        public bool UpdateEmployeePersonalDetails(AuthenticatedAccount authAccount, Employee employee)
        {
            var user = store.Authorise(authAccount);
            var saved = user.Employee;
            if (employee == null || employee.MasterID != saved.MasterID)
                return false;
            saved.HomeEmailAddress = employee.HomeEmailAddress ?? saved.HomeEmailAddress;
            saved.HomePhoneNumber = employee.HomePhoneNumber ?? saved.HomePhoneNumber;
            saved.MobilePhoneNumber = employee.MobilePhoneNumber ?? saved.MobilePhoneNumber;
            saved.PostalAddress = employee.PostalAddress ?? saved.PostalAddress;
            return true;
        }

        void SetBank(RegularBenefitBankAccount account, string name, string bsb, string number)
        {
            account.AccountName = name;
            account.AccountBsb = bsb;
            account.AccountNumber = number;
            account.RegularBenefitBankAccountStatusId = 2;
        }

        bool KnownBsb(string bsb) => store.State.BsbNumbers.Contains(Digits(bsb));

        static bool ValidAccountNo(string number)
        {
            var n = number?.Trim() ?? "";
            return n.Length >= 4 && n.Length <= 10 && n.All(char.IsDigit);
        }

        static string Digits(string text) => new string((text ?? "").Where(char.IsDigit).ToArray());
    }

    public partial class HelpersService
    {
        /// <summary>The first digits of the postcodes of each state and territory.</summary>
        static readonly Dictionary<string, string[]> PostCodes = new(StringComparer.OrdinalIgnoreCase)
        {
            ["NSW"] = new[] { "1", "2" }, ["ACT"] = new[] { "02", "26", "29" }, ["VIC"] = new[] { "3", "8" }, ["QLD"] = new[] { "4", "9" },
            ["SA"] = new[] { "5" }, ["WA"] = new[] { "6" }, ["TAS"] = new[] { "7" }, ["NT"] = new[] { "08", "09" },
        };

        /// <summary>An address is valid with a first line, a suburb, a state and a four-digit postcode of that state.</summary>
        public bool ValidateAddress(AddressRequest address)
        {
            if (address == null || string.IsNullOrWhiteSpace(address.AddressLine1) || string.IsNullOrWhiteSpace(address.Suburb))
                return false;
            var postCode = address.PostCode?.Trim() ?? "";
            return postCode.Length == 4 && postCode.All(char.IsDigit)
                && PostCodes.TryGetValue(address.State?.Trim() ?? "", out var starts) && starts.Any(postCode.StartsWith);
        }
    }
}
