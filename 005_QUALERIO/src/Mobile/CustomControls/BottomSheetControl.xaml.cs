/*
 * Shows content in a sheet that slides up and down over a fading backdrop. Once the binding
 * context is set, the content starts hidden SheetHeight plus 60 below its place. OpenSheet fades
 * the backdrop in and slides Sheet to openPosition. CloseSheet fades the backdrop out and pushes
 * the pan container's content back down. A pan drags the content downward and, on release, opens
 * or closes it depending on how far it moved.
 */
using System;
using System.Threading.Tasks;
using QUALERIO.Mobile.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BottomSheetControl : ContentView
    {
        /// <summary>
        /// Holds the last TotalY seen while a pan runs, so the Completed branch can decide between
        /// opening and closing.
        /// </summary>
        private double currentPosition;


        public static BindableProperty SheetHeightProperty = BindableProperty.Create(nameof(SheetHeight), typeof(double),
            typeof(BottomSheetControl), default(double), BindingMode.TwoWay);

        public static BindableProperty SheetContentProperty = BindableProperty.Create(nameof(SheetContent), typeof(View),
            typeof(BottomSheetControl), default(View), BindingMode.TwoWay);

        private uint duration = 250;
        private double openPosition;


        public BottomSheetControl()
        {
            // Resting vertical offset of the open sheet: 20 on Android, 60 on other platforms.
            openPosition = DeviceInfo.Platform == DevicePlatform.Android ? 20 : 60;
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            try
            {
                base.OnBindingContextChanged();
                // Uses the same offset that CloseSheet animates to, so the sheet begins in its
                // closed position.
                PanContainerRef.Content.TranslationY = SheetHeight + 60;
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug, false);
            }
        }

        public double SheetHeight
        {
            get => (double)GetValue(SheetHeightProperty);
            set
            {
                // Skips SetValue and the change notification when the value is unchanged.
                if (SheetHeight != value)
                {
                    SetValue(SheetHeightProperty, value);
                    OnPropertyChanged();
                }
            }
        }

        public View SheetContent
        {
            get => (View)GetValue(SheetContentProperty);
            set
            {
                if (!Equals(SheetContent, value))
                {
                    SetValue(SheetContentProperty, value);
                    OnPropertyChanged();
                }
            }
        }

        public async void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            try
            {
                if (e.StatusType == GestureStatus.Running)
                {
                    currentPosition = e.TotalY;

                    // Only downward drags move the content, measured from openPosition. Upward
                    // drags are still recorded but leave the content where it is.
                    if (e.TotalY > 0)
                        PanContainerRef.Content.TranslationY = openPosition + e.TotalY;
                }
                if (e.StatusType == GestureStatus.Completed)
                {
                    // Uses a quarter of the sheet height as the threshold. With SheetHeight 400 it
                    // is 100, so a release after 80 reopens and one after 120 closes. Upward drags
                    // are negative and always reopen.
                    var percentage = SheetHeight * .25;

                    if (currentPosition < percentage) await OpenSheet();
                    else await CloseSheet();
                }
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug, false);
            }

        }

        public async Task OpenSheet()
        {
            try
            {
                // Runs both animations together for duration milliseconds. Input is enabled only
                // after both finish.
                await Task.WhenAll(Backdrop.FadeTo(.96, duration), Sheet.TranslateTo(0, openPosition, duration, Easing.SinIn));

                BottomSheetRef.InputTransparent = Backdrop.InputTransparent = false;
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug, false);
            }
        }

        public async Task CloseSheet()
        {
            try
            {
                await Task.WhenAll(Backdrop.FadeTo(0, duration), PanContainerRef.Content.TranslateTo(0, SheetHeight + 60, duration, Easing.SinIn));

                // Making both parts input transparent lets touches reach whatever lies beneath the
                // closed sheet.
                BottomSheetRef.InputTransparent = Backdrop.InputTransparent = true;
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug, false);
            }
        }

        /// <summary>
        /// Any tap wired to this handler closes the sheet.
        /// </summary>
        private async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try
            {
                await CloseSheet();
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug, false);
            }

        }
    }
}
