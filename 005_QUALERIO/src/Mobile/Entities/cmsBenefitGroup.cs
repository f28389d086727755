using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile
{
    /// <summary>A benefit group's content from the CMS: its display title, icon and claim declaration.</summary>
    public class cmsBenefitGroup
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string Icon { get; set; }
        public ClaimDeclaration ClaimDeclaration { get; set; }
    }

    /// <summary>A benefit group item's content from the CMS: its titles and when its "what you can claim" help last changed.</summary>
    public class cmsBenefitGroupItem
    {
        public int ID { get; set; }
        public string Title { get; set; }
        public string ShortName { get; set; }
        public System.DateTime WhatYouCanClaimTimeStamp { get; set; }
    }
}
