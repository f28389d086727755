// Stand-in for Xamarin.CommunityToolkit (with .Markup): the namespaces that eleven 005 files import and never use.

namespace Xamarin.CommunityToolkit.Effects
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}

namespace Xamarin.CommunityToolkit.Extensions
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}

namespace Xamarin.CommunityToolkit.Markup
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}

namespace Xamarin.CommunityToolkit.UI.Views
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}
