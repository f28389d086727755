/*
 * Java-backed display settings; DisplayMapper.MapBase sets AccentColor, and
 * AndroidCardDisplayModel extends this class.
 */
using Java.Lang;
using Object = Java.Lang.Object;

namespace Privara.Sdk
{
    class AndroidDisplayModel : Object, global::Privara.Android.Entity.IDisplayEntity
    {
        public Integer AccentColor { get; set; }
        public Integer AccentColorRes { get; set; }
    }
}
