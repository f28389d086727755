/*
 * Serializable account record returned after authentication, holding identifiers, activity state,
 * login history and two token results; every property is a data member, so each one travels with
 * the contract.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class AuthenticatedAccount
    {
        /// <summary>
        /// A second TokenResult beside TokenResult further down; both have the same EncryptedToken,
        /// Message and Status shape.
        /// </summary>
        [DataMember]
        public TokenResult PaysSDKTokenResult { get; set; }
        [DataMember]
        public int AccountDeviceID { get; set; }

        [DataMember]
        public BrandType BrandID { get; set; }

        [DataMember]
        public DeviceContext DeviceContext { get; set; }

        [DataMember]
        public int FailedLoginAttempts { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Nullable, so an account with no recorded failed login carries null rather than a default
        /// date; LastLogin below works the same way.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> LastFailedLogin { get; set; }

        [DataMember]
        public Nullable<System.DateTime> LastLogin { get; set; }

        [DataMember]
        public int MasterId { get; set; }

        [DataMember]
        public TokenResult TokenResult { get; set; }

        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public string AzureADUserName { get; set; }

        [DataMember]
        public bool IsAzureADUser { get; set; }
    }
}
