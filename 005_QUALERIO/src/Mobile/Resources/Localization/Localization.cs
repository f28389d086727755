// The app's localisation namespace, which SettingsPage.xaml.cs imports and never uses; a type keeps it in the assembly.
namespace QUALERIO.Mobile.Resources.Localization
{
    internal static class NamespaceHolder
    {
    }
}
