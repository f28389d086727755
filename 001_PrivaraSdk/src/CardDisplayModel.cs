/*
 * Adds a hex card foreground color to the accent color that DisplayModel carries.
 */
namespace Privara.Sdk
{
    public class CardDisplayModel : DisplayModel, ICardDisplay
    {
        public string CardForegroundColor { get; set; }
    }
}
