/*
 * Carries two int and eight string slots as auto-properties implementing IFreeText; there is no
 * logic, so ints stay 0 and strings stay null until a caller sets them.
 */
namespace Privara.Sdk
{
    /// <summary>
    /// Settable implementation of IFreeText, filled by FreeTextMapper.
    /// </summary>
    public class FreeTextModel : IFreeText
    {
        public int Int1 { get; set; }
        public int Int2 { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string Text3 { get; set; }
        public string Text4 { get; set; }
        public string Text5 { get; set; }
        public string Text6 { get; set; }
        public string Text7 { get; set; }
        public string Text8 { get; set; }
    }
}
