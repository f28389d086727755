// Stand-in for Android.Runtime.ResourceIdManager: on Android it gives library assemblies' Resource ids the app's values; this host loads no library resources, so there is nothing to update.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
