/*
 * Shows a claims-history page with collapsible benefit and status filters, built in Xamarin.Forms.
 * The constructor subscribes to ClaimsHistoryLoaded and then starts the load. When the event
 * fires, the two pickers are refilled and the claims and no-claims visibility flags are set, all
 * on the main thread. GetContent builds a single-column grid with these rows, top to bottom: a
 * filter header, a collapsible filter row, an unpaid-amount summary, the claims list, and a web
 * view shown when there are no claims. Most visibility and sizing comes from bindings to view
 * model properties that the handlers here change. Picker changes re-filter through
 * UpdateClaimsView, and tapping a claim hands the claim to a details page through static view
 * model members.
 */
using System;
using Xamarin.Forms;
using System.Linq;
using QUALERIO.Mobile.Entities;

namespace QUALERIO.Mobile
{
    public class ViewClaimsHistoryContentPage : QUALERIONewContentPage
    {
        /// <summary>
        /// Casts base.ViewModel to the type that GetViewModel creates. If that override returned
        /// another type, every access here would throw an InvalidCastException.
        /// </summary>
        public new ViewClaimsHistoryViewModel ViewModel => (ViewClaimsHistoryViewModel)base.ViewModel;

        /// <summary>
        /// Kept as fields so UpdateBenefitList and UpdateStatusList can refill the pickers after
        /// the history loads, well after GetContent has run.
        /// </summary>
        CustomPicker _benefitList;
        CustomPicker _statusList;

        protected override QUALERIONewContentViewModel GetViewModel()
        {
            return new ViewClaimsHistoryViewModel();
        }

        public ViewClaimsHistoryContentPage()
        {
            // Subscribes before starting the load, so a load that raises ClaimsHistoryLoaded
            // straight away is not missed.
            ViewModel.ClaimsHistoryLoaded += ViewModel_ClaimsHistoryLoaded;
            ViewModel.LoadClaimsHistory();
        }

        void ViewModel_ClaimsHistoryLoaded(object sender, EventArgs e)
        {
            // Each update queues its own main-thread work, so the pickers are filled independently
            // of the visibility change below.
            UpdateBenefitList();
            UpdateStatusList();

            Device.BeginInvokeOnMainThread(() =>
            {
                var claims = ViewModel.ClaimsHistoryList;
                // A null list and an empty list are treated the same. Both hide the list and show
                // the no-claims web view.
                bool isClaimsAvail = claims != null && claims.Any();

                ViewModel.IsClaimsVisible = isClaimsAvail;
                ViewModel.IsNoClaimsVisible = !isClaimsAvail;
            });
        }

        protected override View GetContent()
        {
            Grid baseGrid = new Grid()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            int grdRowCount = 0;

            Grid grdFilter = new Grid()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(5, 2, 5, 2),
            };
            // IsFilterVisible is flipped by OnFilterHeaderTapped, together with FilterRowHeight
            // and the arrow image.
            grdFilter.SetBinding(IsVisibleProperty, "IsFilterVisible", BindingMode.TwoWay);

            _benefitList = new CustomPicker()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            // Each picker both updates BenefitFilter through the TwoWay binding and re-filters
            // through SelectedIndexChanged, which calls UpdateClaimsView.
            _benefitList.SelectedIndexChanged += BenefitList_SelectedIndexChanged;
            _benefitList.SetBinding(Picker.SelectedItemProperty, "BenefitFilter", BindingMode.TwoWay);

            _statusList = new CustomPicker()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            _statusList.SelectedIndexChanged += StatusList_SelectedIndexChanged;
            _statusList.SetBinding(Picker.SelectedItemProperty, "StatusFilter", BindingMode.TwoWay);

            // Each picker is overlaid with a tappable chevron by GetPickerGrid and then wrapped by
            // GetFrameFor.
            var frmdBenefitsList = GetFrameFor(GetPickerGrid(_benefitList));
            var frmdStatusList = GetFrameFor(GetPickerGrid(_statusList));

            int grdFilterCount = 0;
            grdFilter.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grdFilter.Children.Add(frmdBenefitsList, 0, grdFilterCount++);

            grdFilter.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grdFilter.Children.Add(frmdStatusList, 0, grdFilterCount++);

            Grid filterHeader = GetFilterHeader();
            baseGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            baseGrid.Children.Add(filterHeader, 0, grdRowCount++);
            // The header is shown only while the view model reports claims, so an empty history
            // hides the filter controls.
            filterHeader.SetBinding(IsVisibleProperty, "IsClaimsVisible", BindingMode.Default);

            RowDefinition filterRow = new RowDefinition();
            // The filter row starts at height 0, so it is collapsed until the header is tapped.
            // OnFilterHeaderTapped switches this height between 0 and Auto.
            ViewModel.FilterRowHeight = 0;
            filterRow.SetBinding(RowDefinition.HeightProperty, "FilterRowHeight", BindingMode.TwoWay);
            baseGrid.RowDefinitions.Add(filterRow);
            baseGrid.Children.Add(grdFilter, 0, grdRowCount++);

            BoxView separator = GetSeparator();

            StackLayout stkClaimsAmountDetails = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            stkClaimsAmountDetails.Children.Add(separator);

            StackLayout grp = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 5)
            };
            Label lblTitleTotalUnpaidAmount = new Label()
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start
            };
            // The title label is bound to TotalUnpaidAmount. The value label next to it gets
            // TotalUnpaidAmountText once, at build time, and is not bound.
            lblTitleTotalUnpaidAmount.SetBinding(Label.TextProperty, "TotalUnpaidAmount");

            Label lblTotalUnpaidAmount = new Label()
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                Text = ViewModel.TotalUnpaidAmountText
            };
            // Builds the help control from the view model's help text for the unpaid total, with
            // null as the second argument.
            View helpTotalUnpaidAmount = GetHelpButton(ViewModel.HelpTotalUnpaidAmount, null);

            grp.Children.Add(lblTitleTotalUnpaidAmount);
            grp.Children.Add(lblTotalUnpaidAmount);
            grp.Children.Add(helpTotalUnpaidAmount);

            stkClaimsAmountDetails.Children.Add(grp);
            // This summary block, with both separators, shares the IsClaimsVisible flag with the
            // header and the list.
            stkClaimsAmountDetails.SetBinding(IsVisibleProperty, "IsClaimsVisible", BindingMode.Default);

            BoxView bottomSeparator = GetSeparator();
            stkClaimsAmountDetails.Children.Add(bottomSeparator);

            baseGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            baseGrid.Children.Add(stkClaimsAmountDetails, 0, grdRowCount++);

            var claimsList = new ListView()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowHeight = Constants.CategoryRowHeight + 25
            };

            claimsList.ItemTemplate = GetDataTemplate();
            claimsList.ItemTapped += ClaimsList_ItemTapped;
            // Rows come from ClaimsHistoryList, and each one is rendered by the template from
            // GetDataTemplate.
            claimsList.SetBinding(ListView.ItemsSourceProperty, "ClaimsHistoryList", BindingMode.Default);
            claimsList.SetBinding(IsVisibleProperty, "IsClaimsVisible", BindingMode.Default);

            baseGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            baseGrid.Children.Add(claimsList, 0, grdRowCount++);

            CustomWebView noCliamView = new CustomWebView()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 500,
                Source = ViewModel.NoViewAllClaims,
                IsVisible = false
            };
            noCliamView.SetBinding(IsVisibleProperty, "IsNoClaimsVisible", BindingMode.Default);

            baseGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            baseGrid.Children.Add(noCliamView, 0, grdRowCount++);

            return baseGrid;
        }

        Grid GetFilterHeader()
        {
            Grid grid = new Grid()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(5)
            };

            // A 0.9 to 0.1 star split gives the title nine tenths of the width and the arrow the
            // rest. For example, 300 units of width give 270 and 30.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.9, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            Label lblFilterTitle = new Label()
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Text = ViewModel.ViewAllClaimsFilterTitle
            };

            Image downArrow = new Image()
            {
                Source = "chevron",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 20
            };

            // Seeds the view model with "chevron" before binding, so the bound source starts in
            // the collapsed state that matches a FilterRowHeight of 0.
            ViewModel.FilterArrowImage = "chevron";
            downArrow.SetBinding(Image.SourceProperty, "FilterArrowImage", BindingMode.TwoWay);

            grid.Children.Add(lblFilterTitle, 0, 0);
            grid.Children.Add(downArrow, 1, 0);

            var tgr = new TapGestureRecognizer
            {
                Command = new Command(OnFilterHeaderTapped)
            };
            // The recognizer sits on the whole header grid, so a tap on the title or the arrow
            // toggles the filter row.
            grid.GestureRecognizers.Add(tgr);

            return grid;
        }

        /// <summary>
        /// Places the picker and a chevron image in the same cell, so the image overlays the right
        /// end of the picker. Tapping the image focuses the picker, which opens it, so the image
        /// does not simply absorb the tap.
        /// </summary>
        Grid GetPickerGrid(Picker picker)
        {
            Grid grid = new Grid()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            Image image = new Image()
            {
                Margin = new Thickness(5),
                HorizontalOptions = LayoutOptions.End,
                Source = "chevrondown.png",
            };

            TapGestureRecognizer gestureRecognizer = new TapGestureRecognizer();
            gestureRecognizer.Tapped += (sender, args) =>
            {
                // Focus is marshalled to the main thread because it drives native UI.
                Device.BeginInvokeOnMainThread(() => picker.Focus());
            };
            image.GestureRecognizers.Add(gestureRecognizer);

            grid.Children.Add(picker);
            grid.Children.Add(image);

            return grid;
        }

        void OnFilterHeaderTapped()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Flips the current flag and derives the other two values from it. When visible,
                // the row height is Auto and the image is "chevrondown". When hidden, the height
                // is 0 and the image is "chevron". The three values must stay in step, or the row
                // could be hidden but still take up space.
                bool isVisible = !ViewModel.IsFilterVisible;
                ViewModel.IsFilterVisible = isVisible;
                ViewModel.FilterRowHeight = isVisible ? GridLength.Auto : 0;
                ViewModel.FilterArrowImage = isVisible ? "chevrondown" : "chevron";
            });
        }

        /// <summary>
        /// Re-filters when the status picker changes. Exceptions are logged with an empty message
        /// instead of leaving the UI event handler.
        /// </summary>
        void StatusList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ViewModel.UpdateClaimsView();
            }
            catch (Exception ex)
            {
                app.LogError(ex, "");
            }
        }

        /// <summary>
        /// Does the same as the status handler, for the benefit picker. Both run the same
        /// UpdateClaimsView, which uses whichever filter values are currently bound.
        /// </summary>
        void BenefitList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ViewModel.UpdateClaimsView();
            }
            catch (Exception ex)
            {
                app.LogError(ex, "");
            }
        }

        /// <summary>
        /// Replaces the picker items with the view model's BenefitList on the main thread. The
        /// whole step is skipped if the picker has not been created yet or the list is null.
        /// </summary>
        void UpdateBenefitList()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var benefitsList = ViewModel.BenefitList;
                if (_benefitList != null && benefitsList != null)
                {
                    _benefitList.Items.Clear();
                    foreach (var item in benefitsList)
                    {
                        _benefitList.Items.Add(item);
                    }

                    // Selects the first entry after the refill. A change of index raises
                    // SelectedIndexChanged, which re-filters the claims.
                    _benefitList.SelectedIndex = 0;
                }
            });
        }

        /// <summary>
        /// Mirrors UpdateBenefitList for the status picker, with the same null guards, and then
        /// selects the first entry.
        /// </summary>
        void UpdateStatusList()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var statusList = ViewModel.StatusList;
                if (_statusList != null && statusList != null)
                {
                    _statusList.Items.Clear();
                    foreach (var item in statusList)
                    {
                        _statusList.Items.Add(item);
                    }

                    _statusList.SelectedIndex = 0;
                }
            });
        }

        void ClaimsList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ListView view = (ListView)sender;
                // Clearing the selection removes the row highlight, so returning from the details
                // page leaves no row marked.
                if (view != null)
                    view.SelectedItem = null;

                // Static members carry the full list and the tapped claim to the details page, and
                // they are set before the page is pushed. The cast with as leaves Claim null if
                // the item is not a ClaimDetails.
                ViewClaimsHistoryViewModel.Claims = ViewModel.ClaimsHistoryList;
                ViewClaimsHistoryViewModel.Claim = e.Item as ClaimDetails;

                app.PushPage(AppPage.VIEW_CLAIM_DETAILS_PAGE, false, false);
            });
        }

        DataTemplate GetDataTemplate()
        {
            // The factory runs for each cell the list creates. Row 0 holds the benefit name across
            // both columns. Row 1 holds the id and submission date on the left, and the total and
            // status on the right.
            DataTemplate dtTemplate = new DataTemplate(() =>
            {
                Grid claimsGrid = new Grid()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    ColumnSpacing = 15,
                    Padding = new Thickness(5),
                };

                // Splits row 1 at 0.65 to 0.35, giving the claim info about two thirds of the
                // width and the amount and status about one third.
                claimsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.65, GridUnitType.Star) });
                claimsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.35, GridUnitType.Star) });
                claimsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                //Title with claim category
                Label lblBenefitName = new Label()
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                };
                lblBenefitName.SetBinding(Label.TextProperty, "BenefitName");
                // The arguments give left 0, right 2, top 0, bottom 1, so the name spans both
                // columns of the first row.
                claimsGrid.Children.Add(lblBenefitName, 0, 2, 0, 1);

                claimsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                StackLayout stlClaimInfo = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 2
                };

                Label lblClaimId = new Label()
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                };
                lblClaimId.SetBinding(Label.TextProperty, "ClaimIdString");

                Label lblClaimSubDate = new Label()
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                };
                lblClaimSubDate.SetBinding(Label.TextProperty, "SubmissionDateString");

                stlClaimInfo.Children.Add(lblClaimId);
                stlClaimInfo.Children.Add(lblClaimSubDate);

                StackLayout stlClaimAmount = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 2
                };

                Label lblTotalClaimAmount = new Label()
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                };
                lblTotalClaimAmount.SetBinding(Label.TextProperty, "TotalClaimAmountString");

                Label lblStatus = new Label()
                {
                    HorizontalTextAlignment = TextAlignment.Start,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                };
                // The status text takes its color from StatusColor on each claim, as well as its
                // text from StatusUiString.
                lblStatus.SetBinding(Label.TextColorProperty, "StatusColor");
                lblStatus.SetBinding(Label.TextProperty, "StatusUiString");

                stlClaimAmount.Children.Add(lblTotalClaimAmount);
                stlClaimAmount.Children.Add(lblStatus);

                // The two stacks go into row 1, which was added above, in columns 0 and 1
                // respectively.
                claimsGrid.Children.Add(stlClaimInfo, 0, 1);
                claimsGrid.Children.Add(stlClaimAmount, 1, 1);

                return new ViewCell()
                {
                    View = claimsGrid
                };
            });

            return dtTemplate;
        }
    }
}
