using System.ComponentModel;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// A view model of a form: whether its entries are valid, and whether they changed since they were loaded or saved.
    /// </summary>
    public class BaseDataEntryViewModel : BaseViewModel
    {
        public bool HasValidationErrors { get; set; }

        /// <summary>True once an entry changed since the data was loaded or saved.</summary>
        public bool IsDataStale { get; set; }

        /// <summary>Hooked to an entry's PropertyChanged: any change makes the data stale.</summary>
        protected void CausesDataStale_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsDataStale = true;
        }

        /// <summary>Raises PropertyChanged; a change that alters the data also marks it stale.</summary>
        protected void OnPropertyChanged(bool causesDataStale, string propertyName)
        {
            if (causesDataStale)
                IsDataStale = true;
            OnPropertyChanged(propertyName);
        }
    }
}
