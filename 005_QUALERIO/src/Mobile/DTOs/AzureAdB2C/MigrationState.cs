/*
 * Migration states, each tagged with the upper-case text form held in its toolkit Description
 * attribute.
 */
using DarkIce.Toolkit.Core.Attributes;

namespace QUALERIO.Mobile.DTOs.AzureAdB2C
{
    public enum MigrationState
    {
        [Description("COMPLETE")]
        Complete,
        
        [Description("NOTREADY")]
        NotReay,
        
        [Description("READY")]
        Ready
    }
}
