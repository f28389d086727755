using System.Collections.Generic;
using System.Linq;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// An instructions page (InstructionsContentPage): the title and numbered steps of the page PageManager was asked
    /// for, from the content's "Instructions" section ({page}Title, and {page}Steps with one step a line).
    /// </summary>
    public partial class InstructionsViewModel : BaseViewModel
    {
        public enum InstructionsPage
        {
            ChangeCardPIN
        }

        public List<string> Steps { get; set; }

        public override void Init()
        {
            base.Init();
            var page = App.Page.InstructionsPage;
            Title = CMS.GetValue("Instructions", $"{page}Title");
            Steps = CMS.GetValue("Instructions", $"{page}Steps").Split('\n').Select(s => s.Trim()).Where(s => s.Length > 0)
                .Select((step, i) => $"{i + 1}. {step}").ToList();
        }
    }
}
