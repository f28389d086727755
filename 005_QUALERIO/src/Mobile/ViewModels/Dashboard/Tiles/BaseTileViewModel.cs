using System;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Employee;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard.Tiles
{
    /// <summary>
    /// A dashboard tile of one package (employee of an employer): what DashboardTileTemplate shows around the tile's
    /// content (title, chevron when the header leads somewhere, loader, error text, manage-wallet bar) and its load.
    /// </summary>
    public abstract class BaseTileViewModel : BaseViewModel
    {
        protected BaseTileViewModel(Package package)
        {
            Package = package;
        }

        public Package Package { get; }

        public int EmployeeId => Package.EmployeeID;

        public int EmployerId => Package.Employer?.ID ?? 0;

        public bool IsLoading { get; set; }

        public string ErrorText { get; set; }

        public bool IsTitleVisible => !string.IsNullOrEmpty(Title);

        public Color BorderColor { get; set; } = Color.Transparent;

        public ICommand TileHeaderTappedCommand { get; protected set; }

        public bool ShowActionChevron => TileHeaderTappedCommand != null;

        public ImageSource IconSource { get; set; }

        public bool CanManageWalletCard { get; set; }

        public ICommand ManageWalletCardCommand { get; protected set; }

        public ImageSource ManageWalletPillImage { get; set; }

        public string ManageWalletText { get; set; }

        protected IEmployeeServiceApi EmployeeApi => new ApiService<IEmployeeServiceApi>().GetApi(Fusillade.Priority.UserInitiated);

        /// <summary>Loads the tile's figures; a failure shows the tile's error text instead of its content.</summary>
        public async Task LoadAsync()
        {
            IsLoading = true;
            HasError = false;
            try
            {
                await Load();
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Error);
                ErrorText = AppText.Dashboard.TileErrorText;
                HasError = true;
            }
            finally
            {
                IsLoading = false;
            }
        }

        protected virtual Task Load() => Task.CompletedTask;
    }
}
