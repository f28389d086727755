// XamarinForms.Plugin.Repeater's RepeaterView (a control the app compiled into its own assembly; its source is not in the tree).
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace XamarinForms.Plugin.Repeater
{
    /// <summary>A stack of views made from ItemTemplate (a DataTemplateSelector picks per item), one per item of ItemsSource, each bound to its item.</summary>
    public class RepeaterView : StackLayout
    {
        /// <summary>
        /// Setting a new source moves the change subscription from the old collection to the new
        /// one and rebuilds every child.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(RepeaterView), null,
            propertyChanged: (b, o, n) => ((RepeaterView)b).OnItemsSourceChanged(o as IEnumerable, n as IEnumerable));

        /// <summary>
        /// A new template, or a DataTemplateSelector, rebuilds every child from the current source.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(RepeaterView), null,
            propertyChanged: (b, o, n) => ((RepeaterView)b).Populate());

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            // Unsubscribing from the old collection keeps its later changes from rebuilding this
            // view.
            if (oldSource is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnCollectionChanged;
            if (newSource is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnCollectionChanged;
            Populate();
        }

        /// <summary>
        /// Any change, even a single added item, rebuilds the whole stack.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Populate();

        void Populate()
        {
            Children.Clear();
            // With no source or no template, the stack stays empty after the clear.
            if (ItemsSource == null || ItemTemplate == null)
                return;
            foreach (var item in ItemsSource)
            {
                // A selector picks a template for each item. A null pick skips that item.
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                var content = template?.CreateContent();
                // A ViewCell template contributes its View, and content that is neither a View nor
                // a ViewCell is skipped.
                var view = content as View ?? (content as ViewCell)?.View;
                if (view == null)
                    continue;
                // Each view binds to its own item rather than to the repeater's BindingContext.
                view.BindingContext = item;
                Children.Add(view);
            }
        }
    }
}
