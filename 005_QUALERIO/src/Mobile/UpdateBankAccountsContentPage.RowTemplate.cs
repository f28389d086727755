/*
 * Builds in code a list row for choosing bank accounts: a white grid with a wide text column and a
 * narrow checkmark column. Every label, the checkmark and the tap action are bound by name to
 * properties of whatever object the cell is given as its binding context. Only the separator and
 * its layout are fixed.
 */
using QUALERIO.Mobile.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace QUALERIO.Mobile
{
	public partial class UpdateBankAccountsContentPage
	{
		/// <summary>
		/// Each call creates a new grid and ViewCell, so no view is shared between rows.
		/// </summary>
		private static ViewCell LoadDataTemplate()
		{
			var grid = new Grid { BackgroundColor = Color.White };
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			// Column 0 stretches to fill the width for text, and column 1 is fixed at 40 units for
			// the checkmark.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

			var tapGestureRecognizer = new TapGestureRecognizer();
			// The recognizer sits on the whole grid, so a tap on any label also runs the bound
			// ToggleSelectedCommand.
			tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ToggleSelectedCommand"));
			grid.GestureRecognizers.Add(tapGestureRecognizer);

			var textLabel = new Label();
			Grid.SetRow(textLabel, 0);
			Grid.SetColumn(textLabel, 0);
			textLabel.Margin = new Thickness(14, 14, 14, 0);
			textLabel.SetBinding(Label.TextProperty, new Binding("Text"));
			textLabel.TextColor = Color.Gray;
			textLabel.FontSize = Device.GetNamedSize(NamedSize.Small, textLabel);
			grid.Children.Add(textLabel);

			var detailLabel = new Label();
			Grid.SetRow(detailLabel, 1);
			Grid.SetColumn(detailLabel, 0);
			detailLabel.Margin = new Thickness(14, 0, 14, 2);
			detailLabel.SetBinding(Label.TextProperty, new Binding("Detail"));
			grid.Children.Add(detailLabel);

			var checkmarkImage = new TintedImage();
			Grid.SetRow(checkmarkImage, 0);
			Grid.SetColumn(checkmarkImage, 1);
			// Spanning rows 0 and 1 centres the checkmark beside the caption and detail, away from
			// the message row.
			Grid.SetRowSpan(checkmarkImage, 2);
			checkmarkImage.Margin = new Thickness(14);
			checkmarkImage.VerticalOptions = LayoutOptions.CenterAndExpand;
			checkmarkImage.HorizontalOptions = LayoutOptions.EndAndExpand;
			checkmarkImage.Source = ImageSource.FromFile("checkmark.png");
			checkmarkImage.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSelected"));
			checkmarkImage.SetDynamicResource(TintedImage.TintColorProperty, "PrimaryBrandColor");

			// The bound IsEnabled is matched against the string "False". While it matches, the
			// tint turns grey, and when it stops matching the PrimaryBrandColor tint returns.
			var disabledTrigger = new DataTrigger(typeof(TintedImage))
			{
				Binding = new Binding("IsEnabled"),
				Value = "False"
			};
			disabledTrigger.Setters.Add(new Setter
			{
				Property = TintedImage.TintColorProperty,
				Value = new DynamicResource("GrayscaleMidDarkColor")
			});
			checkmarkImage.Triggers.Add(disabledTrigger);
			grid.Children.Add(checkmarkImage);

			// Info and error labels share row 2. HasInfoText and HasError decide which one shows,
			// and when both are true they overlap.
			var infoLabel = new Label();
			Grid.SetRow(infoLabel, 2);
			Grid.SetColumn(infoLabel, 0);
			infoLabel.Margin = new Thickness(14, 0, 14, 8);
			infoLabel.SetBinding(Label.TextProperty, new Binding("InfoText"));
			infoLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasInfoText"));
			infoLabel.SetDynamicResource(Label.TextColorProperty, "ValidationNeutralColor");
			infoLabel.FontSize = Device.GetNamedSize(NamedSize.Small, infoLabel);
			grid.Children.Add(infoLabel);

			var errorLabel = new Label();
			Grid.SetRow(errorLabel, 2);
			Grid.SetColumn(errorLabel, 0);
			errorLabel.Margin = new Thickness(14, 0, 14, 8);
			errorLabel.SetBinding(Label.TextProperty, new Binding("ErrorText"));
			errorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasError"));
			errorLabel.SetDynamicResource(Label.TextColorProperty, "ValidationNegativeColor");
			errorLabel.FontSize = Device.GetNamedSize(NamedSize.Small, errorLabel);
			grid.Children.Add(errorLabel);

			var separator = new BoxView();
			Grid.SetRow(separator, 3);
			Grid.SetColumn(separator, 0);
			// The separator spans both columns, and its left margin of 14 lines it up with the
			// label text.
			Grid.SetColumnSpan(separator, 2);
			separator.HeightRequest = 1;
			separator.BackgroundColor = Color.FromHex("#F5F4F5");
			separator.Margin = new Thickness(14, 0, 0, 0);
			grid.Children.Add(separator);

			return new ViewCell { View = grid };
		}
	}
}
