// Stand-in for FreshMvvm: the namespace that AppSettings.cs and five page and view-model files import and never use.

namespace FreshMvvm
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}
