/*
 * Shows the chosen benefit group's categories as a tappable list under a title. The list's items
 * and height come from CategoryViewModel bindings. A tap hands the item to the app to open that
 * subcategory. Init must run before DoPageLayout, which reads viewModel.
 */
using Xamarin.Essentials;
using Xamarin.Forms;

using QUALERIO.Mobile.Entities;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile
{
    public class CategoryContentPage : QUALERIOContentPage
    {
        private CategoryViewModel viewModel;

        public override bool HasBottomNav => true;
        public override double BottomNavHeight => Constants.OnlineLinkHeight;

        public override void Init()
        {
            BindingContext = viewModel = new CategoryViewModel();
        }

        public override bool AndroidBackButton()
        {
            // Pops this page and returns true to report the back press as handled.
            app.PopPage();
            return true;
        }

        static void OnCategorySelected(object sender, ItemTappedEventArgs e)
        {
            // Taps are ignored while the user has no current package; the cast relies on the list
            // holding BenefitGroupItem rows, as Categories does.
            if (e.Item != null && app.User.CurrentPackage != null)
            {
                 app.SelectSubCategory((BenefitGroupItem)e.Item);
            }
        }

        public override void DoPageLayout()
        {
            var layout = BeginLayout();

            layout.AddTitle(viewModel.Title, 20);

            var categoryList = new ListView()
            {
                RowHeight = Constants.CategoryRowHeight
            };
            categoryList.ItemTapped += OnCategorySelected;
            // These paths resolve against the CategoryViewModel set as BindingContext in Init.
            categoryList.SetBinding(ListView.ItemsSourceProperty, "Categories");
            categoryList.SetBinding(VisualElement.HeightRequestProperty, "CategoriesHeight");
            categoryList.ItemTemplate = new DataTemplate(() =>
            {
                StackLayout row = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(0,0,0,0),
                    Spacing = 15
                };

                row.Children.Add(ContentLayout.BenefitIcon());
                row.Children.Add(ContentLayout.BenefitText("Name")); 
                row.Children.Add(ContentLayout.BenefitArrow());

                return new ViewCell
                {
                    View = row
                };
            });

            // The height must be known before the list is placed: with a row height of 50 and a
            // page 300 high, 6 rows give min(300, 235) = 235, where 65 is also the list's top
            // offset below.
            viewModel.CalculateViewLayout(PageLayout.Bounds.Height);
            layout.Add(categoryList, 0, 65, layout.XP(1, 0), viewModel.CategoriesHeight);

            EndLayout(layout);
        }
    }
}
