/*
 * Runs the rental payment application as a series of steps: eligibility texts, rental details,
 * payment destination, supporting documents, and the declaration. Each step is a
 * BaseRentalPaymentSectionModel. Its texts come from the CMS under Section, and its commands are
 * assigned from outside. The data steps hold ValidatableObject entries whose rules are added in
 * their constructors. Validate runs those rules to gate the step's button. The To... methods then
 * turn the checked values into the RentalAgreement, PaymentItem and SubstantiationItem entities.
 * The document step keeps an "Add" tile at the end of its photo list and inserts each new photo
 * just before it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DarkIce.Toolkit.Core.Attributes;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Models;
using QUALERIO.Mobile.Validations;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using RentalText = QUALERIO.Mobile.Resources.AppText.RentalPayments;

namespace QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels
{
    /// <summary>
    /// A step of the application: its number and name, whether it is the one open, done or the last, and the commands
    /// of its step marker (open a done step again) and of its button (accept the step and open the next). The texts
    /// come from the CMS section of the application (Section).
    /// </summary>
    public abstract class BaseRentalPaymentSectionModel : BaseViewModel
    {
        /// <summary>
        /// Key of the CMS section that Points and every CMS.GetValue call in these steps read from.
        /// </summary>
        public string Section { get; set; } = RentalText.SectionName;

        public int Stage { get; set; }

        public string StepName { get; set; }

        /// <summary>
        /// Stage counts from zero, so Stage 0 shows "1" and Stage 3 shows "4".
        /// </summary>
        public string StepNumberText => (Stage + 1).ToString();

        public bool IsStepActive { get; set; }

        public bool IsStepComplete { get; set; }

        public bool IsLastStep { get; set; }

        /// <summary>
        /// Neither command is set in this class. SubmitSectionViewModel can refresh
        /// NextStageCommand only when the assigned object is a Xamarin.Forms Command.
        /// </summary>
        public ICommand LoadStageCommand { get; set; }

        public ICommand NextStageCommand { get; set; }

        /// <summary>Whether the step's button may be used.</summary>
        public virtual bool CanContinue => true;

        /// <summary>Runs the rules of every entry of the step (each shows its errors); true when all pass.</summary>
        public virtual bool Validate() => true;

        /// <summary>The CMS texts "{fieldName}" numbered 1, 2, ... up to the first that the content lacks.</summary>
        protected List<string> Points(string fieldName)
        {
            // fieldName is a format string whose {0} takes the number. For example, "Point{0}"
            // reads Point1, Point2 and so on. If Point1 is empty the list is empty. If Point3 is
            // empty, Point4 and later are never read.
            var points = new List<string>();
            for (var i = 1; ; i++)
            {
                var text = CMS.GetValue(Section, string.Format(fieldName, i), false);
                if (string.IsNullOrEmpty(text))
                    return points;
                points.Add(text);
            }
        }

        /// <summary>The user's residential address on one line, as the profile holds it (null when it has none).</summary>
        protected string ResidentialAddress()
        {
            // If App is null, the null-conditional chain yields null. A missing employee or postal
            // address also yields null.
            var address = App?.User.Employee?.PostalAddress;
            // Parts that are blank are dropped. For example, "1 Main St", a blank line two, and
            // "Sydney", "NSW", "2000" give "1 Main St, Sydney NSW 2000". The last part is only
            // spaces when suburb, state and post code are all empty, so it is then dropped too.
            return address == null || string.IsNullOrWhiteSpace(address.AddressLine1) ? null
                : string.Join(", ", new[] { address.AddressLine1, address.AddressLine2, $"{address.Suburb} {address.State} {address.PostCode}" }.Where(s => !string.IsNullOrWhiteSpace(s)));
        }

        /// <summary>
        /// ToList runs every validation before the results are combined. Each entry therefore shows
        /// its errors even after an earlier one fails, where Enumerable.All alone would stop at the
        /// first false.
        /// </summary>
        protected static bool All(params Func<bool>[] validations) => validations.Select(v => v()).ToList().All(v => v);
    }

    public class EligibilitySectionViewModel : BaseRentalPaymentSectionModel
    {
        /// <summary>
        /// Both lists are rebuilt from the CMS on every read.
        /// </summary>
        public List<string> ClaimRequirements => Points(RentalText.EligibilityClaimRequirementPointFieldName);

        public List<string> DocumentationRequirements => Points(RentalText.EligibilityDocumentRequirementPointFieldName);
    }

    /// <summary>A payment frequency as a picker lists it (its description).</summary>
    public class PaymentFrequencyItem
    {
        public PaymentFrequency Frequency { get; set; }

        public string ListTitle { get; set; }

        /// <summary>
        /// Items are sorted by each value's OrderAttribute.Order, with 0 when the attribute is
        /// absent. Ties keep the order of Enum.GetValues, because OrderBy is stable. The title is
        /// the DescriptionAttribute text, or the enum name when the attribute is missing.
        /// </summary>
        public static List<PaymentFrequencyItem> All() => Enum.GetValues(typeof(PaymentFrequency)).Cast<PaymentFrequency>()
            .Select(f => (f, field: typeof(PaymentFrequency).GetField(f.ToString())))
            .OrderBy(x => x.field.GetCustomAttributes(typeof(OrderAttribute), false).OfType<OrderAttribute>().FirstOrDefault()?.Order ?? 0)
            .Select(x => new PaymentFrequencyItem { Frequency = x.f, ListTitle = x.field.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>().FirstOrDefault()?.DescriptionText ?? x.f.ToString() })
            .ToList();
    }

    /// <summary>The rented home (the user's residential address, changed on the profile's address page), the lease's dates, the rent and how often it is paid.</summary>
    public class RentalDetailsSectionViewModel : BaseRentalPaymentSectionModel
    {
        public ValidatableObject<string> Address { get; } = new ValidatableObject<string>();
        public ValidatableObject<DateTime> StartDate { get; } = new ValidatableObject<DateTime>();
        public ValidatableObject<DateTime?> EndDate { get; } = new ValidatableObject<DateTime?>();
        public ValidatableObject<string> RentAmount { get; } = new ValidatableObject<string>();
        public ValidatableObject<PaymentFrequencyItem> SelectedPaymentFrequency { get; } = new ValidatableObject<PaymentFrequencyItem>();

        /// <summary>
        /// Built once per instance, when it is constructed.
        /// </summary>
        public List<PaymentFrequencyItem> PaymentFrequencies { get; } = PaymentFrequencyItem.All();

        public bool HasEndDate => EndDate.Value.HasValue;

        /// <summary>
        /// A new Command is made on each read of these two properties.
        /// </summary>
        public ICommand EditAddressCommand => new Command(() => App.PushPage(AppPage.PROFILE_ADD_NEW_RESIDENTIAL_ADDRESS));

        public ICommand EndDateInfoCommand => new Command(() => App.DisplayAlert(RentalText.EndDateDescriptionTextTitle, CMS.GetValue(Section, RentalText.EndDateDescriptionTextFieldName), Resources.AppText.CommonText.OKText));

        public RentalDetailsSectionViewModel()
        {
            // HasEndDate is computed, so its change is raised by hand whenever the end date
            // changes.
            EndDate.OnValueChanged = () => OnPropertyChanged(nameof(HasEndDate));
            Address.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please enter the address of your rented home." });
            StartDate.Validations.Add(new IsDateChosenRule { ValidationMessage = "Please choose the lease's start date." });
            // Start is a delegate, so the rule reads StartDate's value each time it runs, not when
            // the rule is built.
            EndDate.Validations.Add(new IsNotBeforeRule { Start = () => StartDate.Value, ValidationMessage = "The end date can't be before the start date." });
            RentAmount.Validations.Add(new IsPositiveAmountRule<string> { ValidationMessage = "Please enter the rent amount." });
            SelectedPaymentFrequency.Validations.Add(new IsSetRule<PaymentFrequencyItem> { ValidationMessage = "Please choose how often the rent is paid." });
            // The address is read once here. LoadAddress is public so it can be called again to
            // pick up an address changed on the profile page.
            LoadAddress();
        }

        /// <summary>The user's residential address, as the profile holds it.</summary>
        public void LoadAddress() => Address.Value = ResidentialAddress();

        /// <summary>
        /// All is used so every field shows its errors, not only the first one that fails.
        /// </summary>
        public override bool Validate() => All(Address.Validate, StartDate.Validate, EndDate.Validate, RentAmount.Validate, SelectedPaymentFrequency.Validate);

        /// <summary>
        /// The address fields come from the address argument, not from the one-line Address text,
        /// which is for display only. SelectedPaymentFrequency.Value is dereferenced, so it must be
        /// set, as Validate requires.
        /// </summary>
        public RentalAgreement ToAgreement(Address address, int employeeId, int benefitCategoryId)
        {
            // With no end date, DateTo becomes DateTime.MinValue. FrequencyID is the enum's
            // integer value.
            return new RentalAgreement
            {
                EmployeeID = employeeId,
                BenefitCategoryID = benefitCategoryId,
                DateFrom = StartDate.Value,
                DateTo = EndDate.Value ?? DateTime.MinValue,
                AddressLineOne = address.AddressLine1,
                AddressLineTwo = address.AddressLine2,
                Suburb = address.Suburb,
                State = address.State,
                PostCode = address.PostCode,
                ContractAmount = IsPositiveAmountRule<string>.Amount(RentAmount.Value),
                FrequencyID = (int)SelectedPaymentFrequency.Value.Frequency,
                FrequencyText = SelectedPaymentFrequency.Value.ListTitle,
            };
        }
    }

    /// <summary>Where the payments go: a bank account (BSB, number, name) or a BPAY biller (code, name, reference).</summary>
    public class PaymentsSectionViewModel : BaseRentalPaymentSectionModel
    {
        public ValidatableObject<string> AccountName { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> BankBSB { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> BankAccountNumber { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> BillerCode { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> BillerName { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> BillerReferenceNumber { get; } = new ValidatableObject<string>();

        /// <summary>
        /// These strings are compared literally in IsBPay and IsBankAccount, so a changed text must
        /// be changed in all three places.
        /// </summary>
        public List<string> PaymentMethods { get; } = new List<string> { "Bank account", "BPAY" };

        public ValidatableObject<string> SelectedPaymentMethod { get; } = new ValidatableObject<string>();

        public bool IsBPay => SelectedPaymentMethod.Value == "BPAY";

        public bool IsBankAccount => SelectedPaymentMethod.Value == "Bank account";

        public string PaymentDetailsFooterText => CMS.GetValue(Section, nameof(RentalText.PaymentDetailsFooterText));

        public string ContinueButtonText => CMS.GetValue(Section, nameof(RentalText.ContinueButtonText));

        public PaymentsSectionViewModel()
        {
            // Both flags are computed from the selection, so each change raises both notifications
            // so the view swaps the field groups.
            SelectedPaymentMethod.OnValueChanged = () => { OnPropertyChanged(nameof(IsBPay)); OnPropertyChanged(nameof(IsBankAccount)); };
            SelectedPaymentMethod.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please choose how the payments are made." });
            AccountName.Validations.Add(new ValidAccountNameRule<string> { ValidationMessage = "Please enter the account's name." });
            BankBSB.Validations.Add(new ValidBSBRule<string> { ValidationMessage = "The BSB is not valid." });
            BankAccountNumber.Validations.Add(new ValidAccountNumberRule<string> { ValidationMessage = "The account number is not valid." });
            BillerCode.Validations.Add(new IsWholeNumberRule<string> { ValidationMessage = "The biller code is not valid." });
            BillerName.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please enter the biller's name." });
            BillerReferenceNumber.Validations.Add(new LengthRangeRule<string> { MinLength = 2, MaxLength = 20, ValidationMessage = "The reference number is 2 to 20 characters." });
        }

        /// <summary>
        /// If no method is chosen, the &amp;&amp; stops and no detail field is checked. Otherwise
        /// only the chosen method's fields are validated. Any value other than "BPAY" takes the
        /// bank account branch.
        /// </summary>
        public override bool Validate() => SelectedPaymentMethod.Validate()
            && (IsBPay ? All(BillerCode.Validate, BillerName.Validate, BillerReferenceNumber.Validate) : All(AccountName.Validate, BankBSB.Validate, BankAccountNumber.Validate));

        /// <summary>
        /// Trim is called on each of the chosen method's values, so each must be non-null. The
        /// other method's fields are sent as null, and DateRecieved is the device's local date.
        /// </summary>
        public PaymentItem ToPayment(int employeeId, int benefitCategoryId, decimal amount) => new PaymentItem
        {
            EmployeeID = employeeId,
            BenefitCategoryID = benefitCategoryId,
            DateRecieved = DateTime.Today,
            TotalPayments = amount,
            PaymentTypeID = (int)(IsBPay ? PaymentMethod.BPay : PaymentMethod.FundsTransfer),
            AccountName = IsBPay ? null : AccountName.Value.Trim(),
            BankBSB = IsBPay ? null : BankBSB.Value.Trim(),
            BankAccountNumber = IsBPay ? null : BankAccountNumber.Value.Trim(),
            BillerCode = IsBPay ? BillerCode.Value.Trim() : null,
            BillerName = IsBPay ? BillerName.Value.Trim() : null,
            BillerReferenceNumber = IsBPay ? BillerReferenceNumber.Value.Trim() : null,
        };
    }

    /// <summary>An attached document's tile (or the tile that adds one: Id "Add").</summary>
    public class SupportingMediaImage
    {
        /// <summary>
        /// For a photo, Id is its file name, which ToSubstantiationItems sends as FileName.
        /// </summary>
        public string Id { get; set; }

        public ImageSource ImageSource { get; set; }

        public ICommand TappedCommand { get; set; }

        public string Path { get; set; }
    }

    /// <summary>The documents: photos taken or chosen from the library, through the app's media picker.</summary>
    public class DocumentationSectionViewModel : BaseRentalPaymentSectionModel
    {
        /// <summary>
        /// The picker is looked up through DependencyService on each use.
        /// </summary>
        static IMediaPicker Picker => DependencyService.Get<IMediaPicker>();

        public DocumentationSectionViewModel()
        {
            // The list starts with the "Add" tile. AddAttachment inserts photos at Count - 1,
            // which keeps that tile last.
            SupportingMediaImages.Value = new ObservableCollection<SupportingMediaImage> { new SupportingMediaImage { Id = "Add", ImageSource = "addphoto.png", TappedCommand = AddAttachmentCommand } };
            // Only tiles with a Path count, so the "Add" tile alone does not pass.
            SupportingMediaImages.Validations.Add(new HasDocumentRule { ValidationMessage = "Please attach a document." });
        }

        public List<string> DocumentationRequirements => Points(RentalText.DocumentationRequirementPointFieldName);

        public ValidatableObject<ObservableCollection<SupportingMediaImage>> SupportingMediaImages { get; } = new ValidatableObject<ObservableCollection<SupportingMediaImage>>();

        public object LastTappedItem { get; set; }

        /// <summary>
        /// The handler acts only when the tapped tile passed in is "Add". The attachment task is
        /// started without being awaited.
        /// </summary>
        public ICommand AddAttachmentCommand => new Command<SupportingMediaImage>(item => { if (item?.Id == "Add") AddAttachment().RunForget(); });

        public override bool Validate()
        {
            // Only the first error is shown, in an alert titled with the step's name.
            var valid = SupportingMediaImages.Validate();
            if (!valid)
                App.DisplayAlert(StepName, SupportingMediaImages.Errors.First(), Resources.AppText.CommonText.OKText);
            return valid;
        }

        async Task AddAttachment()
        {
            // The action sheet returns the text of the button pressed. That text is compared with
            // the same CMS texts, so Cancel or a dismissal returns early.
            var choice = await App.MainPage.DisplayActionSheet(null, Resources.AppText.CommonText.CancelText, null, CMS.GetValue(Section, nameof(RentalText.TakePhotoText)), CMS.GetValue(Section, nameof(RentalText.ChooseFromLibraryText)));
            var camera = choice == CMS.GetValue(Section, nameof(RentalText.TakePhotoText));
            if (!camera && choice != CMS.GetValue(Section, nameof(RentalText.ChooseFromLibraryText)))
                return;
            // A new GUID in "N" format (32 hex digits, no hyphens) gives each photo its own file
            // name.
            var options = new CameraMediaStorageOptions { Directory = Constants.ImageOptions.Directory, Name = $"document{Guid.NewGuid():N}.jpg", DefaultCamera = CameraDevice.Rear };
            try
            {
                var file = camera ? await Picker.TakePhotoAsync(options) : await Picker.SelectPhotoAsync(options);
                // A null file (nothing taken or chosen) adds no tile.
                if (file != null)
                    SupportingMediaImages.Value.Insert(SupportingMediaImages.Value.Count - 1, new SupportingMediaImage { Id = Path.GetFileName(file.Path), Path = file.Path, ImageSource = ImageSource.FromFile(file.Path) });
            }
            catch (Exception ex)
            {
                // A failure is only logged. The list stays as it was, and the user sees no
                // message.
                App.LogError(ex, "AddAttachment");
            }
        }

        /// <summary>
        /// The "Add" tile has no Path and is skipped. Each photo file is read whole into memory and
        /// sent as Base64.
        /// </summary>
        public List<SubstantiationItem> ToSubstantiationItems() => SupportingMediaImages.Value.Where(i => i.Path != null)
            .Select(i => new SubstantiationItem { FileName = i.Id, FileData = Convert.ToBase64String(File.ReadAllBytes(i.Path)) }).ToList();

        class HasDocumentRule : IValidationRule<ObservableCollection<SupportingMediaImage>>
        {
            public string ValidationMessage { get; set; }

            public bool Check(ObservableCollection<SupportingMediaImage> value) => value.Any(i => i.Path != null);
        }
    }

    /// <summary>The declaration (shown on the info page) and the user's acceptance of it.</summary>
    public class SubmitSectionViewModel : BaseRentalPaymentSectionModel
    {
        public ValidatableObject<bool> ConfirmedAcceptance { get; } = new ValidatableObject<bool>();

        public ICommand ViewDeclarationCommand { get; set; }

        /// <summary>The application goes once the declaration is accepted (the submit button follows).</summary>
        public override bool CanContinue => ConfirmedAcceptance.Value;

        public SubmitSectionViewModel()
        {
            // NextStageCommand is asked to re-evaluate CanExecute each time the acceptance box
            // changes. A plain ICommand that is not a Command gets no refresh.
            ConfirmedAcceptance.OnValueChanged = () => (NextStageCommand as Command)?.ChangeCanExecute();
        }
    }
}
