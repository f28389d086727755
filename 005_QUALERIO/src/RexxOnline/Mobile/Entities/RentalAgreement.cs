/*
 * Holds a rental agreement for an employee as a data contract: dates, address, contract amount and
 * frequency, plus substantiation and declaration flags. Every property is a serialized DataMember.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    /// <summary>
    /// The contract namespace is part of the serialized element names, so changing it changes the
    /// wire format.
    /// </summary>
    [DataContract(Namespace = "http://QUALERIO/RexxOnline/Entities/2014/04")]
    public class RentalAgreement
    {
        [DataMember]
        public int EmployeeID { get; set; }

        [DataMember]
        public int BenefitCategoryID { get; set; }

        [DataMember]
        public bool IsSubstantiationProvided { get; set; }

        /// <summary>
        /// DateFrom and DateTo are non-nullable DateTime values, so a missing value stays at
        /// default(DateTime).
        /// </summary>
        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        [DataMember]
        public string AddressLineOne { get; set; }

        [DataMember]
        public string AddressLineTwo { get; set; }

        [DataMember]
        public string Suburb { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public decimal ContractAmount { get; set; }

        [DataMember]
        public int FrequencyID { get; set; }

        [DataMember]
        public string FrequencyText { get; set; }

        [DataMember]
        public bool IsDeclarationConfirmed { get; set; }
    }
}
