/*
 * Code-behind half of the claim home page. Init creates a ClaimHomeViewModel and makes it the
 * binding context, and the segmented control's handler reloads that view model for the chosen
 * segment. Two template factories build the employer header rows and the benefit rows.
 */
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels.Claims;
using SegmentedControl.FormsPlugin.Abstractions;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The claim home's constructor, view model and the handlers and row templates its layout names.</summary>
    public partial class HomeContentPage
    {
        ClaimHomeViewModel viewModel;

        CustomListView CustomListViewRef;

        public HomeContentPage()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // The view model is also kept in a field so the handlers can reach it without casting
            // BindingContext; Init has to run before a segment change, or viewModel is still null.
            BindingContext = viewModel = new ClaimHomeViewModel();
        }

        public override bool AndroidBackButton()
        {
            // Returning true tells the caller the back press was handled, after the app has popped
            // the page.
            app.PopPage();
            return true;
        }

        void OnAvailableOrEligible_ValueChanged(object sender, SegmentSelectEventArgs e)
        {
            // The new value is stored before Load is called, so the reload uses the chosen
            // segment.
            viewModel.AvailableOrEligible = e.NewValue;
            viewModel.Load();
        }

        /// <summary>A package's header row: its employer's name.</summary>
        object LoadGroupHeaderTemplate()
        {
            var label = new Label { Margin = new Thickness(16, 10), FontAttributes = FontAttributes.Bold };
            label.SetBinding(Label.TextProperty, "Name");
            return new ViewCell { View = label };
        }

        /// <summary>
        /// The benefit template gets this page in parentValues before building its data template.
        /// </summary>
        object LoadBenefitTemplate() => new BenefitTemplate { parentValues = new object[] { this } }.LoadDataTemplate();

        private sealed partial class BenefitTemplate
        {
            internal object[] parentValues;
        }
    }
}
