using System;
using System.Collections.ObjectModel;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels.CellModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Constants = QUALERIO.Mobile.Constants;

namespace QUALERIO.Mobile.ViewModels.Settings
{
	public class AppInfoViewModel : BaseViewModel
	{
		#region private and public properties

		private ObservableCollection<BaseCellModel> _infoList;

		public ObservableCollection<BaseCellModel> InfoList
		{
			get
			{
				return _infoList;
			}
			set
			{
				if (Equals(_infoList, value))
					return;

				_infoList = value;
				OnPropertyChanged(nameof(InfoList));
			}
		}
		#endregion

		#region methods

		public override void Init()
		{
			try
			{
				base.Init();
				Title = QUALERIO.Mobile.Resources.AppText.SettingsText.AppInfo;
				InfoList = new ObservableCollection<BaseCellModel>();

				var test = "TEST";
#if PRODUCTION
                test = "Production";
#else
				test = "SIT";
#endif
				InfoList.Add(new SimpleCellModel { Text = "Environment", DetailText = test });
				InfoList.Add(new SimpleCellModel { Text = "App version", DetailText = App.AppVersion });
				InfoList.Add(new SimpleCellModel { Text = "Build version", DetailText = App.BuildVersion });

				// check for upgrade
				if (App.CheckUpgradeRequired())
				{
					InfoList.Add(new SimpleCellModel { Text = "New version available", DetailText = CMS.GetValue("AppUpgrade", "Version") });
				}

				InfoList.Add(new SimpleCellModel { Text = "Last CMS date", DetailText = $"{CMS.GetCurrentTimeStamp():dd/MM/yyyy hh:mm:ss tt}" });
				InfoList.Add(new SimpleCellModel { Text = "SDK version", DetailText = App.PayWithSDKVersion });

				var webserviceUri = new Uri(Constants.QUALERIOWebServiceUri);

				if (webserviceUri.Segments.Length > 1)
				{
					var segment = webserviceUri.Segments[1] ?? "";
					InfoList.Add(new SimpleCellModel { Text = "Service version", DetailText = segment.Replace("/", "") });
				}

				if (App.User?.Account != null)
				{
					// Add device metadata, too
					if (App.User.Account.DeviceContext != null)
					{
						InfoList.Add(new SimpleCellModel { Text = "Name", DetailText = App.User.Account.DeviceContext.DeviceName ?? "" });
						InfoList.Add(new SimpleCellModel { Text = "Model", DetailText = App.User.Account.DeviceContext.DeviceModel ?? "" });
						InfoList.Add(new SimpleCellModel { Text = "OS", DetailText = App.User.Account.DeviceContext.DeviceOS ?? "" });
						InfoList.Add(new SimpleCellModel { Text = "Id", DetailText = App.User.Account.DeviceContext.DeviceID ?? "" });
						InfoList.Add(new SimpleCellModel { Text = "Type", DetailText = $"{App.User.Account.DeviceContext.DeviceType}" });
					}

					// Check is registered here...
					if (App.IsPayWithHome)
					{
						var pushnotifications = DependencyService.Get<IPushNotification>();
						if (pushnotifications != null)
						{
							InfoList.Add(new SimpleCellModel { Text = "Push notifications registered", DetailText = pushnotifications.IsRegistered ? "Yes" : "No" });
						}
					}
				}

				InfoList.ForEach(x => (x as SimpleCellModel).NavigatesForward = false);
			}
			catch (Exception ex)
			{
				Logging.Log(ex, LogLevel.Debug);
			}
		}

		#endregion
	}
}
