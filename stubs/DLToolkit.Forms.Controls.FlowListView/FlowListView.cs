// Stand-in for DLToolkit's FlowListView: a ListView whose rows each show FlowColumnCount items of FlowItemsSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace DLToolkit.Forms.Controls
{
    /// <summary>
    /// Turns FlowItemsSource into ListView rows of up to FlowColumnCount items (at least one) and
    /// rebuilds every row list whenever the source, its collection, the column count or the
    /// template changes. Each row cell lays its items out in equal star columns built from
    /// FlowColumnTemplate, resolving a DataTemplateSelector per item. A tap stores the item in
    /// FlowLastTappedItem and then runs FlowItemTappedCommand if CanExecute allows.
    /// FlowItemAppearing reports each item of an appearing row with its index in the flat source.
    /// </summary>
    public class FlowListView : ListView
    {
        public static readonly BindableProperty FlowColumnCountProperty = BindableProperty.Create(
            nameof(FlowColumnCount), typeof(int), typeof(FlowListView), 1,
            propertyChanged: (bindable, oldValue, newValue) => ((FlowListView)bindable).BuildRows());

        public static readonly BindableProperty FlowColumnTemplateProperty = BindableProperty.Create(
            nameof(FlowColumnTemplate), typeof(DataTemplate), typeof(FlowListView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((FlowListView)bindable).BuildRows());

        public static readonly BindableProperty FlowItemsSourceProperty = BindableProperty.Create(
            nameof(FlowItemsSource), typeof(IList), typeof(FlowListView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((FlowListView)bindable).OnFlowItemsSourceChanged((IList)oldValue, (IList)newValue));

        public static readonly BindableProperty FlowItemTappedCommandProperty = BindableProperty.Create(
            nameof(FlowItemTappedCommand), typeof(ICommand), typeof(FlowListView), null);

        public static readonly BindableProperty FlowLastTappedItemProperty = BindableProperty.Create(
            nameof(FlowLastTappedItem), typeof(object), typeof(FlowListView), null, BindingMode.TwoWay);

        public FlowListView()
        {
            ItemTemplate = new DataTemplate(() => new FlowRowCell(this));
            ItemAppearing += (sender, e) =>
            {
                var row = e.Item as IList<object>;
                if (row == null)
                    return;
                var first = e.ItemIndex * FlowColumnCount;
                for (var i = 0; i < row.Count; i++)
                    FlowItemAppearing?.Invoke(this, new ItemVisibilityEventArgs(row[i], first + i));
            };
        }

        public event EventHandler<ItemVisibilityEventArgs> FlowItemAppearing;

        public int FlowColumnCount
        {
            get => (int)GetValue(FlowColumnCountProperty);
            set => SetValue(FlowColumnCountProperty, value);
        }

        public DataTemplate FlowColumnTemplate
        {
            get => (DataTemplate)GetValue(FlowColumnTemplateProperty);
            set => SetValue(FlowColumnTemplateProperty, value);
        }

        public IList FlowItemsSource
        {
            get => (IList)GetValue(FlowItemsSourceProperty);
            set => SetValue(FlowItemsSourceProperty, value);
        }

        public ICommand FlowItemTappedCommand
        {
            get => (ICommand)GetValue(FlowItemTappedCommandProperty);
            set => SetValue(FlowItemTappedCommandProperty, value);
        }

        public object FlowLastTappedItem
        {
            get => GetValue(FlowLastTappedItemProperty);
            set => SetValue(FlowLastTappedItemProperty, value);
        }

        void OnFlowItemsSourceChanged(IList oldValue, IList newValue)
        {
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnFlowItemsCollectionChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnFlowItemsCollectionChanged;
            BuildRows();
        }

        void OnFlowItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => BuildRows();

        // The ListView's items are the rows: lists of up to FlowColumnCount items, in FlowItemsSource order.
        void BuildRows()
        {
            var items = FlowItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var columns = Math.Max(1, FlowColumnCount);
            var rows = new List<IList<object>>();
            for (var i = 0; i < items.Count; i += columns)
                rows.Add(items.Skip(i).Take(columns).ToList());
            ItemsSource = rows;
        }

        internal void OnItemTapped(object item)
        {
            FlowLastTappedItem = item;
            var command = FlowItemTappedCommand;
            if (command != null && command.CanExecute(item))
                command.Execute(item);
        }

        // One row: a grid of FlowColumnCount equal columns, each item's view made from FlowColumnTemplate.
        sealed class FlowRowCell : ViewCell
        {
            readonly FlowListView _owner;

            public FlowRowCell(FlowListView owner)
            {
                _owner = owner;
            }

            protected override void OnBindingContextChanged()
            {
                base.OnBindingContextChanged();
                var row = BindingContext as IList<object>;
                var grid = new Grid { ColumnSpacing = 0 };
                for (var c = 0; c < Math.Max(1, _owner.FlowColumnCount); c++)
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                for (var c = 0; row != null && c < row.Count; c++)
                {
                    var item = row[c];
                    var view = CreateItemView(item);
                    if (view == null)
                        continue;
                    view.BindingContext = item;
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (sender, e) => _owner.OnItemTapped(item);
                    view.GestureRecognizers.Add(tap);
                    grid.Children.Add(view, c, 0);
                }
                View = grid;
            }

            View CreateItemView(object item)
            {
                var template = _owner.FlowColumnTemplate;
                if (template is DataTemplateSelector selector)
                    template = selector.SelectTemplate(item, _owner);
                var content = template?.CreateContent();
                return content is ViewCell cell ? cell.View : content as View;
            }
        }
    }
}
