using QUALERIO.Mobile;
using QUALERIO.Mobile.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Resources;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Package", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public class Package
    {

        private Account[] AccountsField;

        private Benefit[] BenefitsField;

        private BenefitGroup[] ClaimBenefitGroupsField;

        private System.DateTime DataCurrentAsAtField;

        private int EmployeeIDField;

        private Employer EmployerField;

        private int IDField;

        private bool IsSuperConfiguredField;

        private string PackageNumberField;

        private decimal PendingTerminationFeeField;

        private ReimbursementAccount[] ReimbursementAccountsField;

        private SystemType SourceTypeField;

        private decimal SurplusFundsAmountField;

        private string WorkEmailAddressField;

        private bool IsTempSuspendedField;
        private decimal NewPreTaxContributionField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTempSuspended
        {
            get
            {
                return this.IsTempSuspendedField;
            }
            set
            {
                this.IsTempSuspendedField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NewPreTaxContribution
        {
            get
            {
                return this.NewPreTaxContributionField;
            }
            set
            {
                this.NewPreTaxContributionField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Account[] Accounts
        {
            get
            {
                return this.AccountsField;
            }
            set
            {
                this.AccountsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Benefit[] Benefits
        {
            get
            {
                return this.BenefitsField;
            }
            set
            {
                this.BenefitsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BenefitGroup[] ClaimBenefitGroups
        {
            get
            {
                return this.ClaimBenefitGroupsField;
            }
            set
            {
                this.ClaimBenefitGroupsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataCurrentAsAt
        {
            get
            {
                return this.DataCurrentAsAtField;
            }
            set
            {
                this.DataCurrentAsAtField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeID
        {
            get
            {
                return this.EmployeeIDField;
            }
            set
            {
                this.EmployeeIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Employer Employer
        {
            get
            {
                return this.EmployerField;
            }
            set
            {
                this.EmployerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                this.IDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSuperConfigured
        {
            get
            {
                return this.IsSuperConfiguredField;
            }
            set
            {
                this.IsSuperConfiguredField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageNumber
        {
            get
            {
                return this.PackageNumberField;
            }
            set
            {
                this.PackageNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PendingTerminationFee
        {
            get
            {
                return this.PendingTerminationFeeField;
            }
            set
            {
                this.PendingTerminationFeeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ReimbursementAccount[] ReimbursementAccounts
        {
            get
            {
                return this.ReimbursementAccountsField;
            }
            set
            {
                this.ReimbursementAccountsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemType SourceType
        {
            get
            {
                return this.SourceTypeField;
            }
            set
            {
                this.SourceTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SurplusFundsAmount
        {
            get
            {
                return this.SurplusFundsAmountField;
            }
            set
            {
                this.SurplusFundsAmountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkEmailAddress
        {
            get
            {
                return this.WorkEmailAddressField;
            }
            set
            {
                this.WorkEmailAddressField = value;
            }
        }

        #region New properties.
        public bool Displayable { get; set; }

        public string EE_ERID { get; set; }

        public bool HasDisplayableBenefitGroups
        {
            get
            {
                if (ClaimBenefitGroups == null)
                    return false;
                return ClaimBenefitGroups.Where(x => x.Displayable).Count() > 0;
            }
        }

        public bool HasClaimableBenefitGroups()
        {
            if (ClaimBenefitGroups == null)
                return false;
            return ClaimBenefitGroups.Where(x => x.MobileClaimsEnabled).Count() > 0;
        }

        public bool HasNonClaimableBenefitGroups()
        {
            if (ClaimBenefitGroups == null)
                return false;
            return ClaimBenefitGroups.Where(x => !x.MobileClaimsEnabled).Count() > 0;
        }

        public bool HasClaimableBenefitGroups(SystemType sourceType)
        {
            if (ClaimBenefitGroups == null)
                return false;
            return ClaimBenefitGroups.Where(x => x.MobileClaimsEnabled & x.SystemID == sourceType).Count() > 0;            
        }

        public bool HasReimbursementAccounts()
        {
            bool result = false;

            if (ClaimBenefitGroups != null && ReimbursementAccounts != null)
            {
                foreach (var bg in ClaimBenefitGroups)
                {
                    if (bg.MobileClaimsEnabled && Array.Exists(ReimbursementAccounts, x => x.SourceType == bg.SystemID))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }
        
		public bool HasReimbursementAccounts(SystemType sourceType)
        {
            bool result = false;

            if (ClaimBenefitGroups != null && ReimbursementAccounts != null)
            {
                foreach (var bg in ClaimBenefitGroups)
                {
                    if (bg.MobileClaimsEnabled && bg.SystemID == sourceType && 
                        Array.Exists(ReimbursementAccounts, x => x.SourceType == bg.SystemID))
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }

        public bool ShowPendingBalanceLink
        {
            get
            {
                if (ClaimBenefitGroups == null)
                    return false;
                var q = ClaimBenefitGroups.Where(x => x.Displayable && x.PendingVisible).Count();
                return q > 0;
            }
        }

        public List<BenefitGroup> DisplayableBenefitGroups
        {
            get
            {
                    if (ClaimBenefitGroups == null)
                        return new List<BenefitGroup>();
                    return ClaimBenefitGroups.Where(x => x.Displayable).ToList();
            }
        }

        public List<Vehicle> GetBenefitGroupVehicles(BenefitGroup benefitGroup)
        {
            List<Vehicle> vehicles = new List<Vehicle>();
            List<Vehicle> vehiclesWithoutSplitRegos = new List<Vehicle>();
            char[] splitterChar = { ',' };

            List<Vehicle> filteredVehicles = new List<Vehicle>();

            if (benefitGroup != null && Benefits != null)
            {
                List<BenefitGroupItem> bgItems = benefitGroup.Items.ToList();

                IEnumerable<int> mbids = bgItems.Select(x => x.MasterBenefitIDs).SelectMany(x => x);

                List<Benefit> backgroupBenefits = this.Benefits.Where(x => mbids.Contains(x.MasterBenefitID)
                    && x.OnlineClaimEnabled == true).ToList();

                vehicles = backgroupBenefits.Select(v => v.Vehicles).SelectMany(v => v).ToList();
                foreach (Vehicle v in vehicles)
                {
                    if (v.RegistrationNumber.Contains(","))
                    {
                        string[] splitrego = v.RegistrationNumber.Split(splitterChar);
                        foreach (string r in splitrego)
                        {
                            Vehicle v2 = new Vehicle()
                            {
                                IsActiveLease = v.IsActiveLease,
                                IsFullyMaintained = v.IsFullyMaintained,
                                RegistrationNumber = r.Trim()
                            };
                            vehiclesWithoutSplitRegos.Add(v2);
                        }
                    }
                    else
                    {
                        vehiclesWithoutSplitRegos.Add(v);
                    }
                }

                vehiclesWithoutSplitRegos.Sort((x, y) => String.Compare(x.RegistrationNumber, y.RegistrationNumber));
                filteredVehicles = vehiclesWithoutSplitRegos.GroupBy(x => x.RegistrationNumber).Select(y => y.First()).ToList();
            }
            return filteredVehicles;
        }

        public List<ReimbursementAccount> GetReimbursementAccounts(SystemType sourceType)
        {
            if (ReimbursementAccounts != null)
                return ReimbursementAccounts.Where(x => x.SourceType == sourceType).ToList();

            return new List<ReimbursementAccount>();
        }
        #endregion

        #region Methods

        public void BuildDisplayBenefitGroups()
        {
            try
            {
                foreach (var bg in ClaimBenefitGroups)
                {
                    if (bg.MobileClaimsEnabled && HasReimbursementAccounts(bg.SystemID))
                    {
                        var cms = CMS.GetBenefitGroup(bg.ID);
                        bg.Displayable = true;
                        bg.Available = 0;
                        bg.Pending = 0;
                        bg.PendingVisible = false;
                        bg.DisplayName = cms != null ? cms.Title : bg.Name;
                        bg.Icon=Constants.TranslateIconName(cms != null ? cms.Icon : "default");
                    
                        var bgItems = bg.Items.ToList();
                        var backgroudBenefits = this.Benefits.ToList();
                        IEnumerable<int> mbids = bgItems.Select(x => x.MasterBenefitIDs).SelectMany(x => x);

                        bg.Available = backgroudBenefits.Where(b => mbids.Contains(b.MasterBenefitID)
                            && b.OnlineClaimEnabled == true).Select(b => b.Balance).DefaultIfEmpty(0).Sum();

                        bg.Pending = backgroudBenefits.Where(b => mbids.Contains(b.MasterBenefitID)
                            && b.OnlineClaimEnabled == true).Select(b => b.PendingTransfersAmount).DefaultIfEmpty(0).Sum();

                        if (bg.Pending > 0)
                            bg.PendingVisible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                QUALERIO.Mobile.App app = (QUALERIO.Mobile.App)App.Current;
                app.LogError(ex, "");
            }
        }


        #endregion
    }
}
