/*
 * Lists user kinds with None as the zero default; the enum has no Flags attribute, so CometVms (3)
 * is a value of its own.
 */
namespace QUALERIO.Mobile
{
    public enum UserType
    {
        None,
        Comet,
        Vms,
        CometVms,
        Sherlock
    }
}
