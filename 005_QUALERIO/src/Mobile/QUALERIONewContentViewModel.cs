using QUALERIO.Mobile.ViewModels;

namespace QUALERIO.Mobile
{
    /// <summary>Base of the view models of the pages built in code on QUALERIONewContentPage.</summary>
    public class QUALERIONewContentViewModel : BaseViewModel
    {
    }
}
