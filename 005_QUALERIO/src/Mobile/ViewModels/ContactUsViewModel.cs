using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Validations;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using RexxServices = QUALERIO.RexxOnline.Mobile.Services;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// Contact us (ContactUsContentPage): call the support team, or send them a question (a reason from the content's
    /// list and comments) with the user's name and email, through RequestService.SubmitRequest. The page hears the
    /// outcome as the "SubmitSuccess" or "SubmitFailure" message.
    /// </summary>
    public class ContactUsViewModel : BaseViewModel
    {
        const string Section = "Support";
        const int MaxComments = 300;

        public string ContactUsLabel => "CALL US";

        public string ContactUsText => $"Call {CMS.GetValue(Section, "PhoneNumber")}";

        public string ContactUsFooter => CMS.GetValue(Section, "ContactUsFooter");

        public string SubmitAQuestionLabel => "SUBMIT A QUESTION";

        public string NameLabel => "Name";

        public string NamePlaceholder => "Your name";

        public string EmailLabel => "Email";

        public string EmailPlaceholder => "Your email address";

        public string ReasonLabel => Resources.AppText.Support.ReasonLabel;

        public string CommentsLabel => "Comments";

        public string SubmitButtonText => Resources.AppText.CommonText.SubmitText;

        public string Name { get; set; }

        public string Email { get; set; }

        public bool IsValidEmail { get; set; } = true;

        public List<string> ReasonsList { get; set; }

        public string Reason { get; set; }

        public string Comments { get; set; }

        public string CharactersRemainingText => $"{MaxComments - (Comments?.Length ?? 0)} characters remaining";

        public ICommand CallCommand => new Command(() => SupportMenuViewModel.Call(CMS.GetValue(Section, "PhoneNumber")));

        public ICommand SubmitCommand => new Command(async () => await Submit());

        public override void Init()
        {
            base.Init();
            Title = "Contact us";
            var employee = App.User?.Employee;
            Name = $"{employee?.FirstName} {employee?.LastName}".Trim();
            Email = employee?.HomeEmailAddress;
            IsValidEmail = EmailIsValid();
            ReasonsList = (Resources.AppText.Support.ReasonsList ?? "").Split('|').Select(r => r.Trim()).Where(r => r.Length > 0).ToList();
            Reason = ReasonsList.FirstOrDefault();
        }

        /// <summary>The page's parameter is the reason to ask about (e.g. a lost or stolen card), added to the list if it isn't in it.</summary>
        public void SetParams(string reason)
        {
            if (!ReasonsList.Contains(reason))
                ReasonsList = ReasonsList.Concat(new[] { reason }).ToList();
            Reason = reason;
        }

        bool EmailIsValid() => new ValidEmailAddressRule<string>().Check(Email);

        /// <summary>A question without a name or a valid email is not sent; one the back end does not take is a failure too.</summary>
        async Task Submit()
        {
            IsValidEmail = EmailIsValid();
            if (string.IsNullOrWhiteSpace(Name) || !IsValidEmail || string.IsNullOrEmpty(Reason))
            {
                MessagingCenter.Send(this, "SubmitFailure");
                return;
            }
            IsBusy = true;
            try
            {
                var request = new RequestSubmit
                {
                    PackageSource = (App.CurrentPackage ?? App.User.Employee?.Packages?.FirstOrDefault())?.SourceType ?? SystemType.NotSet,
                    Reason = Reason,
                    UserComments = Comments
                };
                var service = ApiConfig.CreateChannel<RexxServices.RequestService>("RequestService");
                var result = await Task.Factory.FromAsync(
                    (callback, state) => service.BeginSubmitRequest(App.User.Account, request, callback, state),
                    service.EndSubmitRequest, null);
                IsBusy = false;
                MessagingCenter.Send(this, result != null && result.Result != SubmitResult.NotSubmitted ? "SubmitSuccess" : "SubmitFailure");
            }
            catch (Exception ex)
            {
                IsBusy = false;
                App.LogError(ex, "SubmitRequest");
                MessagingCenter.Send(this, "SubmitFailure");
            }
        }
    }
}
