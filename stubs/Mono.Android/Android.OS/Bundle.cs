// Stand-in for android.os.Bundle: the saved state handed to OnCreate (none on a first start).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
    }
}
