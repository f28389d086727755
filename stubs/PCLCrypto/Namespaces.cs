// Stand-in for PCLCrypto: the namespace that 004's MainActivity imports and never uses.

namespace PCLCrypto.Protocols
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}
