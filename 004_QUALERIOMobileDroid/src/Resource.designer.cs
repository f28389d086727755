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
        
        public partial class Color {
            
            // aapt resource id: 0x7f050000
            public const int brandTerciary = 2131034112;
        }
        
        public partial class Drawable {
            
            // aapt resource id: 0x7f080000
            public const int drawermenu = 2131230720;
            
            // aapt resource id: 0x7f080001
            public const int drawermenu_active_msg = 2131230721;
            
            // aapt resource id: 0x7f080002
            public const int ic_app = 2131230722;
        }
        
        public partial class Id {
            
            // aapt resource id: 0x7f0a0000
            public const int toolbar = 2131361792;
        }
        
        public partial class Layout {
            
            // aapt resource id: 0x7f0c0000
            public const int Tabs = 2131492864;
            
            // aapt resource id: 0x7f0c0001
            public const int Toolbar = 2131492865;
        }
    }
}
#pragma warning restore 1591
