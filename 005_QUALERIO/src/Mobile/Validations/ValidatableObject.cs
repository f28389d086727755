/*
 * Wraps a single value of type T with a list of rules, and keeps the messages of the rules it
 * fails plus a validity flag, all raising change notifications for binding. Rules must be added to
 * Validations before Validate runs them against the current Value, and both ValidateAsync and
 * TriggerValidationCommand go through Validate. A value change fires PropertyChanged and then
 * OnValueChanged, but it does not revalidate on its own.
 */
namespace QUALERIO.Mobile.Validations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using QUALERIO.Mobile.Helpers;
    using Xamarin.Forms;

    public class ValidatableObject<T> : ObservableObject, IValidity
    {
        List<IValidationRule<T>> validations;
        public List<IValidationRule<T>> Validations
        {
            get
            {
                return validations;
            }
            set
            {
                if (Object.Equals(validations, value))
                    return;
                validations = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Each read builds a new Command; executing it awaits ValidateAsync and discards the bool,
        /// so results reach the view only through Errors and IsValid.
        /// </summary>
        public ICommand TriggerValidationCommand
        {
            get
            {
                return new Command(async (obj) =>
                {
                    await ValidateAsync();
                });
            }
        }

        List<string> errors;
        public List<string> Errors
        {
            get
            {
                return errors;
            }
            set
            {
                if (Object.Equals(errors, value))
                    return;
                errors = value;
                OnPropertyChanged();
            }
        }
        T _value;
        public T Value
        {
            get
            {
                return _value;
            }
            set
            {
                if (Object.Equals(_value, value))
                    return;
                // A null assignment is dropped, so the old value stays and neither PropertyChanged
                // nor OnValueChanged fires.
                if (value != null)
                {
                    _value = value;
                    OnPropertyChanged();
                    //Call the callback on the new Value of property
                    OnValueChanged?.Invoke();
                }
            }
        }

        bool isValid;
        public bool IsValid
        {
            get
            {
                return isValid;
            }
            set
            {
                if (isValid == value)
                    return;
                isValid = value;
                OnPropertyChanged();
            }
        }
        public ValidatableObject()
        {
            // A new object reports valid with no errors until Validate first runs, even if its
            // rules would fail.
            IsValid = true;
            Errors = new List<string>();
            Validations = new List<IValidationRule<T>>();
        }

        Action onValueChanged;
        public Action OnValueChanged
        {
            get
            {
                return onValueChanged;
            }
            set
            {
                if (Object.Equals(onValueChanged, value))
                    return;
                onValueChanged = value;
                OnPropertyChanged();
            }
        }
        public ValidatableObject(Action onValueChanged)
            : this()
        {
            OnValueChanged = onValueChanged;
        }

        public bool Validate()
        {
            // This empties the old list instance before it is replaced; the replacement is always
            // a new list, so the Errors setter raises PropertyChanged every time.
            Errors.Clear();
            // Every rule is checked with no short-circuit, so two failing rules give two messages,
            // in list order.
            var errors = this.Validations
                .Where(v => !v.Check(Value))
                .Select(v => v.ValidationMessage);
            Errors = errors.ToList();
            IsValid = !Errors.Any();
            return this.IsValid;
        }

        public async Task<bool> ValidateAsync()
        {
            bool validateResult = Validate();

            // Task.FromResult creates an awaitable task for the synchronous validator result.
            return await Task.FromResult(validateResult);
        }
    }
}
