// Stand-in for Xamarin.Forms.Maps.Pin: a labelled marker at a position on a Map.
namespace Xamarin.Forms.Maps
{
    /// <summary>
    /// Pins compare by reference here, so two pins with the same label, address and position are
    /// unequal; Xamarin.Forms' Pin compares them by those values.
    /// </summary>
    public class Pin : Element
    {
        public static readonly BindableProperty LabelProperty = BindableProperty.Create(
            nameof(Label), typeof(string), typeof(Pin), default(string));

        public static readonly BindableProperty AddressProperty = BindableProperty.Create(
            nameof(Address), typeof(string), typeof(Pin), default(string));

        public static readonly BindableProperty PositionProperty = BindableProperty.Create(
            nameof(Position), typeof(Position), typeof(Pin), default(Position));

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public string Address
        {
            get => (string)GetValue(AddressProperty);
            set => SetValue(AddressProperty, value);
        }

        public Position Position
        {
            get => (Position)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }
    }
}
