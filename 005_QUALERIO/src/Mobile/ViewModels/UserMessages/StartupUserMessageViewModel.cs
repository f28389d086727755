/*
 * Runs the startup step that, once the network is reachable, finishes device setup and a CMS
 * refresh, then decides whether to show a one-off message before the start page. Init and
 * RetryCommand both go through Initialise, which starts InitialiseAndCheckForMessages without
 * awaiting it. That method reads numbered CMS entries, parses the last one into a
 * UserStartupMessage and, on the main thread, either shows it or calls App.LoadStartPage.
 * ContinueCommand records a shown message in Preferences under its MessageId, so the same id is
 * skipped on later starts. A missing network or any failure in the chain shows the error
 * animation, and RetryCommand starts over from there.
 */
using System;
using System.Threading.Tasks;
using DarkIce.Toolkit.Core.Extensions;
using FreshMvvm;
using QUALERIO.Mobile.Helpers;
using PropertyChanged;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AppCenter.Analytics;

namespace QUALERIO.Mobile.ViewModels.UserMessages
{
	public class StartupUserMessageViewModel : BaseViewModel
	{

		#region private and public properties

		private UserStartupMessage _message;
		private bool _displayMessage;
		private System.Windows.Input.ICommand _retryCommand;
		private System.Windows.Input.ICommand _continueCommand;

		public StartupUserMessageViewModel()
		{ }

		public UserStartupMessage Message
		{
			get
			{
				return _message;
			}
			set
			{
				if (Equals(_message, value))
					return;

				_message = value;
				OnPropertyChanged(nameof(Message));
			}
		}

		public bool DisplayMessage
		{
			get
			{
				return _displayMessage;
			}
			set
			{
				if (_displayMessage == value)
					return;

				_displayMessage = value;
				OnPropertyChanged(nameof(DisplayMessage));
			}
		}

		#endregion

		public override void Init()
		{
			try
			{
				base.Init();
				Initialise();
			}
			catch (Exception ex)
			{
				// A failure in base.Init or Initialise ends in the same error state as a missing
				// network.
				ShowError("No network connection", "error.json");
				Logging.Log(ex, LogLevel.Debug);
			}
		}

		#region commands

		public System.Windows.Input.ICommand RetryCommand =>
					  _retryCommand ?? (_retryCommand = new Command(() =>
					  {
						  try
						  {
							  Initialise();
						  }
						  catch (Exception ex)
						  {
							  Logging.Log(ex, LogLevel.Debug);
						  }
					  }));

		#endregion

		#region methods

		private void Initialise()
		{
			// Clears any earlier error so a retry starts again from the loading animation.
			HasError = false;
			AnimationFile = "glow_loading.json";

			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				ShowError("No network connection", "error.json");
				return;
			}

			StatusMessage = "Initialising ...";
			// Not awaited: Initialise returns at once, and errors inside the task are handled by
			// InitialiseAndCheckForMessages itself.
			TaskExtensions.RunForget(InitialiseAndCheckForMessages());
		}

		private async Task InitialiseAndCheckForMessages()
		{
			try
			{
				await InitialiseDevice();

				// Ensure that the CMS is up to date BEFORE we check to see if any messages should display
				await CMS.UpdateCMSContentsSynchronously();

				var messages = LoadUserStartupMessageNotifications();

				// UI-bound properties and navigation are changed on the main thread, since this
				// code runs after awaits that may resume on another thread.
				Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
				{
					if (messages != null && messages.Any())
					{
						// Only the highest-numbered non-empty entry is considered; earlier ones
						// are ignored even if the last one is expired or already seen.
						var message = messages.LastOrDefault();
						var newMessage = GetMessageFromCmsValue(message);

						if (newMessage.ShouldDisplay)
						{
							// ContinueCommand writes a true preference under this MessageId, so a
							// message the user has continued past is not shown again.
							if (!Preferences.Get(newMessage.MessageId, false))
							{
								// A message was returned, let's display it
								Message = newMessage;
								DisplayMessage = true;
								Analytics.TrackEvent("DisplayUserStartupMessage", new Dictionary<string, string>{
										{"MessageId", newMessage.MessageId}
								});
								// Returning here skips LoadStartPage; navigation then waits for
								// ContinueCommand.
								App.IsOnStartupMessageScreen = true;

								return;
							}
						}
					}

					// No messages, keep moving
					App.LoadStartPage();
				});
			}
			catch (Exception ex)
			{
				ShowError("No network connection", "error.json");
				Logging.Log(ex, LogLevel.Debug);
			}
			finally
			{
				// Runs once the main-thread work has been queued, which can be before that work
				// executes.
				SetNotBusy();
			}
		}

		/// <summary>
		/// What the start does before the content update; the initialise page's view model registers the device here.
		/// </summary>
		protected virtual Task InitialiseDevice() => Task.CompletedTask;

		/// <summary>
		/// Create object from the serialised string stored in the CMS
		/// </summary>
		public UserStartupMessage GetMessageFromCmsValue(string message)
		{
			// Defaults are Expires one day ahead and ShouldDisplay false, so a null message, which
			// throws on Split and is logged, yields a message that is not displayed.
			UserStartupMessage result = new UserStartupMessage();
			try
			{
				// Input is pipe-separated Name=value parts named after MessagePart; for example
				// "MessageId=welcome|ShowMessageHeaderIcon=true" sets MessageId to welcome and
				// ShowMessageHeaderIcon to true. Unknown names are ignored.
				var parts = message.Split('|');
				foreach (var part in parts)
				{
					// Parts are matched by prefix in this order; ShouldDisplay is recomputed after
					// each part, so its final value compares the last Expires seen with
					// DateUtil.CurrentDateTime.
					if (part.StartsWith($"{MessagePart.MessageId}="))
					{
						var value = part.Replace($"{MessagePart.MessageId}=", "");
						result.MessageId = value;
					}
					else if (part.StartsWith($"{MessagePart.Expires}="))
					{
						var value = part.Replace($"{MessagePart.Expires}=", "");
						// An Expires value not in yyyy-MM-dd HH:mm form is ignored, keeping the
						// one-day-ahead default.
						if (DateTime.TryParseExact(value, "yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date))
						{
							result.Expires = date;
						}

					}
					else if (part.StartsWith($"{MessagePart.MessageHeaderTextColor}="))
					{
						var value = part.Replace($"{MessagePart.MessageHeaderTextColor}=", "");
						result.MessageHeaderTextColor = value;
					}
					else if (part.StartsWith($"{MessagePart.MessageHeaderIconColor}="))
					{
						var value = part.Replace($"{MessagePart.MessageHeaderIconColor}=", "");
						result.MessageHeaderIconColor = value;
					}
					else if (part.StartsWith($"{MessagePart.MessageHeaderText}="))
					{
						var value = part.Replace($"{MessagePart.MessageHeaderText}=", "");
						result.MessageHeaderText = value;
					}
					else if (part.StartsWith($"{MessagePart.MessageHeaderIcon}="))
					{
						var value = part.Replace($"{MessagePart.MessageHeaderIcon}=", "");
						result.MessageHeaderIcon = value;
					}
					else if (part.StartsWith($"{MessagePart.ShowMessageHeaderText}="))
					{
						var value = part.Replace($"{MessagePart.ShowMessageHeaderText}=", "");
						if (bool.TryParse(value, out bool showMessageHeaderText))
						{
							result.ShowMessageHeaderText = showMessageHeaderText;
						}
					}
					else if (part.StartsWith($"{MessagePart.ShowMessageHeaderIcon}="))
					{
						var value = part.Replace($"{MessagePart.ShowMessageHeaderIcon}=", "");
						if (bool.TryParse(value, out bool showMessageHeaderIcon))
						{
							result.ShowMessageHeaderIcon = showMessageHeaderIcon;
						}
					}
					else if (part.StartsWith($"{MessagePart.ContinueButtonText}="))
					{
						var value = part.Replace($"{MessagePart.ContinueButtonText}=", "");
						result.ContinueButtonText = value;
					}
					else if (part.StartsWith($"{MessagePart.MessageText}="))
					{
						var value = part.Replace($"{MessagePart.MessageText}=", "");
						result.MessageText = value;
					}

					// set display flag
					result.ShouldDisplay = (result.Expires > DateUtil.CurrentDateTime);
				}
			}
			catch (Exception ex)
			{

				Logging.LogError(ex);
			}

			return result;
		}

		/// <summary>
		/// Load any notifications regarding User Applications
		/// that need to be displayed
		/// </summary>
		private List<string> LoadUserStartupMessageNotifications()
		{
			using (var x = new PerfTimerLogger(nameof(LoadUserStartupMessageNotifications)))
			{
				var result = new List<string>();

				// Keys run from UserStartupMessage-1 upward; with the default of 25 the loop reads
				// -1 to -24, because the upper bound is exclusive.
				var minIndex = 1; // CMS starts 1
				var maxMessages = 25;
				var value = CMS.GetValue("UserStartupMessageNotifications", "MaxMessages");
				// A CMS MaxMessages value that parses as an integer replaces the default of 25; a
				// value of 1 or less reads no keys.
				if (int.TryParse(value, out var cmsMaxMessages))
				{
					maxMessages = cmsMaxMessages;
				}

				for (int i = minIndex; i < maxMessages; i++)
				{
					var id = $"UserStartupMessage-{i}";
					var info = CMS.GetValue("UserStartupMessageNotifications", id);
					// Missing numbers are skipped, so gaps between keys do not end the scan.
					if (!info.IsNullOrEmpty())
					{
						result.Add(info);
						minIndex++;
					}
				}

				return result;
			}
		}

		public System.Windows.Input.ICommand ContinueCommand =>
			  _continueCommand ?? (_continueCommand = new Command(async () =>
			  {
				  try
				  {
					  // store state so as not to redisplay
					  App.IsOnStartupMessageScreen = false;
					  // IsOnStartupMessageScreen is cleared and the seen flag is stored before
					  // leaving, undoing what the display path set.
					  Preferences.Set(Message.MessageId, true);
					  App.LoadStartPage();
				  }
				  catch (Exception ex)
				  {
					  Logging.LogError(ex);
				  }
			  }));

		#endregion

		#region inner classes

		private enum MessagePart
		{
			Expires,
			MessageHeaderText,
			MessageHeaderIcon,
			MessageHeaderTextColor,
			MessageHeaderIconColor,
			ShowMessageHeaderText,
			ShowMessageHeaderIcon,
			ContinueButtonText,
			MessageText,
			MessageId
		}

		/// <summary>
		/// PropertyChanged.Fody weaves change notification into each auto-property, so bound views
		/// update when the message's fields are set.
		/// </summary>
		[AddINotifyPropertyChangedInterface]
		public class UserStartupMessage
		{
			public string MessageId { get; set; }

			/// <summary>
			/// Without an Expires part, a parsed message counts as live, since this default is
			/// later than the current time.
			/// </summary>
			public DateTime Expires { get; set; } = DateUtil.CurrentDateTime.AddDays(1);

			public string MessageHeaderText { get; set; }

			public string MessageHeaderIcon { get; set; }

			public string MessageHeaderTextColor { get; set; }

			public string MessageHeaderIconColor { get; set; }

			public bool ShowMessageHeaderText { get; set; }

			public bool ShowMessageHeaderIcon { get; set; }

			public string ContinueButtonText { get; set; }

			public string MessageText { get; set; }

			public bool ShouldDisplay { get; set; }
		}

		#endregion
	}
}
