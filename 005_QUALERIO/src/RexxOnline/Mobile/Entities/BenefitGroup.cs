using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "BenefitGroup", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public class BenefitGroup
    {
        private bool FormUploadField;

        private int IDField;

        private BenefitGroupItem[] ItemsField;

        private bool MobileClaimsEnabledField;

        private string NameField;

        private SystemType SystemIDField;

        #region Constant
        const string avaliableFormat = "#0.00";
        #endregion

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FormUpload
        {
            get
            {
                return this.FormUploadField;
            }
            set
            {
                this.FormUploadField = value;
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
        public BenefitGroupItem[] Items
        {
            get
            {
                return this.ItemsField;
            }
            set
            {
                this.ItemsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MobileClaimsEnabled
        {
            get
            {
                return this.MobileClaimsEnabledField;
            }
            set
            {
                this.MobileClaimsEnabledField = value;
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
        public SystemType SystemID
        {
            get
            {
                return this.SystemIDField;
            }
            set
            {
                this.SystemIDField = value;
            }
        }

        #region New properties
        public bool Displayable { get; set; }

        public string DisplayName { get; set; }

        public bool IsAmountAvailable
        {
            get
            {
                return !string.IsNullOrEmpty(AvailableDisplay?.Trim());
            }
        }

        public decimal Available { get; set; }

        public string AvailableDisplay
        {
            get
            {
                return "$" + Available.ToString(avaliableFormat, new System.Globalization.CultureInfo("en-AU"));
            }
        }

        public bool AvailableVisible
        {
            get
            {
                return true;
            }
        }
        public decimal Pending { get; set; }

        public string PendingDisplay
        {
            get
            {
                return "+ $" + Pending.ToString(avaliableFormat, new System.Globalization.CultureInfo("en-AU"));
            }
        }

        public bool PendingVisible { get; set; }

        public string Icon { get; set; }
        #endregion
    }


}
