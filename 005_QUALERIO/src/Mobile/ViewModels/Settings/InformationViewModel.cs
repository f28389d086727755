/*
 * Fills a legal-information page with a title and body chosen by the static InfoType. Because
 * InfoType is static, callers set it before Init runs, and it holds for every later instance until
 * changed. Init maps Legal, Privacy and Disclaimer to the matching LegalInfo resource strings.
 */
using System;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Settings
{
	public class InformationViewModel : BaseViewModel
	{
		public enum InfoPageType
		{
			Legal,
			Privacy,
			Disclaimer
		}

		#region private and public properties

		private static InfoPageType _infoType;

		public static InfoPageType InfoType { get => _infoType; set => _infoType = value; }

		private string _infoText;
		public string InfoText
		{
			get
			{
				return _infoText;
			}
			set
			{
				if (string.Equals(_infoText, value, StringComparison.Ordinal))
					return;

				_infoText = value;
				OnPropertyChanged();
			}
		}

		#endregion

		#region methods

		public override void Init()
		{
			try
			{
				base.Init();

				// An InfoType outside the three named values leaves Title and InfoText as they
				// were.
				switch (InfoType)
				{
					case InfoPageType.Legal:
						Title = LegalInfo.LegalTitle;
						InfoText = LegalInfo.LegalMessage;
						break;
						
					case InfoPageType.Privacy:
						Title = LegalInfo.PrivacyTitle;
						InfoText = LegalInfo.PrivacyMessage;
						break;
						
					case InfoPageType.Disclaimer:
						Title = LegalInfo.DisclaimersTitle;
						InfoText = LegalInfo.DisclaimersMessage;
						break;
				}
			}
			catch (Exception ex)
			{
				Logging.Log(ex, LogLevel.Debug);
			}
		}

		#endregion
	}
}
