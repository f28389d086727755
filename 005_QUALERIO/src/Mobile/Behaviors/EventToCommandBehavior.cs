/*
 * Bridges a view's event to a bound ICommand. On attach it stores the view, copies the view's
 * binding context and subscribes by reflection to the event that EventName names. Changing
 * EventName while attached swaps the subscription. Detaching removes both the event handler and
 * the context listener. OnEvent picks the parameter and runs the command only when CanExecute
 * allows it.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Behaviors
{
    /// <summary>
    /// Runs Command when the view raises the event named EventName, with CommandParameter (or, without one, the event's
    /// arguments). The command's binding context is the view's.
    /// </summary>
    public class EventToCommandBehavior : Behavior<View>
    {
        /// <summary>
        /// The change callback only resubscribes while attached; a name set before attachment is
        /// picked up by OnAttachedTo instead.
        /// </summary>
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), null, propertyChanged: OnEventNameChanged);
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        /// <summary>
        /// Non-null only between attach and detach, so Subscribe and OnEventNameChanged treat it as
        /// the "attached" flag.
        /// </summary>
        View _view;
        EventInfo _event;
        Delegate _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        protected override void OnAttachedTo(View view)
        {
            base.OnAttachedTo(view);
            _view = view;
            // The behavior does not take the view's context by itself, so Command and
            // CommandParameter bindings would not resolve without this copy; the listener below
            // keeps it current.
            BindingContext = view.BindingContext;
            view.BindingContextChanged += OnViewBindingContextChanged;
            Subscribe(EventName);
        }

        protected override void OnDetachingFrom(View view)
        {
            Unsubscribe();
            view.BindingContextChanged -= OnViewBindingContextChanged;
            _view = null;
            base.OnDetachingFrom(view);
        }

        void OnViewBindingContextChanged(object sender, EventArgs e) => BindingContext = _view?.BindingContext;

        static void OnEventNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var behavior = (EventToCommandBehavior)bindable;
            if (behavior._view == null)
                return;
            // The old handler must come off before the new one goes on, or both events would keep
            // firing the command.
            behavior.Unsubscribe();
            behavior.Subscribe((string)newValue);
        }

        void Subscribe(string eventName)
        {
            if (string.IsNullOrEmpty(eventName) || _view == null)
                return;
            // A name the view's type lacks throws, for example "ItemTapped" on a Button.
            _event = _view.GetType().GetRuntimeEvent(eventName) ?? throw new ArgumentException($"{_view.GetType().Name} has no event {eventName}");
            var method = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            // Binds OnEvent to the event's own handler type, such as
            // EventHandler<ItemTappedEventArgs>, whose reference-typed arguments fit OnEvent's
            // object parameters.
            _handler = method.CreateDelegate(_event.EventHandlerType, this);
            _event.AddEventHandler(_view, _handler);
        }

        void Unsubscribe()
        {
            // Runs before OnDetachingFrom clears _view, so removal still targets the same view.
            if (_event != null && _handler != null)
                _event.RemoveEventHandler(_view, _handler);
            _event = null;
            _handler = null;
        }

        void OnEvent(object sender, object eventArgs)
        {
            // With no CommandParameter the event's arguments go through; an ItemTapped event would
            // pass its ItemTappedEventArgs.
            var parameter = CommandParameter ?? eventArgs;
            // A null command, or CanExecute returning false, makes the event do nothing.
            if (Command?.CanExecute(parameter) == true)
                Command.Execute(parameter);
        }
    }
}
