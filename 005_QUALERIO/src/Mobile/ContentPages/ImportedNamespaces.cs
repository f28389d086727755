// The product namespace that ClaimsListPage imports and uses nothing from (the shared domain models); not in the tree.
namespace QUALERIO.Domain.Models.Claims
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}
