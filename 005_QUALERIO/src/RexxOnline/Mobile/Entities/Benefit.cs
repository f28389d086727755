using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Benefit", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public class Benefit
    {
        public enum ExternalAccountStatusEnum
        {
            NotSet = 0,
            OrderPending = 1,
            LockedForCardOrdering = 2,
            Ordered = 3,
            CardOrderError = 4,
            Active = 5,
            CancelPending = 6,
            Cancelled = 7,
            ErrorCancelling = 8,
            ClosePending = 9,
            Closed = 10,
            ErrorClosing = 11,
            Blocked = 12
        }

        private decimal BalanceField;

        private SystemType BalanceSourceField;

        private System.Nullable<System.DateTime> BalancesCurrentAsAtField;

        private decimal BudgetAmountField;

        private bool HasFuelCardField;

        private bool HasMECardField;

        private bool HasNovatedLeaseField;

        private bool HasSPCardField;

        private int IDField;

        private bool IsVariableBudgetField;

        private string MasterBenefitCodeField;

        private int MasterBenefitIDField;

        private bool MergeCometVMSTransactionsField;

        private string NameField;

        private bool OnlineClaimEnabledField;

        private string PaymentCycleField;

        private decimal PendingTransfersAmountField;

        private decimal RepaymentPlanAmountField;

        private SystemType SourceTypeField;

        private Vehicle[] VehiclesField;

        private System.Nullable<bool> IsRemoteAreaBenefitField;

        private int ExternalAccountStatusField;

        private string ExternalAccountIdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalAccountId
        {
            get
            {
                return this.ExternalAccountIdField;
            }
            set
            {
                this.ExternalAccountIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ExternalAccountStatus
        {
            get
            {
                return this.ExternalAccountStatusField;
            }
            set
            {
                this.ExternalAccountStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Balance
        {
            get
            {
                return this.BalanceField;
            }
            set
            {
                this.BalanceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemType BalanceSource
        {
            get
            {
                return this.BalanceSourceField;
            }
            set
            {
                this.BalanceSourceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BalancesCurrentAsAt
        {
            get
            {
                return this.BalancesCurrentAsAtField;
            }
            set
            {
                this.BalancesCurrentAsAtField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BudgetAmount
        {
            get
            {
                return this.BudgetAmountField;
            }
            set
            {
                this.BudgetAmountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasFuelCard
        {
            get
            {
                return this.HasFuelCardField;
            }
            set
            {
                this.HasFuelCardField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasMECard
        {
            get
            {
                return this.HasMECardField;
            }
            set
            {
                this.HasMECardField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasNovatedLease
        {
            get
            {
                return this.HasNovatedLeaseField;
            }
            set
            {
                this.HasNovatedLeaseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasSPCard
        {
            get
            {
                return this.HasSPCardField;
            }
            set
            {
                this.HasSPCardField = value;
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
        public bool IsVariableBudget
        {
            get
            {
                return this.IsVariableBudgetField;
            }
            set
            {
                this.IsVariableBudgetField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterBenefitCode
        {
            get
            {
                return this.MasterBenefitCodeField;
            }
            set
            {
                this.MasterBenefitCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MasterBenefitID
        {
            get
            {
                return this.MasterBenefitIDField;
            }
            set
            {
                this.MasterBenefitIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MergeCometVMSTransactions
        {
            get
            {
                return this.MergeCometVMSTransactionsField;
            }
            set
            {
                this.MergeCometVMSTransactionsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnlineClaimEnabled
        {
            get
            {
                return this.OnlineClaimEnabledField;
            }
            set
            {
                this.OnlineClaimEnabledField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentCycle
        {
            get
            {
                return this.PaymentCycleField;
            }
            set
            {
                this.PaymentCycleField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PendingTransfersAmount
        {
            get
            {
                return this.PendingTransfersAmountField;
            }
            set
            {
                this.PendingTransfersAmountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RepaymentPlanAmount
        {
            get
            {
                return this.RepaymentPlanAmountField;
            }
            set
            {
                this.RepaymentPlanAmountField = value;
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
        public Vehicle[] Vehicles
        {
            get
            {
                return this.VehiclesField;
            }
            set
            {
                this.VehiclesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsRemoteAreaBenefit
        {
            get
            {
                return this.IsRemoteAreaBenefitField;
            }
            set
            {
                this.IsRemoteAreaBenefitField = value;
            }
        }
    }
}
