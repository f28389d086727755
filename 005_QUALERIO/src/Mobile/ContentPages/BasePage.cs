using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using QUALERIO.Mobile.ViewModels;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>
    /// Base of the pages bound to a view model: creates it, makes it the binding context, takes its Title as the page's,
    /// calls its Init once and its OnAppearing each time the page appears.
    /// </summary>
    public class BasePage<TViewModel> : ContentPage, IBasePage where TViewModel : BaseViewModel, new()
    {
        public static readonly BindableProperty UseIosSafeAreaInsetsProperty = BindableProperty.Create(
            nameof(UseIosSafeAreaInsets), typeof(bool), typeof(BasePage<TViewModel>), true,
            propertyChanged: (b, o, n) => ((BasePage<TViewModel>)b).On<iOS>().SetUseSafeArea((bool)n));

        protected Func<string, bool> ModalCloseAction { get; private set; }

        public BasePage()
        {
            ViewModel = new TViewModel();
            BindingContext = ViewModel;
            this.SetBinding(TitleProperty, nameof(BaseViewModel.Title));
            ViewModel.Init();
        }

        public TViewModel ViewModel { get; }

        /// <summary>Whether the page keeps out of the iPhone's safe-area insets (no effect on Android).</summary>
        public bool UseIosSafeAreaInsets
        {
            get => (bool)GetValue(UseIosSafeAreaInsetsProperty);
            set => SetValue(UseIosSafeAreaInsetsProperty, value);
        }

        /// <summary>Corner radius of a bottom sheet's top bar.</summary>
        public float BottomSheetTopBarCorner => 16;

        public string PageName => GetType().Name;

        /// <summary>Parameters from the page that navigates here; a page that takes some overrides this.</summary>
        public virtual void NavigationParams<TNavParams>(TNavParams navParams)
        {
        }

        public void SetModelCloseAction(Func<string, bool> action)
        {
            ModalCloseAction = action;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.OnAppearing();
        }
    }
}
