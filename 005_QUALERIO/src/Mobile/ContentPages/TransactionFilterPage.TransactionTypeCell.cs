/*
 * Builds in code a list cell for picking a transaction type: the item's display name, a check icon
 * shown while the item is selected, and a separator whose visibility comes from IsLastItem through
 * a converter. Tapping the row runs the page view model's select command with the item as
 * parameter. Styles and sizes are looked up on the page first, then application-wide.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
	public partial class TransactionFilterPage : BasePage<TransactionFilterViewModel>
	{
		private object FindResource(string key)
		{
			// Page resources take precedence; a key missing from both makes the application
			// dictionary indexer throw.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}

		private ViewCell CreateTransactionTypeCell()
		{
			var tapGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
			// The source is the page, so the command is found on the page's view model rather than
			// on the row's item.
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.SelectTransactionTypeCommand", source: this));
			// "." passes the row's own binding context, the item, to the command.
			tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

			var nameLabel = new Label
			{
				Style = (Style)FindResource("labelStandard"),
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			nameLabel.SetBinding(Label.TextProperty, "TransactionTypeDisplayName");

			var checkIcon = new FontImageSource
			{
				Glyph = "\uF00C",
				Size = (double)FindResource("CustomPageBodyText1FontSize"),
				Color = (Color)FindResource("PrimaryBrandColor")
			};
			// A dynamic resource lets the font family follow later resource changes.
			checkIcon.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");

			var checkImage = new Image
			{
				Margin = new Thickness(0),
				Aspect = Aspect.AspectFit,
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.Center,
				Source = checkIcon
			};
			checkImage.SetBinding(VisualElement.IsVisibleProperty, "IsSelected");

			var itemLayout = new StackLayout
			{
				Style = (Style)FindResource("layoutListItem")
			};
			itemLayout.Children.Add(nameLabel);
			itemLayout.Children.Add(checkImage);

			var separator = new BoxView
			{
				Style = (Style)FindResource("separator")
			};
			separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: (IValueConverter)FindResource("NotConverter")));

			var rootLayout = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Margin = new Thickness(15, 0, 0, 0)
			};
			// The tap is attached to the root so the whole row responds, not only the label.
			rootLayout.GestureRecognizers.Add(tapGesture);
			rootLayout.Children.Add(itemLayout);
			rootLayout.Children.Add(separator);

			return new ViewCell { View = rootLayout };
		}
	}
}
