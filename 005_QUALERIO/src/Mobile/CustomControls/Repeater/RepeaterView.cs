using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace XamarinForms.Plugin.Repeater
{
    /// <summary>
    /// A stack of views, one per item of ItemsSource, built from ItemTemplate (a DataTemplateSelector picks per item; a
    /// template whose root is a ViewCell gives the cell's view). Rebuilt when the source or template changes, or when an
    /// observable source changes.
    /// </summary>
    public class RepeaterView : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RepeaterView),
            propertyChanged: (b, o, n) => ((RepeaterView)b).SourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RepeaterView),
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

        void SourceChanged(INotifyCollectionChanged oldSource, INotifyCollectionChanged newSource)
        {
            if (oldSource != null)
                oldSource.CollectionChanged -= OnCollectionChanged;
            if (newSource != null)
                newSource.CollectionChanged += OnCollectionChanged;
            Populate();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Populate();

        void Populate()
        {
            Children.Clear();
            if (ItemsSource == null || ItemTemplate == null)
                return;
            foreach (var item in ItemsSource)
            {
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                var content = template?.CreateContent();
                var view = content as View ?? (content as ViewCell)?.View;
                if (view == null)
                    continue;
                view.BindingContext = item;
                Children.Add(view);
            }
        }
    }
}
