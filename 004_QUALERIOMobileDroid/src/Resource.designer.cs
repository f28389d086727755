#pragma warning disable 1591

namespace QUALERIO.Mobile.Droid {
    
    
    /// <summary>
    ///  Fallback resource class. This file is regenerated on each Android build to
    ///  contain resource values based on what is found during build.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.0.5")]
    public partial class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
    }
}
#pragma warning restore 1591
