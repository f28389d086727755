using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Account", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public class Account
    {
        private int AccountIDField;

        private int EmployeeIDField;

        private bool IsCardField;

        private string AccountNameField;

        private decimal BalanceField;

        private decimal HeldFundsField;

        private decimal AvailableField;

        private decimal MinBalanceField;

        private decimal FundsReversalField;

        private System.Nullable<System.DateTime> BalancesCurrentAsAtField;

        private System.Nullable<System.DateTime> DataCurrentAsAtField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public int AccountID
        {
            get
            {
                return this.AccountIDField;
            }
            set
            {
                this.AccountIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public bool IsCard
        {
            get
            {
                return this.IsCardField;
            }
            set
            {
                this.IsCardField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 3)]
        public string AccountName
        {
            get
            {
                return this.AccountNameField;
            }
            set
            {
                this.AccountNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 4)]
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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 5)]
        public decimal HeldFunds
        {
            get
            {
                return this.HeldFundsField;
            }
            set
            {
                this.HeldFundsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 6)]
        public decimal Available
        {
            get
            {
                return this.AvailableField;
            }
            set
            {
                this.AvailableField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 7)]
        public decimal MinBalance
        {
            get
            {
                return this.MinBalanceField;
            }
            set
            {
                this.MinBalanceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 8)]
        public decimal FundsReversal
        {
            get
            {
                return this.FundsReversalField;
            }
            set
            {
                this.FundsReversalField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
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

        [System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
        public System.Nullable<System.DateTime> DataCurrentAsAt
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
    }
}
