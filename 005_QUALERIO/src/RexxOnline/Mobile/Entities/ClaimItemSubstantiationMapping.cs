/*
 * Links a claim item to a substantiation document by SubstantiationID and places a tag on it. The
 * tag has a page index, X and Y positions held as percent values, and a display label.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimItemSubstantiationMapping
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int SubstantiationID { get; set; }

        [DataMember]
        public string TagDisplayIndex { get; set; }

        [DataMember]
        public int TagPageIndex { get; set; }

        [DataMember]
        public decimal TagXCoordPercent { get; set; }

        [DataMember]
        public decimal TagYCoordPercent { get; set; }
    }
}
