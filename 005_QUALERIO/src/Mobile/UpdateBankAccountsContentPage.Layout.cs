using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

// Namespaces the page's pieces import; nothing of theirs is used.
namespace QUALERIO.Mobile.Common { }
namespace QUALERIO.Mobile.ContentPages.Profile.Popovers { }

namespace QUALERIO.Mobile
{
    /// <summary>The page's layout (its XAML is missing): the new account, the list of what it can be paid into, with the rows of LoadDataTemplate, and Save.</summary>
    public partial class UpdateBankAccountsContentPage
    {
        public new UpdateBankAccountsViewModel ViewModel => (UpdateBankAccountsViewModel)base.ViewModel;

        protected override QUALERIONewContentViewModel GetViewModel() => new UpdateBankAccountsViewModel();

        void InitializeComponent()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            var list = new ListView
            {
                IsGroupingEnabled = true,
                HasUnevenRows = true,
                GroupDisplayBinding = new Binding(nameof(BankAccountGroup.Heading)),
                ItemTemplate = new DataTemplate(LoadDataTemplate),
                ItemsSource = ViewModel.Groups
            };
            // A tap on a row toggles it (the row's own tap recognizer does so where the platform passes the tap to it).
            list.ItemTapped += (s, e) => ((BankAccountRowModel)e.Item).ToggleSelectedCommand.Execute(null);
            Content = Page(list, Error(), Button("Save", nameof(ViewModel.SaveCommand)));
        }
    }
}
