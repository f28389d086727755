/*
 * Processor regions backed by ulong; Au is zero, the default.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum PRIVARAProcessor : ulong
    {
        Au = 0,
        Us = 1
    }
}
