/*
 * Backs the screen that renames the nickname of the currently selected saved account. Init loads
 * the nickname of the App.SavedUsers entry whose key equals App.UserSelected into both the
 * editable AccountNickname and OriginalAccountNickname, then attaches the not-blank rule.
 * SaveCommand runs Save, which validates and then writes the edited nickname to both that saved
 * entry and App.User. It then persists app state and properties and pops the page. A validation
 * failure only sets HasValidationErrors and leaves the page open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DarkIce.Toolkit.Core.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Models;
using QUALERIO.Mobile.Validations;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels.Settings
{
    public class EditSavedAccountViewModel : BaseDataEntryViewModel
    {
        #region private and public properties

        private ValidatableObject<string> _accountNickname = new ValidatableObject<string>();

        public ValidatableObject<string> AccountNickname
        {
            get => _accountNickname;
            set
            {
                if (value != _accountNickname)
                {
                    _accountNickname = value;
                    OnPropertyChanged(true, nameof(AccountNickname));
                    // SaveEnabled follows this setter only when the whole ValidatableObject is
                    // replaced; edits to its Value do not pass through here.
                    SaveEnabled = !value.Value.IsNullOrWhiteSpace();
                    OnPropertyChanged(nameof(SaveEnabled));
                }
            }
        }

        private string _originalAccountNickname;
        public string OriginalAccountNickname
        {
            get => _originalAccountNickname;
            set
            {
                if (string.Equals(_originalAccountNickname, value, StringComparison.Ordinal))
                    return;

                _originalAccountNickname = value;
                OnPropertyChanged();
            }
        }
        private List<string> _invalidFields = new List<string>();
        private bool _saveEnabled;
        private System.Windows.Input.ICommand _saveCommand;

        public bool SaveEnabled
        {
            get => _saveEnabled;
            set
            {
                if (value != _saveEnabled)
                {
                    _saveEnabled = value;
                    OnPropertyChanged();
                    OnPropertyChanged("_saveEnabled");
                }
            }
        }

        #endregion

        #region methods

        public override void Init()
        {
            base.Init();

            Title = CMS.GetValue("MultipleUserAccounts", "EditAccountScreenTitle");

            // FirstOrDefault returns a default KeyValuePair with a null Value when nothing
            // matches, so the next line needs an entry keyed exactly by App.UserSelected to exist.
            var existingDetails = App.SavedUsers.FirstOrDefault(u => u.Key == App.UserSelected);
            // Both start with the same value; OriginalAccountNickname keeps it while the user
            // edits AccountNickname.Value.
            AccountNickname.Value = OriginalAccountNickname = existingDetails.Value.AccountNickname;

            AddValidations();
            AccountNickname.PropertyChanged += CausesDataStale_PropertyChanged; // Property changed won't get called until leave the field
        }

        public System.Windows.Input.ICommand SaveCommand => _saveCommand ?? (_saveCommand = new Command(Save));

        private async void Save(object arg)
        {
            try
            {
                // Validate runs the IsNotBlank rule added by AddValidations, so a value that fails
                // it stops here before anything is written.
                var isValid = await Validate();
                HasValidationErrors = !isValid;
                if (HasValidationErrors)
                {
                    return;
                }

                // This lookup ignores case, unlike the exact key match in Init.
                var accountToUpdate = App.SavedUsers.FirstOrDefault(u => u.Key.EqualsIgnoreCase(App.UserSelected));
                var nickname = AccountNickname.Value;
                if (nickname.IsNullOrWhiteSpace())
                {
                    nickname = OriginalAccountNickname;
                }

                // Save changes and return to where you came!
                accountToUpdate.Value.AccountNickname = App.User.AccountNickname = AccountNickname.Value;

                // The saved-accounts entry and App.User are both updated before state is saved and
                // persisted, and the page is popped only after SavePropertiesAsync completes.
                App.SaveState();
                await App.SavePropertiesAsync();

                App.PopPage();
            }
            catch (Exception ex)
            {
                App.LogError(ex);
            }
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
        }

        private void AddValidations()
        {
            AccountNickname.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Account nickname cannot be blank" });
        }

        async System.Threading.Tasks.Task<bool> Validate()
        {
            _invalidFields.Clear();

            var accountNicknameResult = AccountNickname.Validate();

            // The check itself is synchronous; wrapping it in a Task lets Save await it.
            return await System.Threading.Tasks.Task.FromResult(accountNicknameResult);
        }

        #endregion
    }
}
