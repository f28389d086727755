/*
 * Shows the user's regular benefit accounts and, below them, their reportable benefit entries, in
 * one scrolling single-column grid. The constructor subscribes to two view-model events and starts
 * loading. When accounts arrive, RefreshBenefitAccounts rebuilds the grid from scratch and then
 * asks the view model for the reportable entries, which RefreshEntries appends after the account
 * rows. Each account becomes a collapsible panel whose body GetReimbursementAccountView builds,
 * ending in a termination notice, an edit button or a no-edit message. Both refresh methods change
 * the grid on the main thread and depend on GetContent having created _detailsGrid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

using QUALERIO.Mobile.Entities;
using QUALERIO.Mobile.ViewModels;


namespace QUALERIO.Mobile
{
    public class ViewRegularBenefitAccountsContentPage : QUALERIONewContentPage
    {
        /// <summary>
        /// Shared by both refresh methods; its current row count is the insertion point
        /// RefreshEntries appends from.
        /// </summary>
        private Grid _detailsGrid;

        /// <summary>
        /// Casts the base view model to this page's type; GetViewModel creates an instance of
        /// exactly that type.
        /// </summary>
        public new ViewRegularBenefitAccountsViewModel ViewModel => (ViewRegularBenefitAccountsViewModel)base.ViewModel;

        protected override QUALERIONewContentViewModel GetViewModel()
        {
            return new ViewRegularBenefitAccountsViewModel();
        }

        public ViewRegularBenefitAccountsContentPage()
        {
            // Handlers are attached before LoadDetails runs so that a load that completes quickly
            // still reaches them.
            ViewModel.BenefitAccountsLoaded += ViewRegularBenefitAccountsContentPage_BenefitAccountsLoaded;
            ViewModel.EntriesLoaded += ViewModel_EntriesLoaded;
            ViewModel.LoadDetails();
        }

        private void ViewModel_EntriesLoaded(object sender, EventArgs e)
        {
            RefreshEntries();
        }

        private void ViewRegularBenefitAccountsContentPage_BenefitAccountsLoaded(object sender, EventArgs e)
        {
            RefreshBenefitAccounts();
        }

        private void RefreshBenefitAccounts()
        {
            // Grid changes are marshalled to the main thread because the load events may be raised
            // elsewhere.
            Device.BeginInvokeOnMainThread(() =>
            {
                // Clearing both rows and children makes each accounts load a full rebuild from row
                // 0, which also resets the insertion point RefreshEntries uses.
                _detailsGrid.RowDefinitions.Clear();
                _detailsGrid.Children.Clear();

                // Copies the accounts into a local list so the layout loop works on a snapshot.
                var accounts = new List<RegularBenefitAccountDetails>(ViewModel.Accounts);
                var rowNumber = 0;
                if (accounts.Any())
                {
                    // Reimbursement accounts get sort key 0 and the rest 1, so they come first,
                    // and OrderBy is stable, so each group keeps the view model's order. Each
                    // account takes two auto-height rows, panel then separator. With accounts A
                    // (not reimbursement) and B (reimbursement), the rows are 0 B, 1 separator, 2
                    // A, 3 separator.
                    foreach (var account in accounts.OrderBy(x => x.IsReimbursementAccount ? 0 : 1))
                    {
                        var expandCollapsePanel = new ExpandCollapsePanel()
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            VerticalOptions = LayoutOptions.StartAndExpand,
                        };

                        expandCollapsePanel.HeaderPanel.Padding = new Thickness(5, 5, 0, 5);
                        expandCollapsePanel.SetTitle(account.BenefitName);
                        expandCollapsePanel.SetDetails(GetReimbursementAccountView(account));

                        _detailsGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                        _detailsGrid.Children.Add(expandCollapsePanel, 0, rowNumber++);

                        _detailsGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                        _detailsGrid.Children.Add(GetSeparator(), 0, rowNumber++);
                    }
                }
                else
                {
                    // With no accounts, a single centred message occupies row 0.
                    _detailsGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                    var noBenefitAccountsLabel = new Label()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalTextAlignment = TextAlignment.Center,
                        Text = ViewModel.NoRegularBenefitAccountDescription
                    };
                    _detailsGrid.Children.Add(noBenefitAccountsLabel, 0, rowNumber++);
                }
                // Entries are requested only once the account rows exist, so when EntriesLoaded
                // fires, RefreshEntries appends below them rather than being wiped by this
                // rebuild.
                ViewModel.LoadReportableFbtEntries();
            });
        }



        /// <summary>
        /// Appends a heading, an HTML description and one row per entry after the existing rows,
        /// and clears nothing first.
        /// </summary>
        private void RefreshEntries()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                var reportableFbtHeadingLabel = new Label()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Margin = new Thickness(0, 5),
                    Text = ViewModel.ReportableBenefitHeading
                };

                // The description gets a fixed request height of 75, and its content is converted
                // through app.WebVewSource.
                var description = new CustomWebView()
                {
                    HeightRequest = 75,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Source = app.WebVewSource(ViewModel.ReportableBenefitDescription),
                    Margin = new Thickness(0, 2),
                };

                // Starts at the current row count. In the two-account example above, the heading
                // goes to row 4, the description to row 5 and the entries from row 6.
                var rowNumber = _detailsGrid.RowDefinitions.Count;

                _detailsGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                _detailsGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                _detailsGrid.Children.Add(reportableFbtHeadingLabel, 0, rowNumber++);
                _detailsGrid.Children.Add(description, 0, rowNumber++);

                foreach (var entry in ViewModel.Entries)
                {
                    // Null entries are skipped and take no row.
                    if (entry != null)
                    {
                        // The amount gets a dollar sign and two decimals: 1234.5 becomes $1234.50,
                        // since F2 adds no thousands separator and uses the current culture's
                        // decimal mark. A missing year shows as an empty header.
                        var entryValue = $"${entry.FbtAmount:F2}";
                        var entryYear = (entry.FbtYear ?? "").ToUpper();
                        var fbtEntryLabel = GetHeaderValueView(entryYear, entryValue);

                        _detailsGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                        _detailsGrid.Children.Add(fbtEntryLabel, 0, rowNumber++);
                    }
                }
            });
        }

        /// <summary>
        /// Builds one account's panel body: five header-value rows for annual budget, pay-cycle
        /// amount, account name, masked number and BSB, then at most one footer row chosen by the
        /// branch order below. A null account yields an empty grid with no columns.
        /// </summary>
        private View GetReimbursementAccountView(RegularBenefitAccountDetails details)
        {
            var grid = new Grid()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(5),
                RowSpacing = 5
            };

            var rowNumber = 0;

            if (details != null)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });

                grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                grid.Children.Add(GetHeaderValueView(ViewModel.RegularBankAnnualBudgetText, details.AnnualBudgetFormated), 0, rowNumber++);
                grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                grid.Children.Add(GetHeaderValueView(ViewModel.RegularBankPaymentCycleText, details.PayCycleAmountFormated ?? ""), 0, rowNumber++);
                grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                grid.Children.Add(GetHeaderValueView(ViewModel.RegularBankAccountNameText, details.AccountName ?? ""), 0, rowNumber++);
                grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                grid.Children.Add(GetHeaderValueView(ViewModel.RegularBankAccountNoText, details.MaskedAccountNo ?? ""), 0, rowNumber++);
                grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                grid.Children.Add(GetHeaderValueView(ViewModel.RegularBankAccountBsbText, details.FormattedBsb ?? ""), 0, rowNumber++);

                // Branch order decides the footer. A set termination date flagged by
                // IsInValidTerminationDate shows only the termination notice, even if editing is
                // allowed. Otherwise AllowEdit shows the bank-account edit button, reimbursement
                // accounts get the reimbursement edit button, and anything else gets the no-edit
                // message.
                if (details.TerminationDate != null && details.IsInValidTerminationDate)
                {
                    grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                    var nextAvailableDateStackLayout = new StackLayout()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Padding = new Thickness(0, 10)
                    };
                    // The view-model text is a format string whose placeholder receives the date
                    // as dd/MM/yyyy, with day and month zero-padded.
                    nextAvailableDateStackLayout.Children.Add(new Label() { Text = string.Format(ViewModel.RegularBenefitTerminationMessage, details.TerminationDate.Value.ToString("dd/MM/yyyy")), HorizontalOptions = LayoutOptions.CenterAndExpand });
                    grid.Children.Add(nextAvailableDateStackLayout, 0, rowNumber++);
                }
                else if (details.AllowEdit)
                {
                    grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                    var buttonGrid = new Grid()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                    };
                    buttonGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                    // The two star columns split the width 80/20, and the button sits in the
                    // right-hand column, pushed to its end.
                    buttonGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(.8, GridUnitType.Star) });
                    buttonGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(.2, GridUnitType.Star) });
                    var editButton = GetAppButton(ViewModel.EditRegularBenefitAccountLabel);
                    // When no account name, number or BSB is stored, the same button shows the add
                    // label instead. On iOS that label is padded with three spaces on each side.
                    if (string.IsNullOrWhiteSpace(details.AccountName) && string.IsNullOrWhiteSpace(details.AccountNo) &&
                        string.IsNullOrWhiteSpace(details.Bsb))
                    {
                        var lbl = ViewModel.AddRegularBenefitAccountLabel;
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            lbl = "   " + lbl + "   ";
                        }
                        editButton.Text = lbl;
                    }
                    editButton.HorizontalOptions = LayoutOptions.EndAndExpand;
                    // The lambda captures this account, so each panel's button opens the editor
                    // for its own account.
                    editButton.Clicked += (sender, args) => OnEdit(details);
                    buttonGrid.Children.Add(editButton, 1, 0);
                    grid.Children.Add(buttonGrid, 0, rowNumber++);
                }
                else if (details.IsReimbursementAccount)
                {
                    grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });

                    var buttonGrid = new Grid()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                    };
                    buttonGrid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                    buttonGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(.8, GridUnitType.Star) });
                    buttonGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(.2, GridUnitType.Star) });
                    var editButton = GetAppButton(ViewModel.EditRegularBenefitAccountLabel);
                    editButton.HorizontalOptions = LayoutOptions.EndAndExpand;
                    // Opens the reimbursement editor rather than the regular bank-account editor.
                    editButton.Clicked += (sender, args) => OnEditReimbursementDetails(details);
                    buttonGrid.Children.Add(editButton, 1, 0);
                    grid.Children.Add(buttonGrid, 0, rowNumber++);
                }
                else
                {
                    // The width request is the main page's width at build time minus 20.
                    var warningMessage = new CustomWebView
                    {
                        HeightRequest = 75,
                        WidthRequest = app.MainPage.Width - 20,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        Source = ViewModel.RegularBankNoEditMessage
                    };
                    grid.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
                    grid.Children.Add(warningMessage, 0, rowNumber++);
                }
            }

            return grid;
        }

        /// <summary>
        /// Copies source type, BSB, account number and name into a separate ReimbursementDetails
        /// entity for the update page. OnEdit instead passes the account object itself.
        /// </summary>
        private void OnEditReimbursementDetails(RegularBenefitAccountDetails details)
        {
            var reimbursementDetailsEntity =
                    new ReimbursementDetails
                    {
                        SourceType = details.SourceType,
                        Bsb = details.Bsb,
                        AccountNo = details.AccountNo,
                        Name = details.AccountName
                    };

            app.PushPage(new UpdateReimbursementDetailsContentPage(reimbursementDetailsEntity));
        }

        private void OnEdit(RegularBenefitAccountDetails details)
        {
            var page = new UpdateRegularBenefitBankAccountContentPage(details);

            app.PushPage(page);
        }

        /// <summary>
        /// Stacks a header label over its value label. The display flag greys the value, and every
        /// call in this page leaves it false.
        /// </summary>
        private View GetHeaderValueView(string headerText, string valueText, bool display = false)
        {
            var stackLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Padding = new Thickness(0, 3)
            };

            var headerLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Text = headerText
            };

            var valueLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalOptions = LayoutOptions.StartAndExpand,
                Text = valueText
            };

            if (display)
            {
                valueLabel.TextColor = Constants.QUALERIOReceiptGray;
            }


            stackLayout.Children.Add(headerLabel);
            stackLayout.Children.Add(valueLabel);

            return stackLayout;
        }

        /// <summary>
        /// Builds the scroll view and the one-column grid that both refresh methods fill; the grid
        /// stays empty until accounts load.
        /// </summary>
        protected override View GetContent()
        {
            var scrollView = new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            _detailsGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10)
            };

            _detailsGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });

            scrollView.Content = _detailsGrid;

            return scrollView;
        }

    }
}
