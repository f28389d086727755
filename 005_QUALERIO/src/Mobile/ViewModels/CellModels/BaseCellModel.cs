using System.Windows.Input;
using QUALERIO.Mobile.Helpers;

namespace QUALERIO.Mobile.ViewModels.CellModels
{
    /// <summary>Base of the models of list rows: the row's text and what a tap on it runs (with the model as parameter).</summary>
    public class BaseCellModel : ObservableObject
    {
        public string Text { get; set; }

        public ICommand TappedCommand { get; set; }

        public bool IsEnabled { get; set; } = true;

        /// <summary>The last row of its list (it shows no separator below it).</summary>
        public bool IsLastItem { get; set; }
    }
}
