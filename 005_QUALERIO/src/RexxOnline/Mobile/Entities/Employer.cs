using QUALERIO.Mobile.Enums;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Employer", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public class Employer
    {
        private int BenefitGroupCategoryIDField;

        private string EmployerCodeField;

        private int IDField;

        private int MasterIDField;

        private string NameField;

        private bool OnlineClaimEnabledField;

        private int ProfileIDField;

        private bool isSuperEligibleForEmployerField;

        private bool isEFTFundReversalsAllowedField;

        private TreatmentType TreatmentTypeField;

        private bool HasNovatedLeaseYNField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BenefitGroupCategoryID
        {
            get
            {
                return this.BenefitGroupCategoryIDField;
            }
            set
            {
                this.BenefitGroupCategoryIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployerCode
        {
            get
            {
                return this.EmployerCodeField;
            }
            set
            {
                this.EmployerCodeField = value;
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
        public int MasterID
        {
            get
            {
                return this.MasterIDField;
            }
            set
            {
                this.MasterIDField = value;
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
        public int ProfileID
        {
            get
            {
                return this.ProfileIDField;
            }
            set
            {
                this.ProfileIDField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isSuperEligibleForEmployer
        {
            get
            {
                return this.isSuperEligibleForEmployerField;
            }
            set
            {
                this.isSuperEligibleForEmployerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isEFTFundReversalsAllowed
        {
            get
            {
                return this.isEFTFundReversalsAllowedField;
            }
            set
            {
                this.isEFTFundReversalsAllowedField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TreatmentType TreatmentType
        {
            get
            {
                return this.TreatmentTypeField;
            }
            set
            {
                this.TreatmentTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasNovatedLeaseYN
        {
            get
            {
                return this.HasNovatedLeaseYNField;
            }
            set
            {
                this.HasNovatedLeaseYNField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUALERIO.Mobile.Enums.eContractGroup ContractGroup { get; set; }
    }
}
