// Stand-in for Plugin.Media (Xam.Plugin.Media): the namespaces that TransactionFilterPage.xaml.cs imports and never uses.

namespace Plugin.Media
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}

namespace Plugin.Media.Abstractions
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}
