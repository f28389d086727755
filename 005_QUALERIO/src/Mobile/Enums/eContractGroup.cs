/*
 * Contract groups with fixed numbers; NotSet is zero, the default.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum eContractGroup
    {
        NotSet = 0,
        NonGov = 1,
        GovSP = 2,
        GovNL = 3
    }
}
