using Xamarin.Forms;

namespace QUALERIO.Mobile.Effects
{
    /// <summary>Takes the platform's border or underline off an entry; the Android head resolves "QUALERIO.Mobile.EntryNoBorderEffect".</summary>
    public class EntryNoBorderEffect : RoutingEffect
    {
        public EntryNoBorderEffect() : base("QUALERIO.Mobile.EntryNoBorderEffect")
        {
        }
    }
}
