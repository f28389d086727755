namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>The address WebUriContentPage shows.</summary>
    public class WebUriViewModel : QUALERIONewContentViewModel
    {
        public string Uri { get; set; }
    }
}
