/*
 * Lists three platform identifiers: IOS, ANDROID and PCL.
 */
namespace MoXamarinSdk
{
    public enum Platform
    {
        IOS,
        ANDROID,
        PCL
    }
}
