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
            
            // aapt resource id: 0x7f080003
            public const int buttonshapedefaultcolor = 2131230723;
            
            // aapt resource id: 0x7f080004
            public const int cancelshapedefaultcolor = 2131230724;
            
            // aapt resource id: 0x7f080005
            public const int circlebutton = 2131230725;
            
            // aapt resource id: 0x7f080006
            public const int gallery01 = 2131230726;
            
            // aapt resource id: 0x7f080007
            public const int iconflash = 2131230727;
            
            // aapt resource id: 0x7f080008
            public const int Lolly = 2131230728;
            
            // aapt resource id: 0x7f080009
            public const int navicon_back = 2131230729;
        }
        
        public partial class Id {
            
            // aapt resource id: 0x7f0a0000
            public const int toolbar = 2131361792;
            
            // aapt resource id: 0x7f0a0001
            public const int mainAbsoluteLayout = 2131361793;
            
            // aapt resource id: 0x7f0a0002
            public const int surface_camera = 2131361794;
        }
        
        public partial class Layout {
            
            // aapt resource id: 0x7f0c0000
            public const int Tabs = 2131492864;
            
            // aapt resource id: 0x7f0c0001
            public const int Toolbar = 2131492865;
            
            // aapt resource id: 0x7f0c0002
            public const int customcamera = 2131492866;
        }
    }
}
#pragma warning restore 1591
