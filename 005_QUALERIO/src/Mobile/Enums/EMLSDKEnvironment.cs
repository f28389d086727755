/*
 * SDK environment choices backed by ulong; Beta is zero, the default.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum EMLSDKEnvironment : ulong
    {
        Beta = 0,
        PreProd = 1,
        Prod = 2
    }
}
