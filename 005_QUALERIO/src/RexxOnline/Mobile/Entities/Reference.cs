namespace QUALERIO.RexxOnline.Mobile.Entities {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReimbursementAccount", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QUALERIO.RexxOnline.Mobile.Entities.ReimbursementBenefitAccount))]
    public partial class ReimbursementAccount {
        
        private string AccountNoField;
        
        private string BSBNoField;
        
        private System.Nullable<System.DateTime> DateFromField;
        
        private System.Nullable<System.DateTime> DateToField;
        
        private int IDField;
        
        private bool IsNovatedLeaseField;
        
        private System.DateTime LastUpdatedOnField;
        
        private string NameField;
        
        private string OriginalAccountNoField;
        
        private System.Nullable<bool> PrimaryYNField;
        
        private QUALERIO.RexxOnline.Mobile.Entities.SystemType SourceTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNo {
            get {
                return this.AccountNoField;
            }
            set {
                this.AccountNoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BSBNo {
            get {
                return this.BSBNoField;
            }
            set {
                this.BSBNoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateFrom {
            get {
                return this.DateFromField;
            }
            set {
                this.DateFromField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTo {
            get {
                return this.DateToField;
            }
            set {
                this.DateToField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNovatedLease {
            get {
                return this.IsNovatedLeaseField;
            }
            set {
                this.IsNovatedLeaseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastUpdatedOn {
            get {
                return this.LastUpdatedOnField;
            }
            set {
                this.LastUpdatedOnField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalAccountNo {
            get {
                return this.OriginalAccountNoField;
            }
            set {
                this.OriginalAccountNoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PrimaryYN {
            get {
                return this.PrimaryYNField;
            }
            set {
                this.PrimaryYNField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.SystemType SourceType {
            get {
                return this.SourceTypeField;
            }
            set {
                this.SourceTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Vehicle", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class Vehicle {
        
        private bool IsActiveLeaseField;
        
        private bool IsFullyMaintainedField;
        
        private string RegistrationNumberField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActiveLease {
            get {
                return this.IsActiveLeaseField;
            }
            set {
                this.IsActiveLeaseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFullyMaintained {
            get {
                return this.IsFullyMaintainedField;
            }
            set {
                this.IsFullyMaintainedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegistrationNumber {
            get {
                return this.RegistrationNumberField;
            }
            set {
                this.RegistrationNumberField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BenefitGroupItem", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class BenefitGroupItem {
        
        private int DisplayIndexField;
        
        private int IDField;
        
        private bool IsDirectPaymentEnableField;
        
        private int[] MasterBenefitIDsField;
        
        private int MinimumClaimAmountField;
        
        private string NameField;
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DisplayIndex {
            get {
                return this.DisplayIndexField;
            }
            set {
                this.DisplayIndexField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDirectPaymentEnable {
            get {
                return this.IsDirectPaymentEnableField;
            }
            set {
                this.IsDirectPaymentEnableField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] MasterBenefitIDs {
            get {
                return this.MasterBenefitIDsField;
            }
            set {
                this.MasterBenefitIDsField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinimumClaimAmount {
            get {
                return this.MinimumClaimAmountField;
            }
            set {
                this.MinimumClaimAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReimbursementBenefitAccount", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class ReimbursementBenefitAccount : QUALERIO.RexxOnline.Mobile.Entities.ReimbursementAccount {
        
        private int AccountIdField;
        
        private string EmailField;
        
        private int EmployeeIdField;
        
        private string EmployeeNameField;
        
        private string EmployerCodeField;
        
        private int EmployerIdField;
        
        private int OtherAccountIdField;
        
        private string PackageNumberField;
        
        private int ReimbBenefitAcctIdField;
        
        private string StatusField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountId {
            get {
                return this.AccountIdField;
            }
            set {
                this.AccountIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                this.EmployeeIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                this.EmployeeNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployerCode {
            get {
                return this.EmployerCodeField;
            }
            set {
                this.EmployerCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployerId {
            get {
                return this.EmployerIdField;
            }
            set {
                this.EmployerIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OtherAccountId {
            get {
                return this.OtherAccountIdField;
            }
            set {
                this.OtherAccountIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageNumber {
            get {
                return this.PackageNumberField;
            }
            set {
                this.PackageNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ReimbBenefitAcctId {
            get {
                return this.ReimbBenefitAcctIdField;
            }
            set {
                this.ReimbBenefitAcctIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterResult", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class RegisterResult {
        
        private QUALERIO.RexxOnline.Mobile.Entities.Employee EmployeeField;
        
        private QUALERIO.RexxOnline.Mobile.Entities.AuthenticationOutcome ResultField;
        
        private QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccountField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.Employee Employee {
            get {
                return this.EmployeeField;
            }
            set {
                this.EmployeeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.AuthenticationOutcome Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.AuthenticatedAccount authAccount {
            get {
                return this.authAccountField;
            }
            set {
                this.authAccountField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendSmsResult", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class SendSmsResult {
        
        private string MobileNoSuffixField;
        
        private QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType ResultField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileNoSuffix {
            get {
                return this.MobileNoSuffixField;
            }
            set {
                this.MobileNoSuffixField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateSmsResult", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class ValidateSmsResult {
        
        private QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResultType ResultField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResultType Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegularBenefitBankAccount", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class RegularBenefitBankAccount {
        
        private string AccountBsbField;
        
        private string AccountNameField;
        
        private string AccountNumberField;
        
        private decimal AnnualBudgetField;
        
        private int BenefitIdField;
        
        private string BenefitNameField;
        
        private decimal CurrentTotalBalanceField;
        
        private string EmailField;
        
        private int EmployeeIdField;
        
        private string EmployerCodeField;
        
        private decimal GstAmountField;
        
        private decimal GstPercentField;
        
        private bool IsGstOverrideField;
        
        private System.DateTime NextPayDateField;
        
        private string PackageNumberField;
        
        private string PaycycleFrequencyField;
        
        private int PayeeIDField;
        
        private decimal PaymentAmountField;
        
        private string PaymentCycleField;
        
        private int PaymentFrequencyIdField;
        
        private int PaymentInstructionIdField;
        
        private int PaymentTypeIdField;
        
        private int RegularBankAccountIdField;
        
        private int RegularBenefitBankAccountStatusIdField;
        
        private System.Nullable<bool> IsUseReimbursementBankDetailsField;
        
        private QUALERIO.RexxOnline.Mobile.Entities.SystemType SourceTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountBsb {
            get {
                return this.AccountBsbField;
            }
            set {
                this.AccountBsbField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountName {
            get {
                return this.AccountNameField;
            }
            set {
                this.AccountNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                this.AccountNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AnnualBudget {
            get {
                return this.AnnualBudgetField;
            }
            set {
                this.AnnualBudgetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BenefitId {
            get {
                return this.BenefitIdField;
            }
            set {
                this.BenefitIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BenefitName {
            get {
                return this.BenefitNameField;
            }
            set {
                this.BenefitNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CurrentTotalBalance {
            get {
                return this.CurrentTotalBalanceField;
            }
            set {
                this.CurrentTotalBalanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                this.EmployeeIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployerCode {
            get {
                return this.EmployerCodeField;
            }
            set {
                this.EmployerCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GstAmount {
            get {
                return this.GstAmountField;
            }
            set {
                this.GstAmountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GstPercent {
            get {
                return this.GstPercentField;
            }
            set {
                this.GstPercentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsGstOverride {
            get {
                return this.IsGstOverrideField;
            }
            set {
                this.IsGstOverrideField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NextPayDate {
            get {
                return this.NextPayDateField;
            }
            set {
                this.NextPayDateField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PackageNumber {
            get {
                return this.PackageNumberField;
            }
            set {
                this.PackageNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaycycleFrequency {
            get {
                return this.PaycycleFrequencyField;
            }
            set {
                this.PaycycleFrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PayeeID {
            get {
                return this.PayeeIDField;
            }
            set {
                this.PayeeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentAmount {
            get {
                return this.PaymentAmountField;
            }
            set {
                this.PaymentAmountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentCycle {
            get {
                return this.PaymentCycleField;
            }
            set {
                this.PaymentCycleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentFrequencyId {
            get {
                return this.PaymentFrequencyIdField;
            }
            set {
                this.PaymentFrequencyIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentInstructionId {
            get {
                return this.PaymentInstructionIdField;
            }
            set {
                this.PaymentInstructionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentTypeId {
            get {
                return this.PaymentTypeIdField;
            }
            set {
                this.PaymentTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RegularBankAccountId {
            get {
                return this.RegularBankAccountIdField;
            }
            set {
                this.RegularBankAccountIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsUseReimbursementBankDetails {
            get {
                return this.IsUseReimbursementBankDetailsField;
            }
            set {
                this.IsUseReimbursementBankDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RegularBenefitBankAccountStatusId {
            get {
                return this.RegularBenefitBankAccountStatusIdField;
            }
            set {
                this.RegularBenefitBankAccountStatusIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.SystemType SourceType {
            get {
                return this.SourceTypeField;
            }
            set {
                this.SourceTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BenefitDetails", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class BenefitDetails {
        
        private int BenefitIdField;
        
        private int EmployeeIdField;
        
        private int EmployerIdField;
        
        private int SourceTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BenefitId {
            get {
                return this.BenefitIdField;
            }
            set {
                this.BenefitIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                this.EmployeeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployerId {
            get {
                return this.EmployerIdField;
            }
            set {
                this.EmployerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SourceType {
            get {
                return this.SourceTypeField;
            }
            set {
                this.SourceTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegularBenefitAccount", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class RegularBenefitAccount {
        
        private string AccountBsbField;
        
        private string AccountNameField;
        
        private string AccountNumberField;
        
        private decimal AnnualPaymentAmountField;
        
        private int BenefitIdField;
        
        private bool IsInValidTerminationDateField;
        
        private bool IsVariablePaymentField;
        
        private System.DateTime NextPayDateField;
        
        private int PayeeIdField;
        
        private decimal PaymentAmountField;
        
        private string PaymentFrequencyField;
        
        private int PaymentFrequencyIdField;
        
        private int PaymentInstructionIdField;
        
        private int PaymentTypeIdField;
        
        private QUALERIO.RexxOnline.Mobile.Entities.SystemType SourceTypeField;
        
        private System.Nullable<System.DateTime> TerminationDateField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountBsb {
            get {
                return this.AccountBsbField;
            }
            set {
                this.AccountBsbField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountName {
            get {
                return this.AccountNameField;
            }
            set {
                this.AccountNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                this.AccountNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AnnualPaymentAmount {
            get {
                return this.AnnualPaymentAmountField;
            }
            set {
                this.AnnualPaymentAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BenefitId {
            get {
                return this.BenefitIdField;
            }
            set {
                this.BenefitIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsInValidTerminationDate {
            get {
                return this.IsInValidTerminationDateField;
            }
            set {
                this.IsInValidTerminationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVariablePayment {
            get {
                return this.IsVariablePaymentField;
            }
            set {
                this.IsVariablePaymentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime NextPayDate {
            get {
                return this.NextPayDateField;
            }
            set {
                this.NextPayDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PayeeId {
            get {
                return this.PayeeIdField;
            }
            set {
                this.PayeeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PaymentAmount {
            get {
                return this.PaymentAmountField;
            }
            set {
                this.PaymentAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentFrequency {
            get {
                return this.PaymentFrequencyField;
            }
            set {
                this.PaymentFrequencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentFrequencyId {
            get {
                return this.PaymentFrequencyIdField;
            }
            set {
                this.PaymentFrequencyIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentInstructionId {
            get {
                return this.PaymentInstructionIdField;
            }
            set {
                this.PaymentInstructionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentTypeId {
            get {
                return this.PaymentTypeIdField;
            }
            set {
                this.PaymentTypeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.SystemType SourceType {
            get {
                return this.SourceTypeField;
            }
            set {
                this.SourceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TerminationDate {
            get {
                return this.TerminationDateField;
            }
            set {
                this.TerminationDateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportableFbtDetails", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class ReportableFbtDetails {
        
        private int EmployeeIdField;
        
        private int EmployerIdField;
        
        private QUALERIO.RexxOnline.Mobile.Entities.SystemType PackageTypeField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployeeId {
            get {
                return this.EmployeeIdField;
            }
            set {
                this.EmployeeIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmployerId {
            get {
                return this.EmployerIdField;
            }
            set {
                this.EmployerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.RexxOnline.Mobile.Entities.SystemType PackageType {
            get {
                return this.PackageTypeField;
            }
            set {
                this.PackageTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportableFbtEntry", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class ReportableFbtEntry {
        
        private decimal FbtAmountField;
        
        private string FbtYearField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FbtAmount {
            get {
                return this.FbtAmountField;
            }
            set {
                this.FbtAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FbtYear {
            get {
                return this.FbtYearField;
            }
            set {
                this.FbtYearField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BenefitsGrouped", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public partial class BenefitsGrouped {
        
        private int BenefitByGroupIdField;
        
        private string BenefitCodeField;
        
        private int BenefitGroupIdField;
        
        private bool AllowEditField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int BenefitByGroupId {
            get {
                return this.BenefitByGroupIdField;
            }
            set {
                this.BenefitByGroupIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BenefitCode {
            get {
                return this.BenefitCodeField;
            }
            set {
                this.BenefitCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int BenefitGroupId {
            get {
                return this.BenefitGroupIdField;
            }
            set {
                this.BenefitGroupIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool AllowEdit {
            get {
                return this.AllowEditField;
            }
            set {
                this.AllowEditField = value;
            }
        }
    }
}
