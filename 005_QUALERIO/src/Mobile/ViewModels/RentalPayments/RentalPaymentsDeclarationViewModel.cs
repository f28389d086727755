/*
 * Shows the rental payment application as steps. Init numbers each section by its position, marks
 * the last one, wires its commands and opens the first. NextStage validates the open step, marks
 * it complete, then opens the first unfinished step, or submits once every step is complete.
 * Submit builds one request from the sections, sends it, and shows a success or failure alert with
 * texts from the CMS. It leaves the page only on success. CreateSections, Section and Send are
 * virtual, so a subclass can change the steps, the text section and the request.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Claims;
using QUALERIO.Mobile.DTOs.RentalPayments;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using RentalText = QUALERIO.Mobile.Resources.AppText.RentalPayments;

namespace QUALERIO.Mobile.ViewModels.RentalPayments
{
    /// <summary>
    /// The rental payment application: its steps one after another (only the open one shows its entries), each accepted
    /// by its rules before the next opens; the last sends the application (REST CreateRentalPayment) for the benefit
    /// group the user chose.
    /// </summary>
    public class RentalPaymentsDeclarationViewModel : BaseViewModel
    {
        public ObservableCollection<BaseRentalPaymentSectionModel> PageSections { get; set; }

        /// <summary>
        /// Each read creates a new Command.
        /// </summary>
        public ICommand CancelCommand => new Command(() => App.PopPage());

        /// <summary>The CMS section of the application's texts.</summary>
        protected virtual string Section => RentalText.SectionName;

        /// <summary>
        /// Both ids are 0 when there is no current package or benefit group.
        /// </summary>
        protected int EmployeeId => App.User.CurrentPackage?.EmployeeID ?? 0;

        protected int BenefitCategoryId => App.User.CurrentBenefitGroup?.ID ?? 0;

        public override void Init()
        {
            Title = App.User.CurrentBenefitGroupItem?.Name;
            var sections = CreateSections();
            foreach (var section in sections)
            {
                section.Section = Section;
                // Stage equals the section's index in PageSections, which LoadStage and Open rely
                // on.
                section.Stage = sections.IndexOf(section);
                section.IsLastStep = section.Stage == sections.Count - 1;
                section.LoadStageCommand = new Command<int>(LoadStage);
                // The Next button is enabled only while the section reports CanContinue.
                section.NextStageCommand = new Command(() => NextStage(section), () => section.CanContinue);
            }
            // CreateSections must return at least one section.
            sections[0].IsStepActive = true;
            PageSections = new ObservableCollection<BaseRentalPaymentSectionModel>(sections);
        }

        protected virtual List<BaseRentalPaymentSectionModel> CreateSections() => new List<BaseRentalPaymentSectionModel>
        {
            new EligibilitySectionViewModel { StepName = RentalText.EligibilitySection },
            new RentalDetailsSectionViewModel { StepName = RentalText.RentalDetailsSection },
            new PaymentsSectionViewModel { StepName = RentalText.PaymentDetailsSection },
            new DocumentationSectionViewModel { StepName = RentalText.DocumentationSection },
            new SubmitSectionViewModel { StepName = RentalText.SubmitSection, ViewDeclarationCommand = new Command(() => App.PushPage(AppPage.RENTAL_PAYMENTS_INFO_PAGE)) },
        };

        /// <summary>Back from the profile's address page: the address as it is now.</summary>
        public override void OnAppearing() => PageSections?.OfType<RentalDetailsSectionViewModel>().FirstOrDefault()?.LoadAddress();

        /// <summary>
        /// First throws when no section of type T exists, so Send needs every section type it
        /// reads.
        /// </summary>
        protected T Find<T>() => PageSections.OfType<T>().First();

        /// <summary>A step already done (or the open one) opens again.</summary>
        void LoadStage(int stage)
        {
            var section = PageSections[stage];
            // While submitting, or for a step not yet reached, taps do nothing. A reopened step
            // stays marked complete.
            if (!IsBusy && (section.IsStepComplete || section.IsStepActive))
                Open(stage);
        }

        void NextStage(BaseRentalPaymentSectionModel section)
        {
            if (IsBusy || !section.Validate())
                return;
            section.IsStepComplete = true;
            // Steps are searched in order. For example, with steps 0–2 complete and step 1
            // reopened and accepted, step 3 opens next. Once none is left, the application is
            // sent.
            var next = PageSections.FirstOrDefault(s => !s.IsStepComplete);
            if (next != null)
                Open(next.Stage);
            else
                Submit().RunForget();
        }

        /// <summary>The step's view changes with it (the template selector shows a closed step by its name only).</summary>
        void Open(int stage)
        {
            foreach (var section in PageSections)
                section.IsStepActive = section.Stage == stage;
            // The same sections go into a new collection, so the bound list picks each row's
            // template again.
            PageSections = new ObservableCollection<BaseRentalPaymentSectionModel>(PageSections);
        }

        protected virtual Task<HttpResponseMessage> Send(IClaimsServiceApi api)
        {
            var lease = Find<RentalDetailsSectionViewModel>().ToAgreement(App.User.Employee.PostalAddress, EmployeeId, BenefitCategoryId);
            var documents = Find<DocumentationSectionViewModel>().ToSubstantiationItems();
            // Substantiation is flagged whenever at least one document is attached.
            lease.IsSubstantiationProvided = documents.Count > 0;
            lease.IsDeclarationConfirmed = Find<SubmitSectionViewModel>().ConfirmedAcceptance.Value;
            return api.CreateRentalPayment(new CreateRentalPaymentRequest
            {
                AuthAccount = App.User.Account,
                RentalPayment = new RentalPayment { RentalAgreement = lease, Payment = Find<PaymentsSectionViewModel>().ToPayment(EmployeeId, BenefitCategoryId, lease.ContractAmount), SubstantiationItems = documents }
            });
        }

        async Task Submit()
        {
            IsBusy = true;
            var sent = false;
            try
            {
                var response = await Send(new ApiService<IClaimsServiceApi>().GetApi(Priority.UserInitiated));
                // Counts as sent only when the status is a success and the body says true.
                sent = response.IsSuccessStatusCode && await response.GetResult<bool>();
            }
            catch (Exception ex)
            {
                // The error is logged, and the user then sees the failure alert.
                App.LogError(ex, "Submit");
            }
            // Cleared before the alert, so the steps can be reopened and the application sent
            // again after a failure.
            IsBusy = false;
            await App.DisplayAlert(
                CMS.GetValue(Section, sent ? nameof(RentalText.BenefitSubmittedConfirmationMessageTitle) : nameof(RentalText.BenefitSubmittedFailureConfirmationMessageTitle)),
                CMS.GetValue(Section, sent ? nameof(RentalText.BenefitSubmittedConfirmationMessage) : nameof(RentalText.BenefitSubmittedFailureConfirmationMessage)), Resources.AppText.CommonText.OKText);
            // On failure the page stays open with the entries kept.
            if (sent)
                App.PopPage();
        }
    }
}
