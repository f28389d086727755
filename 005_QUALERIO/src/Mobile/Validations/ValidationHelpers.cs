/*
 * Builds the rule sets for bank-account and BPay entry fields and defines several string rules.
 * The helper methods only append rules to each field's Validations list;
 * ValidatableObject.Validate later runs all of them and collects every failing message. Bank-field
 * messages come from CMS.GetValue under the "Profile" section, while BPay messages are fixed text.
 * The lookup rule depends on static state shared through an IBsbService, which must be filled by
 * LoadBsbArray before any BSB can pass.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using QUALERIO.Mobile.Services;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Validations
{
    public static class ValidationHelpers
    {
        /// <summary>
        /// BSB gets three rules: blank check, format, then membership in the loaded list; the last
        /// two use the same message key, so a malformed BSB yields that text twice in Errors.
        /// </summary>
        public static void AddBankAccountFieldValidations(ValidatableObject<string> accountNameField, ValidatableObject<string> bsbField, ValidatableObject<string> accountNumberField)
        {
            accountNameField.Validations.Add(new IsNotBlank<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageAccountNameEmpty")
            });
            accountNameField.Validations.Add(new ValidAccountNameRule<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageInValidAccountName")
            });

            bsbField.Validations.Add(new IsNotBlank<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageBSBEmpty")
            });
            bsbField.Validations.Add(new ValidBSBRule<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageInValidBSB")
            });
            bsbField.Validations.Add(new ValidBSBLookupRule
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageInValidBSB")
            });

            accountNumberField.Validations.Add(new IsNotBlank<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageAccountNoEmpty")
            });
            accountNumberField.Validations.Add(new ValidAccountNumberRule<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageInValidAccountNo")
            });
        }

        /// <summary>
        /// Same rules as AddBankAccountFieldValidations minus ValidBSBLookupRule, so any
        /// well-formed BSB passes without a loaded list.
        /// </summary>
        public static void AddBankAccountFieldValidationsZalrodor(ValidatableObject<string> accountNameField, ValidatableObject<string> bsbField, ValidatableObject<string> accountNumberField)
        {
            accountNameField.Validations.Add(new IsNotBlank<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageAccountNameEmpty")
            });
            accountNameField.Validations.Add(new ValidAccountNameRule<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageInValidAccountName")
            });

            bsbField.Validations.Add(new IsNotBlank<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageBSBEmpty")
            });
            bsbField.Validations.Add(new ValidBSBRule<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageInValidBSB")
            });

            accountNumberField.Validations.Add(new IsNotBlank<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageAccountNoEmpty")
            });
            accountNumberField.Validations.Add(new ValidAccountNumberRule<string>
            {
                ValidationMessage = CMS.GetValue("Profile", "ValidationMessageInValidAccountNo")
            });
        }

        public static void AddBPayFieldValidations(ValidatableObject<string> billerCodeField, ValidatableObject<string> referenceField)
        {
            billerCodeField.Validations.Add(new IsNotBlank<string>
            {
                ValidationMessage = "Biller code is required"
            });
            
            // All three biller-code rules run whatever their order, so a value failing several of
            // them reports each of those messages.
            billerCodeField.Validations.Add(new LengthRangeRule<string>
            {
                ValidationMessage = "Biller code must be between 1 and 10 digits",
                MinLength = 1,
                MaxLength = 10
            });
            
            billerCodeField.Validations.Add(new IsWholeNumberRule<string>
            {
                ValidationMessage = "Biller code must be numerical and without decimals"
            });

            referenceField.Validations.Add(new IsNotBlank<string>
            {
                ValidationMessage = "Reference number is required"
            });
            
            referenceField.Validations.Add(new IsWholeNumberRule<string>
            {
                ValidationMessage = "Reference number must be numerical and without decimals"
            });
            
            referenceField.Validations.Add(new LengthRangeRule<string>
            {
                ValidationMessage = "Reference number must be between 2 and 20 digits",
                MinLength = 2,
                MaxLength = 20
            });
        }
    }

    /// <summary>
    /// Accepts a BSB only if, with hyphens removed, it appears in the list held by the shared BSB
    /// service.
    /// </summary>
    public class ValidBSBLookupRule : IValidationRule<string>
    {
        private static App _app => Application.Current as App;
        public string ValidationMessage { get; set; }
        /// <summary>
        /// Resolved once when the type is first used and shared by every instance, so loading or
        /// clearing affects all lookup rules.
        /// </summary>
        static readonly IBsbService _bsbService = DependencyService.Get<IBsbService>(DependencyFetchTarget.GlobalInstance);

        public static void LoadBsbArray()
        {
            // Passes the current user's account to the service; this needs Application.Current to
            // be an App with a User set.
            _bsbService.LoadValidBsbNumbers(_app.User.Account);
        }

        public static void ClearBsbArray()
        {
            _bsbService.ClearBsbArray();
        }

        public bool Check(string value)
        {
            bool validBsb = false;
            if (value != null)
            {
                var val = value;
                // "123-456" becomes "123456", so a match needs the entry "123456" in the list.
                val = val?.Replace("-", "");

                // While the service or its list is null, every BSB fails.
                if (_bsbService?.ValidBsbNumbersArray != null)
                {
                    validBsb = _bsbService.ValidBsbNumbersArray.Contains(val);
                }
            }       
            return validBsb;
        }
    }

    public class ValidBSBRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            try
            {
                //BSb 000-000
                string val = value as string;
                // Three digits, an optional hyphen, three digits: "123-456" and "123456" pass and
                // "12-3456" fails; Trim first lets surrounding spaces through.
                Regex re = new Regex(@"^\d{3}-?\d{3}$");
                // A null or non-string value leaves val null, so Trim throws and the catch turns
                // that into false.
                return re.IsMatch(val.Trim());
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }

    public class ValidEmailAddressRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            try
            {
                string val = value as string;
                Regex re = new Regex(@"^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?$",RegexOptions.IgnoreCase);
                // A null val makes IsMatch throw ArgumentNullException, which the catch reports as
                // invalid.
                return re.IsMatch(val);
            }
            catch (Exception)
            {                                   
                return false;
            }            
        }
    }

    public class ValidPhoneNumberRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            try
            {
                string val = value as string;
                // An optional bracketed prefix of 0 or +61 followed by 2, 3, 4, 7 or 8, then eight
                // digits grouped 2-2-1-3 with optional single spaces or hyphens; "0412 345 678"
                // matches as 04, 12, 34, 5, 678.
                Regex re = new Regex(@"^\({0,1}((0|\+61)(2|4|3|7|8)){0,1}\){0,1}( |-){0,1}[0-9]{2}( |-){0,1}[0-9]{2}( |-){0,1}[0-9]{1}( |-){0,1}[0-9]{3}$");
                return re.IsMatch(val);
            }
            catch (Exception)
            {                             
                return false;
            }
        }
    }

    public class ValidPostCodeRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            try
            {
                string val = value as string;
                // Four-digit codes starting 20–89 or 90–97 pass, e.g. "2000"; a 2, 8 or 9 may also
                // stand alone or after a 0, so "800", "0800" and "0909" pass, while the 9 form
                // needs "09" to follow, so "9800" fails.
                Regex re = new Regex(@"^(?:(?:[2-8]\d|9[0-7]|0?[28]|0?9(?=09))(?:\d{2}))$");
                return re.IsMatch(val);
            }
            catch (Exception)
            {                           
                return false;
            }
        }
    }
}
