using System;
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>
    /// Content view the sets its content and id
    /// </summary>
    public class AutomatableContentView : ContentView
    {
        #region Bindable Properties

        /// <summary>
        /// Automation Id bindable property
        /// </summary>
        public static readonly BindableProperty AutomationIdProperty =
            BindableProperty.Create("AutomationId", typeof(string), typeof(AutomatableContentView), null, BindingMode.OneWay, null, AutomationIdPropertyChanged);
        
        /// <summary>
        /// Gets or sets the automation id; effectively the same thing as the test id
        /// </summary>
        /// <value>The automation id.</value>
        public string AutomationId
        {
            get => (string)GetValue(AutomationIdProperty);
            set
            {
                // Equal values return early, so the same id written back by the changed callback
                // is not set again.
                if (AutomationId == value || string.Equals(AutomationId, value, StringComparison.Ordinal))
                    return;

                SetValue(AutomationIdProperty, value);
                OnPropertyChanged("AutomationId");
            }
        }
        
        /// <summary>
        /// Handles the AutomationId property changed event
        /// </summary>
        private static void AutomationIdPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var customControl = (AutomatableContentView)bindable;
            // Content must be set before the id changes, or this throws. Writing back to
            // AutomationId returns early because the value already matches.
            customControl.AutomationId = customControl.Content.AutomationId = (string)newValue;
        }

        #endregion
    }
}
