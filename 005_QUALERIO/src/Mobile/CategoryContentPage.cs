using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The categories of the chosen benefit group; tapping one starts the claim for it.</summary>
    public class CategoryContentPage : ContentPage
    {
        public CategoryContentPage()
        {
            BindingContext = new CategoryViewModel();
            this.SetBinding(TitleProperty, "Title");
            var list = new ListView { RowHeight = (int)Constants.CategoryRowHeight, ItemTemplate = new DataTemplate(typeof(TextCell)) };
            list.ItemTemplate.SetBinding(TextCell.TextProperty, "Name");
            list.SetBinding(ListView.ItemsSourceProperty, "Categories");
            list.ItemTapped += (s, e) =>
            {
                if (e.Item is BenefitGroupItem item && (Application.Current as App)?.User.CurrentPackage != null)
                    ((App)Application.Current).SelectSubCategory(item);
            };
            var title = new Label();
            title.SetBinding(Label.TextProperty, "Title");
            Content = new StackLayout { Padding = 20, Children = { title, list } };
        }
    }
}
