/*
 * Backs a modal page that shows web content: a view binds to WebURI for the address, and
 * CloseCommand dismisses the modal.
 */
using QUALERIO.Mobile.Helpers;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels.Offers
{
	public class WebContentViewModel : BaseViewModel
	{
        private string _webURI;

        /// <summary>
        /// Gets or sets the web URI
        /// </summary>
        /// <value>The web URI.</value>
        public string WebURI
        {
            get
            {
                return _webURI;
            }
            set
            {
                if (string.Equals(_webURI, value, StringComparison.Ordinal))
                {
                    return;
                }
                _webURI = value;
                OnPropertyChanged(nameof(WebURI));
            }
        }

        private ICommand _closeCommand;

        /// <summary>
        /// The command is created on first read and cached, so all bindings share one instance. A
        /// failure while popping the modal is logged at debug level and flagged through HasError
        /// rather than escaping the async lambda.
        /// </summary>
        public ICommand CloseCommand =>
            _closeCommand ?? (_closeCommand = new Command(async () =>
            {
                try
                {
                    await App.PopModal();
                }
                catch (Exception ex)
                {
                    Logging.Log(ex, LogLevel.Debug, false);
                    HasError = true;
                }
            }));
    }
}
