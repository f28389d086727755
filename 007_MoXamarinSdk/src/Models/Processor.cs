/*
 * Card processor region, sent to the native SDK as "au" or "us".
 */
namespace MoXamarinSdk.Models
{
    public enum Processor
    {
        Au,
        Us
    }
}
