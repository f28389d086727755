// Stand-in for the DarkIce.Toolkit.Core.Mvvm.ViewModel namespace, which the code only imports.
namespace DarkIce.Toolkit.Core.Mvvm.ViewModel
{
    // A type keeps the namespace in the assembly, so the using in HomeLoanDocumentationSection.xaml.cs resolves.
    internal static class NamespaceHolder
    {
    }
}
