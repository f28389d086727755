/*
 * Full-screen portrait camera screen that captures a photo or takes one from the gallery, then
 * shrinks, turns and saves it as a JPEG and reports the outcome through the static MediaPicked
 * event. Settings arrive as intent extras keyed by the Extra_ constants and are read in OnCreate,
 * which then builds the controls by hand and registers for surface callbacks. The camera opens
 * when the preview surface is created or when the activity resumes with a live surface. It is
 * released on pause, on surface loss and before a picture is processed. Camera and gallery results
 * both go through CreateMediaFile, and MediaPicked carries the request ID with a result, an error
 * or a cancellation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Hardware;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using QUALERIO.Mobile.Droid;
using Xamarin.Forms.Platform.Android;
using ColorExtensions = Xamarin.Forms.Platform.Android.ColorExtensions;
using Uri = Android.Net.Uri;

namespace QUALERIO.Mobile.Droid
{

	/// <summary>
	/// Locked to portrait, with orientation and screen-size changes declared as handled, so
	/// rotating the device does not recreate the activity and reopen the camera.
	/// </summary>
	[Android.App.Activity(Label = "MediaPickerActivity", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize, Theme = "@style/MyTheme")]

	internal class MediaPickerActivity : Activity, Android.Hardware.Camera.IPictureCallback, Android.Hardware.Camera.IPreviewCallback, Android.Hardware.Camera.IShutterCallback, ISurfaceHolderCallback
	{
		/// <summary>
		/// Open camera handle, or null when released; InitialiseCamera opens a camera only while
		/// this is null, so ReleaseCamera must clear it.
		/// </summary>
		Android.Hardware.Camera deviceCamera;
		ISurfaceHolder surfaceHolder;
		Button flashButton;
		ImageButton shutterButton;
		
		/// <summary>
		/// True between SurfaceCreated and SurfaceDestroyed; OnResume and the gallery-result path
		/// reopen the camera only while it is set, because the preview needs a live surface.
		/// </summary>
		bool surfaceActive = false;

		/// <summary>
		/// Each Extra_ constant is the bundle key for the field that follows it, read once in
		/// OnCreate.
		/// </summary>
		internal const string Extra_RequestID = "RequestID";
		/// <summary>
		/// Echoed in every MediaPicked event and also used as the gallery request code.
		/// </summary>
		int _requestID;

		internal const string Extra_Directory = "Directory";
		string _directory;

		internal const string Extra_FileName = "FileName";
		string _fileName;

		internal const string Extra_ShortEdgeLength = "ShortEdgeLength";
		/// <summary>
		/// Target pixel lengths for the picture's short and long edges; 0, the default, turns off
		/// shrinking in CreateMediaFile and makes size selection prefer the smallest short edge.
		/// </summary>
		double _shortEdgeLength;

		internal const string Extra_LongEdgeLength = "LongEdgeLength";
		double _longEdgeLength;

		internal const string Extra_JPEGQuality = "JPEGQuality";
		/// <summary>
		/// JPEG quality on a 0 to 100 scale, default 100; MediaFile receives it divided by 100.
		/// </summary>
		double _jPEGQuality;

		internal const string Extra_DefaultCamera = "DefaultCamera";
		CameraDevice _DefaultCamera;

        internal const string Extra_CameraTitle = "CameraTitle";
        string _CameraTitle;

        internal const string Extra_PageNumber = "PageNumber";
        int _PageNumber;

        internal const string Extra_IsFirstImage = "IsFirstImage";
        bool _IsFirstImage;

        /// <summary>
        /// Current flash mode string as the camera uses it ("auto", "on", "off"); empty until a
        /// camera with flash modes is opened.
        /// </summary>
        string _flashState = "";

        private readonly App _app = (App)Xamarin.Forms.Application.Current;

        /// <summary>
        /// Static, so listeners subscribe without a reference to the activity instance; it is
        /// raised with a null sender and told apart by RequestId.
        /// </summary>
        internal static event EventHandler<MediaPickedEventArgs> MediaPicked;

        private static bool _permissionsRequested = false;

        protected override void OnStart()
		{
			base.OnStart();
			// Runtime permissions exist only from Android 6.0 (API 23); each of the three that is
			// missing is collected so one request covers them all.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
			{
				var cameraPermission = CheckSelfPermission(Android.Manifest.Permission.Camera);

				var permissionsToRequest = new List<string>();
				if (cameraPermission != Permission.Granted)
				{

					permissionsToRequest.Add(Android.Manifest.Permission.Camera);
				}
				var readExternalStoragePermission = CheckSelfPermission(Android.Manifest.Permission.ReadExternalStorage);
				if (readExternalStoragePermission != Permission.Granted)
				{
					permissionsToRequest.Add(Android.Manifest.Permission.ReadExternalStorage);
				}
				var writeExternalStoragePermission = CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage);
				if (writeExternalStoragePermission != Permission.Granted)
				{
					permissionsToRequest.Add(Android.Manifest.Permission.WriteExternalStorage);
				}


				if (permissionsToRequest.Any())
				{
					RequestPermissions(permissionsToRequest.ToArray(), 111);
				}
			}
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// A saved state bundle, when present, takes precedence over the launching intent's
			// extras; every read supplies a default, such as quality 100.0 and page 1.
			var b = (savedInstanceState ?? Intent.Extras);

			_requestID = b.GetInt(Extra_RequestID, 0);
			_directory = b.GetString(Extra_Directory, "");
			_fileName = b.GetString(Extra_FileName, "");

			_shortEdgeLength = b.GetDouble(Extra_ShortEdgeLength, 0);
			_longEdgeLength = b.GetDouble(Extra_LongEdgeLength, 0);
			_jPEGQuality = b.GetDouble(Extra_JPEGQuality, 100.0);
			_DefaultCamera = (CameraDevice)b.GetInt(Extra_DefaultCamera, 0);
			_CameraTitle = b.GetString(Extra_CameraTitle, "");
            _PageNumber = b.GetInt(Extra_PageNumber, 1);
            _IsFirstImage = b.GetBoolean(Extra_IsFirstImage, false);

            // The layout must be set before InitialiseView, which looks up mainAbsoluteLayout and
            // surface_camera in it.
            SetContentView(Resource.Layout.customcamera);

			InitialiseView();

			Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
		}

		public void SurfaceCreated(ISurfaceHolder holder)
		{
            // If camera has already previously been initialised, there's no need to initialise again
			InitialiseCamera();
			// The flag is set even when the camera could not be opened, so a later OnResume tries
			// again.
			surfaceActive = true;
		}

		public void SurfaceDestroyed(ISurfaceHolder holder)
		{
			ReleaseCamera();
			surfaceActive = false;
		}

		public void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Format f, int i, int j)
		{ }

		protected override void OnPause()
		{
			base.OnPause();
			// The camera is released whenever the activity leaves the foreground, including while
			// the gallery picker is shown; OnResume reopens it only if the surface survived,
			// otherwise SurfaceCreated does.
			ReleaseCamera();
		}


		protected override void OnResume()
		{
			base.OnResume();
			if (surfaceActive)
			{
				InitialiseCamera();
			}
		}

		public override void OnBackPressed()
		{
			// Back follows the same confirmation and discard rules as the Cancel button.
			ActivityCancelClick(this, new EventArgs());
		}

		void ActivityFlashClick(object sender, EventArgs eventArgs)
		{
			if (deviceCamera == null)
				return;

			var parameters = deviceCamera.GetParameters();

			// Steps through auto, on, off and back to auto until it lands on a mode the camera
			// lists; an empty or other value restarts at auto. Example: from "off" with only "off"
			// and "on" supported, "auto" is skipped and "on" is chosen.
			do
			{
				switch (_flashState)
				{
					case "auto":
						_flashState = "on"; break;
					case "on":
						_flashState = "off"; break;
					case "off":
						_flashState = "auto"; break;
					default:
						_flashState = "auto"; break;

				}
			} while (!parameters.SupportedFlashModes.Contains(_flashState));

			parameters.FlashMode = _flashState;
			deviceCamera.SetParameters(parameters);

			SetFlashButtonState(_flashState);

		}

		async void ActivityCancelClick(object sender, EventArgs eventArgs)
		{
			
			// Three outcomes: for the first image, a discard confirmation that on OK cancels and
			// discards the claim; for a draft or revision submission that is not editing all
			// receipts, an immediate cancel and return to claim details; otherwise Cancel(true),
			// which also confirms and discards.
			if (_IsFirstImage)
			{
                
				await ShowCancelAlert(positive: async () => {
					
					await Cancel();

                    _app.DiscardClaim();

                });
            } 
			else if (_app.User.CurrentSubmission.EditAllReceipts == false &&
				(_app.User.CurrentSubmission.State == Submission.SubmissionState.Draft ||
				_app.User.CurrentSubmission.State == Submission.SubmissionState.Revision))
			{

				await Cancel();

				_app.ReturnToClaimDetails();

            } else
			{
				await Cancel(true);
			}
            
		}

		async Task Cancel(bool discard = false)
		{
            // With discard, the camera stays open until the user confirms; the negative button
            // leaves the activity running.
            if (discard)
            {
                await ShowCancelAlert(positive: () => {

                    CancelCamera();

                    _app.DiscardClaim();
                });
            }
            else
            {
				CancelCamera();
			}
        }

		void CancelCamera()
        {
            // Release first, then report the cancellation under the request ID, then close; the
            // listener sees IsCanceled with no media.
            ReleaseCamera();
            RaiseOnMediaPicked(new MediaPickedEventArgs(_requestID, isCanceled: true));

            Finish();
        }

        async Task ShowCancelAlert(Action positive = null, Action cancel = null)
		{
			var alert = new AlertDialog.Builder(this);
			alert.SetTitle(CMS.GetValue("Claim", "DiscardTitle"));
			alert.SetMessage(CMS.GetValue("Claim", "DiscardMessage"));
			alert.SetPositiveButton(CMS.GetValue("Claim", "DiscardOK"), (senderAlert, args) =>
			{
				positive?.Invoke();

			});
			alert.SetNegativeButton(CMS.GetValue("Claim", "DiscardCancel"), (senderAlert, args) =>
			{
				cancel?.Invoke();
			});

			// The method never awaits, so its task completes once the dialog is queued on the UI
			// thread, not when the user answers; the chosen action runs later from the button
			// handler.
			RunOnUiThread(() =>
			{
				alert.Show();
			});
		}

		void ActivityGalleryClick(object sender, EventArgs eventArgs)
		{
			var intent = new Intent(Intent.ActionPick);
			intent.SetType("image/*");
			// The result comes back in OnActivityResult with this ID as the request code.
			StartActivityForResult(intent, _requestID);
		}

		protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			MediaFile mediaFile = null;

			try
			{
                if (resultCode == Result.Ok)
				{
					// Loads the full picked image into memory as a bitmap before CreateMediaFile
					// shrinks it.
					var image = MediaStore.Images.Media.GetBitmap(ContentResolver, data.Data);

					mediaFile = CreateMediaFile(image);
				}
			}
			catch (Exception ex)
			{
				_app.LogError(ex, "Error while parsing mediapicker activity result ");
			}


			// A cancelled pick or a failed decode keeps the activity open; the camera was released
			// in OnPause, so it is reopened here while the surface is live. A second call from
			// OnResume does nothing because InitialiseCamera skips an already open camera.
			if (mediaFile == null)
			{
				if (surfaceActive)
				{
					InitialiseCamera();
				}
				return;
			}

			RaiseOnMediaPicked(new MediaPickedEventArgs(_requestID, false, mediaFile));

			Finish();
		}

		void ActivityTakePhotoClick(object sender, EventArgs eventArgs)
		{
			if (deviceCamera != null)
			{
				// Disabled so another tap cannot start a second capture while one is in progress;
				// the activity finishes after the picture callback.
				shutterButton.Enabled = false;
				var parameters = deviceCamera.GetParameters();
				// This object serves as shutter, raw and JPEG callback, so OnPictureTaken can run
				// for both the raw and the JPEG image.
				deviceCamera.TakePicture(this, this, this);

			}
		}

		void Android.Hardware.Camera.IPictureCallback.OnPictureTaken(byte[] data, Android.Hardware.Camera Lcamera)
		{
			// The raw callback may deliver null data; returning leaves the activity open for the
			// JPEG callback.
			if(data == null)
			{
				return;
			}

			try
			{
				// The camera is released before decoding, so it is closed whatever happens next.
				ReleaseCamera();

				var mediaFile = CreateMediaFile(null, data);

				if (mediaFile != null)
				{
					RaiseOnMediaPicked(new MediaPickedEventArgs(_requestID, false, mediaFile));
				}
			} catch(Exception ex)
			{
				_app.LogError(ex, "Error while on android picture taken ");
				// On failure the error constructor is used, so a task obtained through ToTask
				// faults with this exception.
				RaiseOnMediaPicked(new MediaPickedEventArgs(_requestID, ex));
			}
			

			// The activity finishes even when saving failed; in that case the MediaPicked event
			// carries the error.
			Finish();
		}

		/// <summary>
		/// The preview callback is registered during camera setup and the shutter callback is
		/// passed to TakePicture; neither callback does any work.
		/// </summary>
		void Android.Hardware.Camera.IPreviewCallback.OnPreviewFrame(byte[] b, Android.Hardware.Camera c) { }

		void Android.Hardware.Camera.IShutterCallback.OnShutter() { }

		void InitialiseView()
		{
			// Positions are in pixels: dip values go through DipToPixels, while WidthPixels and
			// HeightPixels already are pixels. Example at density 2 on a 1080 x 1920 screen:
			// parentRect spans 20 to 1900 with height 1880, so yPos = 1880 - 142 = 1738.
			var overallSpacing = 10;

			var yPos = 0;

			var galleryButtonRect = new Rect(0, 0, 88, 88);
			var cameraFlashRect = new Rect(0, 0, 52, 52);
			var cancelButtonRect = new Rect(0, 0, 52, 52);
			var cancelButtonTextRect = new Rect(0, 0, 74, 26);
			var cameraButtonColor = Android.Graphics.Color.White;

			var mainControls = (AbsoluteLayout)FindViewById(Resource.Id.mainAbsoluteLayout);

			AbsoluteLayout.LayoutParams layoutParams;
			var metrics = Resources.DisplayMetrics;

			var parentRect = new Rect(top: metrics.DipToPixels(overallSpacing),
									  left: 0,
									  right: metrics.WidthPixels,
									  bottom: metrics.HeightPixels - metrics.DipToPixels(overallSpacing));

			yPos = parentRect.Height() - metrics.DipToPixels(71);


			// Camera Capture button
			shutterButton = new ImageButton(this);
			// Centered horizontally and centered on yPos vertically. In the example above the
			// shutter is 176 px square at x = 540 - 88 = 452, y = 1738 - 88 = 1650.
			layoutParams = new AbsoluteLayout.LayoutParams(width: metrics.DipToPixels(galleryButtonRect.Width()),
														   height: metrics.DipToPixels(galleryButtonRect.Height()),
														   x: (parentRect.Width() / 2) - metrics.DipToPixels(galleryButtonRect.Width() / 2),
														   y: yPos - metrics.DipToPixels(galleryButtonRect.Height()/2));
			shutterButton.SetImageResource(Resource.Drawable.Lolly);
			shutterButton.SetBackgroundResource(Resource.Drawable.circlebutton);
			shutterButton.Click += ActivityTakePhotoClick;
			mainControls.AddView(shutterButton, layoutParams);

			// Camera gallery button
			var galleryButton = new ImageButton(this);
			// The gallery button sits 15 dip from the left edge (30 px at density 2), vertically
			// centered on yPos like the shutter.
			layoutParams = new AbsoluteLayout.LayoutParams(width: metrics.DipToPixels(cameraFlashRect.Width()),
														   height: metrics.DipToPixels(cameraFlashRect.Height()),
														   x: metrics.DipToPixels(15),
														   y: yPos - metrics.DipToPixels(cameraFlashRect.Height()/2));
			galleryButton.SetImageResource(Resource.Drawable.gallery01);
			galleryButton.SetBackgroundResource(Resource.Drawable.buttonshapedefaultcolor);
			galleryButton.SetPadding(0, 1, 0, 0);
			galleryButton.Click += ActivityGalleryClick;			
			mainControls.AddView(galleryButton, layoutParams);


			// Camera flash button
			flashButton = new Button(this);
			// The flash button mirrors it 15 dip from the right edge: 1080 - 2 * (15 + 52) = 946
			// at density 2.
			layoutParams = new AbsoluteLayout.LayoutParams(width: metrics.DipToPixels(cameraFlashRect.Width()),
														   height: metrics.DipToPixels(cameraFlashRect.Height()),
														   x: metrics.WidthPixels - metrics.DipToPixels(15 + cameraFlashRect.Width()),
														   y: yPos - metrics.DipToPixels(cameraFlashRect.Width()/2));
			flashButton.SetBackgroundResource(Resource.Drawable.buttonshapedefaultcolor);
			flashButton.Text = string.Empty;
			var flashIcon = BitmapFactory.DecodeResource(Resources, Resource.Drawable.iconflash);
			Drawable flashScaleDrawable = new BitmapDrawable(flashIcon);
			// The icon is given 51 x 51 pixel bounds through GetScaleDrawable, because
			// SetCompoundDrawables draws with the bounds already set on the drawable.
			var flashNewDrawable = GetScaleDrawable(flashScaleDrawable, 51, 51);
			
			flashButton.SetCompoundDrawables(flashNewDrawable, null, null, null);
			flashButton.SetTextSize(Android.Util.ComplexUnitType.Dip, 10);
			flashButton.SetPadding(0, 0, 0, 0);
			flashButton.SetTextColor(cameraButtonColor);
			flashButton.Click += ActivityFlashClick;			
			mainControls.AddView(flashButton, layoutParams);


			//Toolbar
			var toolBar = new AbsoluteLayout(this);
			// The toolbar spans the full width and is 45 dip high at the top of the absolute
			// layout.
			var toolBarlayout = new AbsoluteLayout.LayoutParams(parentRect.Width(), metrics.DipToPixels(45), 0, 0);
			toolBar.SetBackgroundColor(Xamarin.Forms.Color.Transparent.ToAndroid());


			//Toolbar cancel
			var cancelButton = new Button(this);

			// The cancel button is 74 x 26 dip, 82 dip from the right edge and centered in the 45
			// dip toolbar; (45 - 26) / 2 is integer division, giving 9 dip.
			layoutParams = new AbsoluteLayout.LayoutParams(width: metrics.DipToPixels(cancelButtonTextRect.Width()),
														   height: metrics.DipToPixels(cancelButtonTextRect.Height()),
														   x: metrics.WidthPixels - metrics.DipToPixels(82),
														   y: metrics.DipToPixels((45 - cancelButtonTextRect.Height()) / 2) - 0);
			cancelButton.Text = "Cancel"; 


			cancelButton.SetAllCaps(false);
			cancelButton.SetShadowLayer(20, 5, 5, Android.Graphics.Color.DarkGray);

			cancelButton.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
			
			
			cancelButton.SetBackgroundResource(Resource.Drawable.cancelshapedefaultcolor);


			cancelButton.SetTextColor(cameraButtonColor);

			cancelButton.Click += ActivityCancelClick;
			toolBar.AddView(cancelButton, layoutParams);

			// The back icon and page label appear only for a positive page number; the default of
			// 1 shows "Page 1".
			if (_PageNumber > 0)
			{
				var icon = new ImageView(this);
				layoutParams = new AbsoluteLayout.LayoutParams(width: metrics.DipToPixels(21),
															height: metrics.DipToPixels(20),
															x: metrics.DipToPixels(4),
															y: metrics.DipToPixels(12));
				icon.SetImageResource(Resource.Drawable.navicon_back);
				
				toolBar.AddView(icon, layoutParams);

				// Page Number
				var pageNumberLabel = new TextView(this);
				layoutParams = new AbsoluteLayout.LayoutParams(width: metrics.DipToPixels(65),
															   height: metrics.DipToPixels(43),
															   x: metrics.DipToPixels(20),
															   y: metrics.DipToPixels(0));
				pageNumberLabel.SetMaxLines(1);
				pageNumberLabel.TextAlignment = TextAlignment.Gravity;
				
				pageNumberLabel.SetShadowLayer(20, 5, 5, Android.Graphics.Color.DarkGray);
				pageNumberLabel.Gravity = GravityFlags.Center;
				pageNumberLabel.Text = String.Format("Page {0}", _PageNumber);
				pageNumberLabel.SetTextColor(cameraButtonColor);
				pageNumberLabel.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
				toolBar.AddView(pageNumberLabel, layoutParams);
			}
		
			mainControls.AddView(toolBar, toolBarlayout);


			var surface = (SurfaceView)(FindViewById(Resource.Id.surface_camera));
			surfaceHolder = surface.Holder;
			// Registering this activity as the holder callback is what drives SurfaceCreated and
			// SurfaceDestroyed, and with them camera opening and release.
			surfaceHolder.AddCallback(this);
			surfaceHolder.SetType(SurfaceType.PushBuffers);

		}

		void InitialiseCamera()
		{
			var flashSupported = false;
			try
			{
				// Without camera permission it returns quietly, leaving deviceCamera null so a
				// later call, for example from OnResume, can try again.
				var status = CheckSelfPermission(Android.Manifest.Permission.Camera);
				if(status != Permission.Granted)
				{
					return;
				}

				// The null check makes repeated calls do nothing while the camera is open.
				if (deviceCamera == null)
				{
					deviceCamera = Android.Hardware.Camera.Open();

					var p = deviceCamera.GetParameters();
					p.PictureFormat = Android.Graphics.ImageFormatType.Jpeg;
					
					
					// Picture and preview sizes are chosen on this parameter set before it is
					// applied; if selection throws, the camera's own sizes remain.
					setTargetPictureSize(ref p);

					// Flash is set to auto only when the camera reports at least one flash mode;
					// otherwise the flash button is hidden.
					flashSupported = p.SupportedFlashModes != null && p.SupportedFlashModes.Count > 0;
					if (flashSupported)
					{
						p.FlashMode = Android.Hardware.Camera.Parameters.FlashModeAuto;
					}

					// set autofocusing if available 
					if (p.SupportedFocusModes.Contains(Android.Hardware.Camera.Parameters.FocusModeContinuousPicture))
					{
						p.FocusMode = Android.Hardware.Camera.Parameters.FocusModeContinuousPicture;
					}
					else if (p.SupportedFocusModes.Contains(Android.Hardware.Camera.Parameters.FocusModeAuto))
					{
						p.FocusMode = Android.Hardware.Camera.Parameters.FocusModeAuto;
					} else if (p.SupportedFocusModes.Contains(Android.Hardware.Camera.Parameters.FocusModeFixed))
					{
						p.FocusMode = Android.Hardware.Camera.Parameters.FocusModeFixed;
					}

					deviceCamera.SetParameters(p);
					
					if (flashSupported)
					{
						_flashState = p.FlashMode;
						SetFlashButtonState(_flashState);
					}
					else if (flashButton != null)
					{
						flashButton.Visibility = ViewStates.Invisible;
					}

					// Parameters are applied first, then the preview is rotated 90 degrees for the
					// portrait-locked screen, attached to the surface and started, since
					// StartPreview needs the display set.
					deviceCamera.SetDisplayOrientation(90);
					deviceCamera.SetPreviewCallback(this);
					deviceCamera.Lock();
					deviceCamera.SetPreviewDisplay(surfaceHolder);
					deviceCamera.StartPreview();

					
				}
			}
			catch (Exception e)
			{
				// Any failure while opening or configuring shows an alert pointing to the gallery,
				// which still works without the camera.
				_app.LogError("Error while accessing camera " + e.Message + ", " + e.StackTrace);
				var alert = new AlertDialog.Builder(this);
				alert.SetTitle("Error");
				alert.SetMessage("Camera unavailable,  please use photo gallery");
				alert.SetPositiveButton("Ok", (sender, args) => {

				});

				alert.Show();
            }
		}

		private static bool MatchedTargetAspectRatio(Android.Hardware.Camera.Size item)
		{

			// Ratio of longer to shorter edge, so it is at least 1 in either orientation. A 4000 x
			// 3000 size gives 1.333 and 1920 x 1080 gives 1.778, each inside one of the two
			// accepted bands.
			var aspect = item.Width > item.Height ? ((double)item.Width / (double)item.Height) : ((double)item.Height / (double)item.Width);
			return (aspect >= 1.2633333333333332 && aspect <= 1.4033333333333333) || (aspect >= 1.7077777777777776 && aspect <= 1.8477777777777777);

		}

		private void setTargetPictureSize(ref Android.Hardware.Camera.Parameters p)
		{
			try
			{
				// Sizes inside an accepted aspect band are preferred; if the camera offers none,
				// every supported size is a candidate.
				var filteredSizes = p.SupportedPictureSizes.Where(item => MatchedTargetAspectRatio(item)).ToList();
				if (filteredSizes.Count == 0)
				{
					filteredSizes = p.SupportedPictureSizes.ToList();
				}

				Android.Hardware.Camera.Size chosenResolution = null;
				var closestSize = -1.0;
				var cameraResolutionAspect = -1.0;

				foreach (var s in filteredSizes)
				{
					// Picks the size whose short edge is nearest _shortEdgeLength; ties keep the
					// earlier size because the test is strict. Example with 1200: 4000 x 3000 has
					// delta 1800, while 1600 x 1200 has delta 0 and ends the search.
					var delta = Math.Abs(_shortEdgeLength - (s.Width > s.Height ? s.Height : s.Width));
					if (chosenResolution == null || delta < closestSize)
					{
						chosenResolution = s;
						closestSize = delta;
						cameraResolutionAspect = s.Width > s.Height ? ((double)s.Width / s.Height) : ((double)s.Height / s.Width);

					}

					if (closestSize == 0) break;
				}

				// Preview sizes must lie within 0.07 of the chosen picture's aspect so the preview
				// has the same shape; for a 1.333 picture, 1.263 to 1.403 passes.
				var filteredPreviewSizes = p.SupportedPreviewSizes.Where(item => ((item.Width > item.Height ? ((double)item.Width / item.Height) : ((double)item.Height / item.Width)) <= cameraResolutionAspect + 0.07) &&
												((item.Width > item.Height ? ((double)item.Width / item.Height) : ((double)item.Height / item.Width)) >= cameraResolutionAspect - 0.07)).ToList();

				if (filteredPreviewSizes.Count == 0)
				{
					filteredPreviewSizes = p.SupportedPreviewSizes.ToList();
				}

				Android.Hardware.Camera.Size bestPreviewSize = null;
				var closestResolution = -1.0;

				// The preview uses the same short-edge rule; with none in range, all preview sizes
				// are candidates.
				foreach (var s in filteredPreviewSizes)
				{
					var delta = Math.Abs(_shortEdgeLength - (s.Width > s.Height ? s.Height : s.Width));
					if (bestPreviewSize == null || delta < closestResolution)
					{
						bestPreviewSize = s;
						closestResolution = delta;
					}

					if (closestResolution == 0) break;
				}
				// Both sizes are set only after both searches finish; an exception in either
				// leaves them unset and is logged.
				p.SetPictureSize(chosenResolution.Width, chosenResolution.Height);
				p.SetPreviewSize(bestPreviewSize.Width, bestPreviewSize.Height);
			} catch(Exception ex)
			{
				_app.LogError(ex, "Error while setting android target picture ");
			}

		}

		private void ReleaseCamera()
		{
			try
			{
				// Repeated calls do nothing once the field is null, and clearing it lets
				// InitialiseCamera open the camera again. The preview callback is cleared before
				// Release so no further frame reaches this activity.
				if (deviceCamera != null)
				{
					deviceCamera.StopPreview();
					deviceCamera.SetPreviewCallback(null);
					deviceCamera.Release();
					deviceCamera = null;
				}
			}
			catch (Exception e)
			{
				Console.Out.WriteLine(e.Message);
			}
		}

		static void RaiseOnMediaPicked(MediaPickedEventArgs e)
		{
			// Does nothing when no listener is subscribed.
			MediaPicked?.Invoke(null, e);
		}

		MediaFile CreateMediaFile(Bitmap image, byte[] data = null)
		{
			// Takes either a decoded bitmap from the gallery or JPEG bytes from the camera; with
			// neither it returns null.
			if (data == null && image == null)
				return null;
            if (image == null)
                image = BitmapFactory.DecodeByteArray(data, 0, data.Length);
            var shrinkScale = 1D;


			// Shrinks only when both edge limits are set, and only downward: the smaller of the
			// two ratios is used and applied only below 1. Example: limits 1200 and 1600 on a 4000
			// x 3000 image give 1200 / 3000 = 0.4 and 1600 / 4000 = 0.4, so it becomes 1600 x
			// 1200.
			if (_shortEdgeLength > 0 && _longEdgeLength > 0)
			{
				var shrinkScaleShortEdge = _shortEdgeLength / ((image.Width < image.Height) ? image.Width : image.Height);
				var shrinkScaleLongEdge = _longEdgeLength / ((image.Width > image.Height) ? image.Width : image.Height);

				shrinkScale = (shrinkScaleShortEdge < shrinkScaleLongEdge) ? shrinkScaleShortEdge : shrinkScaleLongEdge;

				if (shrinkScale < 1)
				{
					// scale image
					image = ResizeImageDroid(image, shrinkScale);

				}
			}

			// Landscape bitmaps are turned 90 degrees so the file is stored upright; the 1600 x
			// 1200 example is saved as 1200 x 1600.
			if (image.Width > image.Height)
			{
				image = RotateImageDroid(image, 90);
			}

			var path = GetOutputPath();
			// FileMode.Create overwrites any earlier file with the same name.
			using (var stream = new FileStream(path, FileMode.Create))
			{
				image.Compress(Bitmap.CompressFormat.Jpeg, (int)_jPEGQuality, stream);
				stream.Flush();
				stream.Close();
			}

			var file2 = new System.IO.FileInfo(path);
			// The size is read from the written file; quality is passed as a fraction, so 100
			// becomes 1.0.
			var mediaFile = new MediaFile(path: path, size: file2.Length, width: image.Width, height: image.Height, quality: _jPEGQuality / 100.0);
			return mediaFile;
		}

		private Bitmap RotateImageDroid(Bitmap sourceImage, int rotation)
		{
			try
			{
				Matrix matrix = new Matrix();
				matrix.PostRotate(rotation);

				Bitmap rotatedImage = Bitmap.CreateBitmap(sourceImage, 0, 0, sourceImage.Width, sourceImage.Height, matrix, true);

				// The source is recycled once the rotated copy exists, so callers must use only
				// the returned bitmap; on failure the untouched source comes back.
				sourceImage.Recycle();

				return rotatedImage;
			} catch(Exception ex)
			{
				_app.LogError(ex, "Error while rotating android image ");
				return sourceImage;
			}
			
		}

		private Bitmap ResizeImageDroid(Bitmap sourceImage, double scale)
		{
			try
			{
				// Adding 0.5 before truncation rounds to the nearest pixel: 1001 * 0.5 = 500.5
				// becomes 501. As in RotateImageDroid, the source is recycled on success and
				// returned as is on failure.
				int width = (int)((sourceImage.Width * scale) + 0.5);
				int height = (int)((sourceImage.Height * scale) + 0.5);

				Bitmap scaledBitmap = Bitmap.CreateScaledBitmap(sourceImage, width, height, true);

				sourceImage.Recycle();

				return scaledBitmap;
			} catch(Exception ex)
			{
				_app.LogError(ex, "Error while scaling android image");
				return sourceImage;
			}			
		}

		string GetOutputPath()
		{
			IDeviceInfo deviceInfo = new DeviceInfo_Droid();
			var path = deviceInfo.GetFullPath(_directory);

			// The directory is created, doing nothing if it exists, before the full file path is
			// built from the same directory and _fileName.
			Directory.CreateDirectory(path);
			return deviceInfo.GetFullPath(_directory, _fileName) ;
		}

		void SetFlashButtonState(string state)
		{
			var text = "";
			// Maps a camera flash mode to button text, with "Flash" for any other mode.
			// flashButton must already exist; InitialiseView creates it in OnCreate, before the
			// surface can open a camera.
			switch (state)
			{
				case "auto":
					text = "Auto";
					break;
				case "on":
					text = "On";
					break;
				case "off":
					text = "Off";
					break;
				default:
					text = "Flash";
					break;
			}

			flashButton.Text = text;
		}

		Drawable GetScaleDrawable(Drawable drawable, int width, int height)
		{
			//scale 1.0f==100% strictly referring to percent(%)
			var scaleDrawable = new ScaleDrawable(drawable,
							GravityFlags.NoGravity, width, height);
			// ScaleDrawable.Drawable gives back the wrapped drawable itself, so the result is the
			// original drawable with bounds 0, 0, width, height in pixels, and the ScaleDrawable
			// is not used further.
			var newDrawable = scaleDrawable.Drawable;
			newDrawable.SetBounds(0, 0, width, height);

			return newDrawable;
		}


	}

	/// <summary>
	/// Outcome of one picker request: canceled, failed with Error, or succeeded with Media, matched
	/// to its caller by RequestId.
	/// </summary>
	class MediaPickedEventArgs : EventArgs
	{

		public MediaPickedEventArgs(int id, Exception error)
		{
		    // An error result must carry an exception.
		    if (error == null)
		        throw new ArgumentNullException("error");

		    RequestId = id;
		    Error = error;
		}

		public MediaPickedEventArgs(int id, bool isCanceled, MediaFile media = null)
		{
			RequestId = id;
			IsCanceled = isCanceled;

			// A result that is not canceled must carry media; a canceled one may leave it null.
			if (!IsCanceled && media == null)
				throw new ArgumentNullException("media");

			Media = media;
		}

		public int RequestId { get; private set; }

		public bool IsCanceled { get; private set; }

		public Exception Error { get; private set; }

		public MediaFile Media { get; private set; }

		public Task<MediaFile> ToTask()
		{
			// Turns the outcome into a finished task; canceled takes precedence over error, and
			// error over the media result.
			var tcs = new TaskCompletionSource<MediaFile>();

			if (IsCanceled)
				tcs.SetCanceled();
			else if (Error != null)
				tcs.SetException(Error);
			else
				tcs.SetResult(Media);

			return tcs.Task;
		}
	}


	public static class Extension
	{
		public static int DipToPixels(this DisplayMetrics metrics, int dip)
		{
			// Multiplies by the display density and truncates: at density 2.625, 15 dip gives
			// 39.375 and so 39 pixels.
			return (int)(metrics.Density * dip);
		}

	}
}
