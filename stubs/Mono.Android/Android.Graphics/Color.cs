// Stand-in for android.graphics.Color as Mono.Android binds it: a packed ARGB value.
namespace Android.Graphics
{
    public partial struct Color
    {
        readonly int _argb;

        public Color(int argb) { _argb = argb; }

        public Color(int r, int g, int b, int a) : this(((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff)) { }

        public byte A => (byte)(_argb >> 24);
        public byte R => (byte)(_argb >> 16);
        public byte G => (byte)(_argb >> 8);
        public byte B => (byte)_argb;

        public int ToArgb() => _argb;
    }
}
