/*
 * Builds the visual tree of a dashboard tile control template in code: a rounded Frame holding a
 * grid with a narrow icon column and a content grid of header, body and bottom action strip.
 * Data-driven properties are bound to paths under the templated parent's BindingContext, so the
 * tile follows whatever object the templated control carries. Static resources are read once
 * during the build by searching parentValues and then application resources, while dynamic
 * resources keep tracking later changes. Set parentValues before calling LoadDataTemplate if keys
 * live in enclosing dictionaries; otherwise only application resources are searched, and a key
 * found nowhere throws.
 */
using System.Collections.Generic;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using Lottie.Forms;
using QUALERIO.Mobile.CustomControls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.ControlTemplates
{
	public partial class ControlTemplates : ResourceDictionary
	{
		private sealed partial class DashboardTileTemplate
		{
			/// <summary>
			/// Objects searched in array order for static resources; only ResourceDictionary and
			/// VisualElement entries are consulted, and a null array skips straight to application
			/// resources.
			/// </summary>
			internal object[] parentValues;

			/// <summary>
			/// Each call builds a fresh Frame, so every templated control gets its own elements,
			/// bindings and name scope; throws KeyNotFoundException when a static resource key
			/// cannot be found.
			/// </summary>
			internal object LoadDataTemplate()
			{
				// The negative top margin from OnIdiom (-16 on phone, -32 on tablet) pulls the
				// tile up over whatever sits above it.
				var frame = new Frame
				{
					Padding = new Thickness(0),
					Opacity = 0.8,
					BorderColor = Color.Transparent,
					CornerRadius = 8f,
					Margin = new OnIdiom<Thickness>
					{
						Phone = new Thickness(0, -16, 0, 4),
						Tablet = new Thickness(16, -32, 16, 24)
					}
				};
				// A dynamic resource rather than a static lookup, so replacing the "White" key
				// later recolors existing tiles.
				frame.SetDynamicResource(VisualElement.BackgroundColorProperty, "White");

				var tileGrid = new Grid { Padding = new Thickness(8, 8, 16, 16) };
				// Column 0 is a fixed 41 units for the icon; column 1 takes the remaining width.
				tileGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(41) });
				tileGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

				var iconStack = new StackLayout
				{
					Spacing = 0,
					Padding = new Thickness(0),
					Margin = new Thickness(0),
					IsVisible = false,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.StartAndExpand
				};
				Grid.SetColumn(iconStack, 0);

				var icon = new TintedImage
				{
					HorizontalOptions = LayoutOptions.Start,
					VerticalOptions = LayoutOptions.Start,
					Margin = new Thickness(0),
					WidthRequest = 24,
					HeightRequest = 24,
					Aspect = Aspect.AspectFill
				};
				// Paths are relative to the templated parent, so "BindingContext.IconSource" reads
				// IconSource from that control's BindingContext.
				icon.SetBinding(Image.SourceProperty, TemplatedParentBinding("BindingContext.IconSource"));
				icon.SetDynamicResource(TintedImage.TintColorProperty, "DefaultIconTintColor");
				iconStack.Children.Add(icon);
				tileGrid.Children.Add(iconStack);

				var contentGrid = new Grid
				{
					Padding = new Thickness(0),
					Margin = new Thickness(-5, 0, 0, 0)
				};
				// Row 0 is the header, row 1 is shared by the body and the error stack, and row 2
				// holds the wallet strip.
				Grid.SetColumn(contentGrid, 1);
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
				contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

				var headerTap = new TapGestureRecognizer();
				// The recognizer is attached to the whole contentGrid rather than to headerStack,
				// so its area spans all three rows.
				headerTap.SetBinding(TapGestureRecognizer.CommandProperty, TemplatedParentBinding("BindingContext.TileHeaderTappedCommand"));
				contentGrid.GestureRecognizers.Add(headerTap);

				var headerStack = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Spacing = 0,
					MinimumHeightRequest = 32
				};
				Grid.SetRow(headerStack, 0);

				var titleLabel = new Label
				{
					HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalOptions = LayoutOptions.Center,
					Margin = new Thickness(0),
					LineBreakMode = LineBreakMode.WordWrap
				};
				titleLabel.SetBinding(Label.TextProperty, TemplatedParentBinding("BindingContext.Title"));
				titleLabel.SetDynamicResource(Label.TextColorProperty, "TileTextColor");
				titleLabel.SetDynamicResource(VisualElement.StyleProperty, "DashboardTileTitleLabel");
				headerStack.Children.Add(titleLabel);

				var chevronImage = new Image
				{
					Margin = new Thickness(0),
					Aspect = Aspect.AspectFit,
					HorizontalOptions = LayoutOptions.End,
					VerticalOptions = LayoutOptions.Center
				};
				chevronImage.SetBinding(VisualElement.IsVisibleProperty, TemplatedParentBinding("BindingContext.ShowActionChevron"));
				var chevronSource = new FontImageSource { Glyph = "\uF054" };
				chevronSource.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");
				// Static resources are cast directly and copied once; a value of another type
				// throws InvalidCastException, and later changes to these keys do not reach the
				// chevron.
				chevronSource.Size = (double)FindStaticResource("CustomPageBodyText1FontSize");
				chevronSource.Color = (Color)FindStaticResource("PrimaryBrandColor");
				chevronImage.Source = chevronSource;
				headerStack.Children.Add(chevronImage);
				contentGrid.Children.Add(headerStack);

				// Looked up once and reused by the three bindings below that need it.
				var notConverter = (IValueConverter)FindStaticResource("NotConverter");

				var bodyStack = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Spacing = 0
				};
				Grid.SetRow(bodyStack, 1);
				// bodyStack and errorStack occupy the same cell, with visibility bound to HasError
				// here through NotConverter and directly on errorStack, so that single flag
				// decides which one is shown.
				bodyStack.SetBinding(VisualElement.IsVisibleProperty, TemplatedParentBinding("BindingContext.HasError", notConverter));

				var contentPresenter = new ContentPresenter
				{
					VerticalOptions = LayoutOptions.FillAndExpand,
					Margin = new Thickness(0),
					Padding = new Thickness(0)
				};
				// The ContentPresenter displays the templated control's own Content inside the
				// tile body.
				bodyStack.Children.Add(contentPresenter);

				var loadingGrid = new Grid { Margin = new Thickness(0) };
				// Input transparency and visibility of the loading overlay both pass through
				// NotConverter, from IsLoading and HasError respectively.
				loadingGrid.SetBinding(VisualElement.InputTransparentProperty, TemplatedParentBinding("BindingContext.IsLoading", notConverter));
				loadingGrid.SetBinding(VisualElement.IsVisibleProperty, TemplatedParentBinding("BindingContext.HasError", notConverter));

				var animationView = new AnimationView
				{
					HeightRequest = 50,
					WidthRequest = 100,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Center
				};
				// The name scope is attached to the root frame so that name lookups starting from
				// the tile can find the registered AnimationView.
				var nameScope = new NameScope();
				NameScope.SetNameScope(frame, nameScope);
				((INameScope)nameScope).RegisterName("AnimationView", animationView);
				// StyleId is filled in only when nothing has set it already.
				if (animationView.StyleId == null)
				{
					animationView.StyleId = "AnimationView";
				}
				animationView.SetBinding(VisualElement.IsVisibleProperty, TemplatedParentBinding("BindingContext.IsLoading"));
				animationView.SetValue(AnimationView.AnimationProperty, "simple_loader.json");
				// Visibility and playback both follow IsLoading, so the loader appears and
				// animates together.
				animationView.SetBinding(AnimationView.IsAnimatingProperty, TemplatedParentBinding("BindingContext.IsLoading"));
				animationView.SetValue(AnimationView.RepeatModeProperty, RepeatMode.Reverse);
				animationView.SetValue(AnimationView.AutoPlayProperty, true);
				loadingGrid.Children.Add(animationView);
				bodyStack.Children.Add(loadingGrid);
				contentGrid.Children.Add(bodyStack);

				var errorStack = new StackLayout
				{
					Orientation = StackOrientation.Vertical,
					Spacing = 0,
					Padding = new Thickness(0)
				};
				Grid.SetRow(errorStack, 1);
				errorStack.SetBinding(VisualElement.IsVisibleProperty, TemplatedParentBinding("BindingContext.HasError"));

				var errorLabel = new Label
				{
					VerticalOptions = LayoutOptions.FillAndExpand,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					HorizontalTextAlignment = TextAlignment.Center,
					VerticalTextAlignment = TextAlignment.Center,
					BackgroundColor = Color.White
				};
				errorLabel.SetBinding(Label.TextProperty, TemplatedParentBinding("BindingContext.ErrorText"));
				errorLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText4FontSize");
				errorLabel.SetDynamicResource(Label.TextColorProperty, "ValidationNegativeColor");
				errorStack.Children.Add(errorLabel);
				contentGrid.Children.Add(errorStack);

				var walletGrid = new Grid
				{
					HeightRequest = 50,
					VerticalOptions = LayoutOptions.End,
					Margin = new Thickness(-64, -16, -32, -16)
				};
				// contentGrid defines no columns, so column 0 is its only column; the negative
				// margins below push the strip 64 units past its left edge and 32 past its right.
				Grid.SetRow(walletGrid, 2);
				Grid.SetColumn(walletGrid, 0);
				// The whole strip, including its tap target, is hidden when CanManageWalletCard is
				// false.
				walletGrid.SetBinding(VisualElement.IsVisibleProperty, TemplatedParentBinding("BindingContext.CanManageWalletCard"));

				var walletTap = new TapGestureRecognizer();
				walletTap.SetBinding(TapGestureRecognizer.CommandProperty, TemplatedParentBinding("BindingContext.ManageWalletCardCommand"));
				walletGrid.GestureRecognizers.Add(walletTap);

				var walletBackground = new BoxView
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.FillAndExpand,
					CornerRadius = new CornerRadius(0, 0, 8, 8),
					Margin = new Thickness(12, 0, 16, 0)
				};
				// Only the bottom corners are rounded (8), matching the frame's corner radius at
				// the tile's lower edge.
				walletBackground.SetDynamicResource(VisualElement.BackgroundColorProperty, "ManageWalletTileActionBackgroundColor");
				walletGrid.Children.Add(walletBackground);

				var walletStack = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					HorizontalOptions = LayoutOptions.End,
					TranslationX = -35
				};

				// TranslationX moves the pill visually without changing the space the stack allots
				// to it.
				var walletPill = new SvgCachedImage
				{
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.Start,
					WidthRequest = 30,
					TranslationX = -4
				};
				walletPill.SetBinding(CachedImage.SourceProperty, TemplatedParentBinding("BindingContext.ManageWalletPillImage"));
				walletStack.Children.Add(walletPill);

				var walletLabel = new Label
				{
					VerticalOptions = LayoutOptions.Center,
					Margin = new Thickness(0, 0, 8, 0),
					LineBreakMode = LineBreakMode.TailTruncation,
					VerticalTextAlignment = TextAlignment.Center
				};
				walletLabel.SetBinding(Label.TextProperty, TemplatedParentBinding("BindingContext.ManageWalletText"));
				walletLabel.SetDynamicResource(VisualElement.StyleProperty, "DashboardTileTitleLabel");
				walletLabel.SetDynamicResource(Label.FontSizeProperty, "CustomPageBodyText4FontSize");
				walletStack.Children.Add(walletLabel);

				var walletChevron = new Image
				{
					Margin = new Thickness(0, 0, -2, 0),
					Aspect = Aspect.AspectFit,
					HorizontalOptions = LayoutOptions.End,
					VerticalOptions = LayoutOptions.Center
				};
				var walletChevronSource = new FontImageSource { Glyph = "\uF054" };
				walletChevronSource.SetDynamicResource(FontImageSource.FontFamilyProperty, "FontAwesomeProRegularFontFamily");
				// Uses the CustomPageBodyText3 size, not the header chevron's CustomPageBodyText1
				// size, with the same one-time lookup rules.
				walletChevronSource.Size = (double)FindStaticResource("CustomPageBodyText3FontSize");
				walletChevronSource.Color = (Color)FindStaticResource("PrimaryBrandColor");
				walletChevron.Source = walletChevronSource;
				walletStack.Children.Add(walletChevron);

				walletGrid.Children.Add(walletStack);
				contentGrid.Children.Add(walletGrid);
				tileGrid.Children.Add(contentGrid);

				frame.Content = tileGrid;
				return frame;
			}

			/// <summary>
			/// Every binding in the template goes through this helper, so each path resolves
			/// against the control applying the template; a null converter passes values through
			/// unchanged.
			/// </summary>
			private static Binding TemplatedParentBinding(string path, IValueConverter converter = null)
			{
				return new Binding(path, converter: converter, source: RelativeBindingSource.TemplatedParent);
			}

			/// <summary>
			/// Returns the first match: for each parent in order, a ResourceDictionary is checked
			/// directly and a VisualElement through its Resources. For example, with [dictionary
			/// lacking the key, element whose Resources has it], the element's value is returned
			/// and application resources are never consulted.
			/// </summary>
			private object FindStaticResource(string key)
			{
				if (parentValues != null)
				{
					foreach (var parent in parentValues)
					{
						if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var dictionaryValue))
						{
							return dictionaryValue;
						}

						if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var elementValue))
						{
							return elementValue;
						}
					}
				}

				// With no current Application, this lookup is skipped and a key not found among
				// the parents goes straight to the exception.
				if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
				{
					return applicationValue;
				}

				throw new KeyNotFoundException($"StaticResource not found for key {key}");
			}
		}
	}
}
