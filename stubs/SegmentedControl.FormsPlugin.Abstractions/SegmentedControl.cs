// Stand-in for SegmentedControl.FormsPlugin's SegmentedControl: a row of options, one selected; selecting raises ValueChanged.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace SegmentedControl.FormsPlugin.Abstractions
{
    /// <summary>
    /// Draws no segments, so no tap changes SelectedSegment here. Only code or a binding that sets
    /// it raises ValueChanged, whereas the plugin's native control also changes it on the user's
    /// tap.
    /// </summary>
    public class SegmentedControl : View
    {
        public static readonly BindableProperty SelectedSegmentProperty = BindableProperty.Create(
            nameof(SelectedSegment), typeof(int), typeof(SegmentedControl), 0, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) =>
                ((SegmentedControl)bindable).ValueChanged?.Invoke(bindable, new SegmentSelectEventArgs((int)newValue)));

        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(
            nameof(TintColor), typeof(Color), typeof(SegmentedControl), Color.Default);

        public IList<SegmentedControlOption> Children { get; } = new List<SegmentedControlOption>();

        public int SelectedSegment
        {
            get => (int)GetValue(SelectedSegmentProperty);
            set => SetValue(SelectedSegmentProperty, value);
        }

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }

        public event EventHandler<SegmentSelectEventArgs> ValueChanged;
    }

    public class SegmentedControlOption : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(SegmentedControlOption), null);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }

    public class SegmentSelectEventArgs : EventArgs
    {
        public SegmentSelectEventArgs(int newValue)
        {
            NewValue = newValue;
        }

        public int NewValue { get; }
    }
}
