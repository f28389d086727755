using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// Base of the older code-laid-out pages: once the page has its size, DoPageLayout builds a ContentLayout over the
    /// page's area (less the bottom navigation, where there is one) between BeginLayout and EndLayout. The page takes
    /// its view model's Title.
    /// </summary>
    public class QUALERIOContentPage : ContentPage
    {
        protected static App app => Application.Current as App;

        Size _laidOutFor;

        public QUALERIOContentPage()
        {
            this.SetBinding(TitleProperty, "Title");
            Init();
        }

        public ContentLayout PageLayout { get; private set; }

        public virtual bool HasBottomNav => false;

        public virtual double BottomNavHeight => 0;

        public virtual void Init()
        {
        }

        /// <summary>Builds the page's content; called when the page gets (or changes) its size.</summary>
        public virtual void DoPageLayout()
        {
        }

        /// <summary>Android's back key: true when the page handled it.</summary>
        public virtual bool AndroidBackButton() => false;

        protected override bool OnBackButtonPressed() => AndroidBackButton() || base.OnBackButtonPressed();

        public ContentLayout BeginLayout(bool includeBottomNav = true)
        {
            var height = Height - (includeBottomNav && HasBottomNav ? BottomNavHeight : 0);
            return PageLayout = new ContentLayout(0, 0, Width, height);
        }

        public void EndLayout(ContentLayout layout)
        {
            PageLayout = layout;
            Content = layout;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (width <= 0 || height <= 0 || _laidOutFor == new Size(width, height))
                return;
            _laidOutFor = new Size(width, height);
            DoPageLayout();
        }
    }
}
