// Stand-in for Plugin.StoreReview: the namespace that 004's MainActivity imports and never uses; no store review is asked for.

namespace Plugin.StoreReview
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}
