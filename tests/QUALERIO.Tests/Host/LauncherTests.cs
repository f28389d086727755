using System;
using System.IO;
using Android.OS;
using AndroidHost;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.Validations;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace QUALERIO.Tests.Host
{
    // No page of 005 compiles yet (BasePage, BaseViewModel and App are missing), so the page here is built from the
    // 005 pieces that do: a BackspaceEntry bound to a ValidatableObject, and a button on its TriggerValidationCommand.
    public class LauncherTests : IDisposable
    {
        sealed class Required : IValidationRule<string>
        {
            public string ValidationMessage { get; set; } = "Account nickname cannot be blank";

            public bool Check(string value) => !string.IsNullOrWhiteSpace(value);
        }

        public class NicknameActivity : FormsAppCompatActivity
        {
            internal static ValidatableObject<string> Nickname;

            protected override void OnCreate(Bundle bundle)
            {
                base.OnCreate(bundle);
                Forms.Init(this, bundle);
                Nickname = new ValidatableObject<string>();
                Nickname.Validations.Add(new Required());
                var entry = new BackspaceEntry { Placeholder = "Nickname" };
                entry.SetBinding(Entry.TextProperty, nameof(ValidatableObject<string>.Value), BindingMode.TwoWay);
                var check = new Button { Text = "Save" };
                check.SetBinding(Button.CommandProperty, nameof(ValidatableObject<string>.TriggerValidationCommand));
                var error = new Label();
                error.SetBinding(Label.TextProperty, "Errors[0]");
                var page = new ContentPage { Title = "Edit account", BindingContext = Nickname, Content = new StackLayout { Children = { entry, check, error } } };
                LoadApplication(new Application { MainPage = new NavigationPage(page) });
            }
        }

        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-host-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void TypedNicknameAndTapReachTheFieldsValidation()
        {
            using (var device = AndroidDevice.Start(_data))
            {
                device.Launch(typeof(NicknameActivity));
                var screen = device.Render();
                Assert.Contains("== Edit account ==", screen);
                Assert.Contains("entry \"\" (Nickname)", screen);
                Assert.Contains("[Save]", screen);

                device.Tap("Save");
                Assert.Contains("Account nickname cannot be blank", device.Render());
                Assert.False(NicknameActivity.Nickname.IsValid);

                device.Type("Nickname", "Holiday card");
                device.Tap("Save");
                Assert.Equal("Holiday card", NicknameActivity.Nickname.Value);
                Assert.True(NicknameActivity.Nickname.IsValid);
                Assert.DoesNotContain("cannot be blank", device.Render());
            }
        }
    }
}
