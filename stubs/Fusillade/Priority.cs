// Stand-in for Fusillade.Priority: how urgent a request is, which picks the API client that sends it.
namespace Fusillade
{
    public enum Priority
    {
        Explicit,
        Speculative,
        Background,
        UserInitiated
    }
}
