// Stand-in for Forms' Android Platform: the part of the renderers that the app feels without a device. It shows pages
// (Appearing/Disappearing, IsPlatformEnabled, their size), holds the dialog the app asked for, handles the back key and opened links.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public sealed class Platform
    {
        List<Page> _shown = new List<Page>();
        readonly List<Popup> _popups = new List<Popup>();
        readonly List<Uri> _openedUris = new List<Uri>();
        readonly ConditionalWeakTable<DatePicker, object> _datePickers = new ConditionalWeakTable<DatePicker, object>();

        internal Platform(FormsAppCompatActivity activity, Application application)
        {
            Activity = activity;
            Application = application;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (sender, args) => _popups.Add(new Popup(this, args)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (sender, args) => _popups.Add(new Popup(this, args)));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (sender, args) => _popups.Add(new Popup(this, args)));
            application.PropertyChanged += OnApplicationPropertyChanged;
            Looper.MainLooper.Idle += UpdateShownPages;
        }

        /// <summary>The platform of the activity that loaded the application last.</summary>
        public static Platform Current { get; internal set; }

        public FormsAppCompatActivity Activity { get; }

        public Application Application { get; }

        /// <summary>The dialog the app shows (alert, action sheet or prompt), until the user answers it; a later dialog shows over an earlier one.</summary>
        public Popup Popup => _popups.LastOrDefault();

        /// <summary>The pages on screen, from the root (a modal page or MainPage) down to the innermost page shown.</summary>
        public IReadOnlyList<Page> ShownPages => _shown;

        /// <summary>Links the app asked the system to open (Device.OpenUri).</summary>
        public IReadOnlyList<Uri> OpenedUris => _openedUris;

        public bool QuitRequested { get; private set; }

        internal void Detach()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, Page.PromptSignalName);
            Application.PropertyChanged -= OnApplicationPropertyChanged;
            Looper.MainLooper.Idle -= UpdateShownPages;
            // The activity's views leave the window: its pages disappear, as their renderers tell them when detached.
            foreach (var page in Enumerable.Reverse(_shown))
                page.SendDisappearing();
            _shown = new List<Page>();
        }

        void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage))
                UpdateShownPages();
        }

        internal void OpenUri(Uri uri) => _openedUris.Add(uri);

        internal void Quit() => QuitRequested = true;

        internal void ClosePopup(Popup popup)
        {
            _popups.Remove(popup);
        }

        /// <summary>
        /// Works out which pages are on screen now and tells the pages that left and came (Disappearing, then Appearing),
        /// as the page renderers do when they are detached from and attached to the window.
        /// </summary>
        public void UpdateShownPages()
        {
            var now = new List<Page>();
            var root = Application.NavigationProxy.ModalStack.LastOrDefault() ?? Application.MainPage;
            AddShown(root, now);
            var gone = _shown.Where(p => !now.Contains(p)).Reverse().ToList();
            _shown = now;
            ListenForDateFocus(root);
            foreach (var page in gone)
                page.SendDisappearing();
            foreach (var page in now)
            {
                page.IsPlatformEnabled = true;
                // Its renderer gives a page the screen's size when it is first laid out (OnSizeAllocated).
                if (page.Width <= 0)
                    page.Layout(new Rectangle(Point.Zero, Device.Info.ScaledScreenSize));
                page.SendAppearing();
            }
        }

        // The date pickers on screen have renderers: focusing one, shown or hidden, opens its date dialog, as Android's does.
        void ListenForDateFocus(Element element)
        {
            if (element == null)
                return;
            if (element is DatePicker date && !_datePickers.TryGetValue(date, out _))
            {
                _datePickers.Add(date, null);
                ((IVisualElementController)date).FocusChangeRequested += (sender, e) =>
                {
                    if (!e.Focus)
                        return;
                    ((IElementController)date).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
                    _popups.Add(new Popup(this, date));
                    e.Result = true;
                };
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                ListenForDateFocus(child);
        }

        static void AddShown(Page page, List<Page> shown)
        {
            if (page == null)
                return;
            shown.Add(page);
            switch (page)
            {
                case NavigationPage navigation:
                    AddShown(navigation.CurrentPage, shown);
                    break;
                case FlyoutPage flyout: // MasterDetailPage too
                    AddShown(flyout.Flyout, shown);
                    AddShown(flyout.Detail, shown);
                    break;
                case TabbedPage tabbed:
                    AddShown(tabbed.CurrentPage, shown);
                    break;
                case CarouselPage carousel:
                    AddShown(carousel.CurrentPage, shown);
                    break;
            }
        }

        /// <summary>Android's back key: a dialog is cancelled, else the top modal or MainPage handles it, else the top modal is popped.</summary>
        public bool SendBackButtonPressed()
        {
            if (Popup != null)
            {
                Popup.Cancel();
                return true;
            }
            var modals = Application.NavigationProxy.ModalStack;
            var root = modals.LastOrDefault() ?? Application.MainPage;
            if (root == null)
                return false;
            if (root.SendBackButtonPressed())
                return true;
            if (modals.Count > 0)
            {
                Application.MainPage.Navigation.PopModalAsync();
                return true;
            }
            return false;
        }
    }

    public enum PopupKind
    {
        Alert,
        ActionSheet,
        Prompt,
        Date
    }

    /// <summary>A dialog the app asked for; the user answers it by choosing one of its buttons.</summary>
    public sealed class Popup
    {
        readonly Platform _platform;
        readonly Action<string, string> _answer;

        internal Popup(Platform platform, AlertArguments args)
        {
            _platform = platform;
            Kind = PopupKind.Alert;
            Title = args.Title;
            Message = args.Message;
            Buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList();
            _answer = (button, text) => args.SetResult(button != null && button == args.Accept);
        }

        internal Popup(Platform platform, ActionSheetArguments args)
        {
            _platform = platform;
            Kind = PopupKind.ActionSheet;
            Title = args.Title;
            Buttons = (args.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { args.Destruction, args.Cancel }).Where(b => b != null).ToList();
            _answer = (button, text) => args.SetResult(button ?? args.Cancel);
        }

        internal Popup(Platform platform, PromptArguments args)
        {
            _platform = platform;
            Kind = PopupKind.Prompt;
            Title = args.Title;
            Message = args.Message;
            Placeholder = args.Placeholder;
            Text = args.InitialValue;
            Buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList();
            _answer = (button, text) => args.SetResult(button != null && button == args.Accept ? text : null);
        }

        /// <summary>A date picker's dialog: its text is the date chosen (OK sets it on the picker), and either button unfocuses the picker.</summary>
        internal Popup(Platform platform, DatePicker date)
        {
            _platform = platform;
            Kind = PopupKind.Date;
            Title = date.Date.ToString("D", CultureInfo.CurrentCulture);
            Text = date.Date.ToString("d", CultureInfo.CurrentCulture);
            Buttons = new[] { "OK", "Cancel" };
            _answer = (button, text) =>
            {
                if (button == "OK")
                    ((IElementController)date).SetValueFromRenderer(DatePicker.DateProperty, DateTime.Parse(text, CultureInfo.CurrentCulture));
                ((IElementController)date).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            };
        }

        public PopupKind Kind { get; }
        public string Title { get; }
        public string Message { get; }
        public string Placeholder { get; }
        public IReadOnlyList<string> Buttons { get; }

        /// <summary>The prompt's text field.</summary>
        public string Text { get; set; }

        public void Choose(string button)
        {
            _platform.ClosePopup(this);
            _answer(button, Text);
        }

        public void Cancel() => Choose(null);
    }
}
