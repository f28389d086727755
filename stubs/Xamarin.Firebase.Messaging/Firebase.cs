// Stand-in for the Firebase namespace, which 004's MainActivity imports and never uses.
namespace Firebase
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}
