/*
 * Saves one profile detail to the back end: each subclass declares its entries and rules, and Save
 * validates them all, runs any extra async check, then sends an Employee holding MasterID,
 * LandingPage and the subclass's changes. Apply runs twice, first on that small copy and, only
 * after the service reports success, on the app's own employee, so a failed save leaves the held
 * details as they were. IsBusy keeps a second tap from starting another save while one runs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.Mobile.Validations;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// An add page of the profile: its entries are checked by their rules, then the change is sent to the back end
    /// (SecurityService.UpdateEmployeePersonalDetails, the employee with only the changed details); once saved the app's
    /// employee takes it and the page closes.
    /// </summary>
    public abstract class ProfileUpdateViewModel : BaseDataEntryViewModel
    {
        ICommand _saveCommand;

        public string ErrorMessage { get; set; }

        public ICommand SaveCommand => _saveCommand ?? (_saveCommand = new Command(() => Save().RunForget()));

        /// <summary>Runs every entry's rules (all of them, so each shows its errors); true when all pass.</summary>
        protected abstract bool ValidateEntries();

        /// <summary>Puts the entered details on the employee (the copy sent, then the app's own).</summary>
        protected abstract void Apply(Employee employee);

        /// <summary>A further check before the save; the message to show when it fails, else null.</summary>
        protected virtual Task<string> CheckAsync() => Task.FromResult<string>(null);

        /// <summary>
        /// Select and ToList make every entry's Validate run before All checks the results; calling
        /// All directly on Validate would stop at the first failure and leave later entries without
        /// their messages.
        /// </summary>
        protected static bool All(params ValidatableObject<string>[] entries) => entries.Select(e => e.Validate()).ToList().All(v => v);

        async Task Save()
        {
            // The busy check comes first, so a tap during a running save or check does nothing,
            // not even validation.
            if (IsBusy)
                return;
            // This return comes before IsBusy is set, so the finally block is not involved when
            // validation fails.
            HasValidationErrors = !ValidateEntries();
            ErrorMessage = null;
            if (HasValidationErrors)
                return;
            IsBusy = true;
            try
            {
                // A non-null message from the subclass check stops the save and is shown; the base
                // CheckAsync always returns null, so it never blocks.
                ErrorMessage = await CheckAsync();
                if (ErrorMessage == null)
                {
                    // Only the key and the landing page come from the held employee; every other
                    // field stays at its default unless Apply sets it.
                    var changed = new Employee { MasterID = App.User.Employee.MasterID, LandingPage = App.User.Employee.LandingPage };
                    Apply(changed);
                    var service = ApiConfig.CreateChannel<SecurityService>("SecurityService");
                    // FromAsync wraps the channel's Begin/End pair in an awaitable task whose bool
                    // is the back end's answer.
                    var saved = await Task.Factory.FromAsync(
                        (callback, state) => service.BeginUpdateEmployeePersonalDetails(App.User.Account, changed, callback, state),
                        service.EndUpdateEmployeePersonalDetails, null);
                    if (saved)
                    {
                        // The held employee changes only after the back end accepts, and
                        // ProfileViewModel raises its change notices when it appears again, so the
                        // profile page shows the new value.
                        Apply(App.User.Employee);
                        IsDataStale = false;
                        // The page is closed on the main thread only on success; a false answer
                        // keeps the page open with a message.
                        Device.BeginInvokeOnMainThread(() => App.PopPage());
                    }
                    else
                        ErrorMessage = "Your details could not be updated.";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the check or the service call ends here, is logged at debug
                // level and shows a retry message instead.
                Logging.Log(ex, LogLevel.Debug);
                ErrorMessage = "Your details could not be updated. Please try again.";
            }
            finally
            {
                // Clears IsBusy on every path after it was set, including a failed check and a
                // thrown error.
                IsBusy = false;
            }
        }
    }

    public class ProfileAddEmailAddressViewModel : ProfileUpdateViewModel
    {
        public ValidatableObject<string> Email { get; } = new ValidatableObject<string>();

        public override void Init()
        {
            base.Init();
            Title = Resources.AppText.Profile.SubTitleEmailAddress;
            Email.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please enter an email address." });
            Email.Validations.Add(new ValidEmailAddressRule<string> { ValidationMessage = "The email address is not valid." });
        }

        protected override bool ValidateEntries() => All(Email);

        /// <summary>
        /// Apply runs only after ValidateEntries passes, so the value has passed the not-blank and
        /// email rules before it is trimmed.
        /// </summary>
        protected override void Apply(Employee employee) => employee.HomeEmailAddress = Email.Value.Trim();
    }

    public class ProfileAddPhoneNumberViewModel : ProfileUpdateViewModel
    {
        public ValidatableObject<string> PhoneNumber { get; } = new ValidatableObject<string>();

        /// <summary>A mobile number replaces the mobile number, any other the home number.</summary>
        public bool IsMobile { get; set; } = true;

        public override void Init()
        {
            base.Init();
            Title = Resources.AppText.Profile.SubTitlePhoneNumber;
            PhoneNumber.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please enter a phone number." });
            PhoneNumber.Validations.Add(new ValidPhoneNumberRule<string> { ValidationMessage = "The phone number is not valid." });
        }

        protected override bool ValidateEntries() => All(PhoneNumber);

        protected override void Apply(Employee employee)
        {
            // IsMobile starts as true, so without a change the number goes to MobilePhoneNumber.
            if (IsMobile)
                employee.MobilePhoneNumber = PhoneNumber.Value.Trim();
            else
                employee.HomePhoneNumber = PhoneNumber.Value.Trim();
        }
    }

    /// <summary>A new residential address, checked by the helper service (ValidateAddress) before it is saved.</summary>
    public class ProfileAddResidentialAddressViewModel : ProfileUpdateViewModel
    {
        public ValidatableObject<string> AddressLine1 { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> AddressLine2 { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> Suburb { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> State { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> PostCode { get; } = new ValidatableObject<string>();

        public override void Init()
        {
            base.Init();
            Title = Resources.AppText.Profile.SubTitleResidentialAddress;
            AddressLine1.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please enter the street address." });
            Suburb.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please enter the suburb." });
            State.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please enter the state." });
            PostCode.Validations.Add(new ValidPostCodeRule<string> { ValidationMessage = "The postcode is not valid." });
        }

        /// <summary>
        /// AddressLine2 is optional and unchecked; only the other four entries must pass their
        /// rules.
        /// </summary>
        protected override bool ValidateEntries() => All(AddressLine1, Suburb, State, PostCode);

        /// <summary>
        /// The saved address is trimmed, a missing second line becomes "", and the state is
        /// upper-cased, e.g. " nsw " is saved as "NSW".
        /// </summary>
        protected override void Apply(Employee employee) => employee.PostalAddress = new Address
        {
            AddressLine1 = AddressLine1.Value.Trim(),
            AddressLine2 = AddressLine2.Value?.Trim() ?? "",
            Suburb = Suburb.Value.Trim(),
            State = State.Value.Trim().ToUpperInvariant(),
            PostCode = PostCode.Value.Trim(),
            DPID = ""
        };

        protected override async Task<string> CheckAsync()
        {
            // The address check gets the values as typed, untrimmed, while Apply saves the trimmed
            // ones.
            var address = new DataAccessModels.AddressRequest
            {
                AddressLine1 = AddressLine1.Value, AddressLine2 = AddressLine2.Value, Suburb = Suburb.Value, State = State.Value, PostCode = PostCode.Value
            };
            var response = await new ApiService<Apis.HelperService.IHelperServiceApi>().GetApi(Fusillade.Priority.UserInitiated).ValidateAddress(address);
            // The save goes on only when the status is a success and the body reads true; a false
            // body or a failed status gives the not-found message, and a thrown error ends in
            // Save's catch.
            return response.IsSuccessStatusCode && await response.GetResult<bool>() ? null : "This address could not be found. Please check it.";
        }
    }
}
