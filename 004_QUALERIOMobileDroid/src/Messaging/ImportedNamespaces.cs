// The product namespaces that MyFirebaseMessagingService imports and uses nothing from (the app's resx strings, the shared messages library); not in the tree.
namespace QUALERIO.Mobile.Resx
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}

namespace QUALERIO.Common.Messages
{
    internal static class NamespaceHolder
    {
    }
}
