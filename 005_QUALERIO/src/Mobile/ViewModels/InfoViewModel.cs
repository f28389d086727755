namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// An information page (InfoContentPage): the title and text of the page PageManager was asked for, from the
    /// content's "Info" section ({page}Title, {page}Text).
    /// </summary>
    public partial class InfoViewModel : BaseViewModel
    {
        public enum InfoPage
        {
            ManagePriorityOfFunds
        }

        public string InfoText { get; set; }

        public override void Init()
        {
            base.Init();
            var page = App.Page.InfoPage;
            Title = CMS.GetValue("Info", $"{page}Title");
            InfoText = CMS.GetValue("Info", $"{page}Text");
        }
    }
}
