/*
 * Holds an employee record sent by the service and decides which of its packages the app may show.
 * ParseEmployee walks Packages, marks each one that qualifies as Displayable and gives it an
 * EE_ERID key, then reports OK, NoPackages or NoReimbursementAccounts. IsMultiPackage,
 * HasDisplayablePackage and DisplayablePackages read the Displayable flags, so they show
 * ParseEmployee's marks only after it has run; none of the three is a data member, so they are not
 * serialized. CommunicationPreference and Address are nested contract types the record carries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class Employee
    {
        [DataMember]
        public bool IsFundSourceVisible { get; set; }

        [DataMember]
        public int BrandID { get; set; }

        [DataMember]
        public CommunicationPreference CommsPreferences { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string HomeEmailAddress { get; set; }

        [DataMember]
        public string HomePhoneNumber { get; set; }

        [DataMember]
        public LandingPageType LandingPage { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public int MasterID { get; set; }

        [DataMember]
        public string MobilePhoneNumber { get; set; }

        [DataMember]
        public Package[] Packages { get; set; }

        [DataMember]
        public Address PostalAddress { get; set; }

        [DataMember]
        public int ProfileID { get; set; }

        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// True only when more than one package is displayable; a null Packages counts as none.
        /// </summary>
        public bool IsMultiPackage
        {
            get
            {
                if (Packages != null)
                {
                    return Packages.Where(x => x.Displayable).Count() > 1;
                }
                return false;
            }
        }

        public bool HasDisplayablePackage
        {
            get
            {
                if (Packages != null)
                {
                    return Packages.Where(x => x.Displayable).Count() > 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Builds a fresh list on each read and reads Packages directly, so Packages must be set
        /// before this is used.
        /// </summary>
        public List<Package> DisplayablePackages
        {
            get
            {
                return Packages.Where(x => x.Displayable).ToList();
            }
        }

        /// <summary>
        /// Changes the packages it inspects: Displayable is only ever set to true here, so a
        /// package marked before this call stays marked.
        /// </summary>
        public EmployeeParseResult ParseEmployee()
        {
            bool hasClaimableBGs = false;
            bool hasReimbursementAcctounts = false;
            // Becomes true once any package has claimable benefit groups but no reimbursement
            // accounts, and is never reset to false.
            bool thisHasReimbursementAcctouts = false;

            if (Packages != null && Packages.Length > 0)
            {
                foreach (var package in Packages)
                {
                    //check is claimable benefitGroup exists
                    hasClaimableBGs = package.HasClaimableBenefitGroups();
                    if (hasClaimableBGs)
                    {
                        //check reimbursement accounts
                        hasReimbursementAcctounts = package.HasReimbursementAccounts();
                        thisHasReimbursementAcctouts = (thisHasReimbursementAcctouts || !hasReimbursementAcctounts);
                    }

                    // A package qualifies only if its employer exists and allows online claims and
                    // the package has both claimable benefit groups and reimbursement accounts;
                    // the reimbursement result is only read when hasClaimableBGs is true.
                    if (package.Employer != null && package.Employer.OnlineClaimEnabled && hasClaimableBGs && hasReimbursementAcctounts)
                    {
                        package.Displayable = true;
                        package.EE_ERID = package.EmployeeID.ToString() + package.Employer.MasterID.ToString();
                    }
                }
            }

            // Example: package A has claimable groups but no reimbursement accounts and package B
            // has none claimable; nothing is displayable and the flag is true, so the result is
            // NoReimbursementAccounts. With no packages the flag stays false and the result is
            // NoPackages.
            if (!HasDisplayablePackage)
            {
                if (!thisHasReimbursementAcctouts)
                    return EmployeeParseResult.NoPackages;
                else
                    return EmployeeParseResult.NoReimbursementAccounts;
            }

            return EmployeeParseResult.OK;
        }
    }


    [DataContract]
    public partial class CommunicationPreference
    {
        /// <summary>
        /// Four yes-or-no communication choices, each serialized as its own data member.
        /// </summary>
        [DataMember]
        public bool GreenStatements { get; set; }
        [DataMember]
        public bool ReceiveMarketingInfo { get; set; }
        [DataMember]
        public bool ReceivePaymentNotifications { get; set; }
        [DataMember]
        public bool ReceiveSubstantiationReminders { get; set; }
    }

    [DataContract]
    public partial class Address
    {
        [DataMember]
        public string AddressLine1 { get; set; }

        [DataMember]
        public string AddressLine2 { get; set; }

        [DataMember]
        public string DPID { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Suburb { get; set; }
    }
}
