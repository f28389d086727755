/*
 * Portable display settings; AccentColor is a hex string that DisplayMapper converts.
 */
namespace Privara.Sdk
{
    public class DisplayModel : IDisplay
    {
        public string AccentColor { get; set; }
    }
}
