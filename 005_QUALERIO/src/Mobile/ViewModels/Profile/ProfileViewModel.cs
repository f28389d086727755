using System.Linq;
using System.Windows.Input;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The profile pages' view model: the signed-in employee's details as the app holds them (from sign-in, kept up
    /// to date by the profile's updates), and the page each profile option leads to.
    /// </summary>
    public class ProfileViewModel : BaseViewModel
    {
        ICommand _navigateCommand;

        public Employee Employee => App?.User?.Employee;

        /// <summary>The package the profile shows: the one chosen in the app, else the selected employer's, else the first.</summary>
        public static Package CurrentPackage(App app)
        {
            var packages = app?.User?.Employee?.Packages;
            return app?.User?.CurrentPackage ?? packages?.FirstOrDefault(p => p.Employer?.ID == App.EmployerSelected) ?? packages?.FirstOrDefault();
        }

        /// <summary>The package's reimbursement (claims) account: its primary one, else its first.</summary>
        public static ReimbursementAccount ReimbursementAccount(App app)
        {
            var accounts = CurrentPackage(app)?.ReimbursementAccounts;
            return accounts?.FirstOrDefault(a => a.PrimaryYN == true) ?? accounts?.FirstOrDefault();
        }

        /// <summary>The reimbursement (claims) account of the current package, e.g. "J CITIZEN 062-000 XXXXX678".</summary>
        /// <summary>The reimbursement (claims) account, e.g. "J CITIZEN 062-000 XXXXX678".</summary>
        public string BankAccount
        {
            get
            {
                var account = ReimbursementAccount(App);
                return account == null ? "" : $"{account.Name} {Entities.RegularBenefitAccountDetails.Format(account.BSBNo, account.AccountNo)}";
            }
        }

        public string ResidentialAddress
        {
            get
            {
                var a = Employee?.PostalAddress;
                return a == null ? "" : string.Join(", ", new[] { a.AddressLine1, a.AddressLine2, a.Suburb, $"{a.State} {a.PostCode}".Trim() }.Where(s => !string.IsNullOrWhiteSpace(s)));
            }
        }

        /// <summary>Pushes the page named by the command's parameter (an AppPage).</summary>
        public ICommand NavigateCommand => _navigateCommand ?? (_navigateCommand = new Command<AppPage>(page => App.PushPage(page)));

        /// <summary>Shows the details again: an update made on a page above changes the employee the app holds.</summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            OnPropertyChanged(nameof(Employee));
            OnPropertyChanged(nameof(BankAccount));
            OnPropertyChanged(nameof(ResidentialAddress));
        }
    }

    public class ProfileResidentialAddressViewModel : ProfileViewModel
    {
        ICommand _navigateAddNewAddress;

        public override void Init()
        {
            base.Init();
            Title = Resources.AppText.Profile.SubTitleResidentialAddress;
        }

        public ICommand NavigateAddNewAddress => _navigateAddNewAddress ?? (_navigateAddNewAddress = new Command(() => App.PushPage(AppPage.PROFILE_ADD_NEW_RESIDENTIAL_ADDRESS)));
    }
}
