// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: loads the Forms application into the activity and
// turns the activity's lifecycle into the application's Start, Resume and Sleep.
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AppCompatActivity
    {
        enum LifecycleState { Uninitialized, OnCreate, OnStart, OnResume, OnPause, OnStop, OnRestart, OnDestroy }

        Application _application;
        LifecycleState _previousState;
        LifecycleState _currentState;

        /// <summary>
        /// Only stored here; Forms' activity inflates the navigation toolbar from this layout
        /// resource.
        /// </summary>
        public static int ToolbarResource { get; set; }

        public static int TabLayoutResource { get; set; }

        /// <summary>What this activity shows (its pages and dialogs); null until LoadApplication.</summary>
        public Platform Platform { get; private set; }

        protected void LoadApplication(Application application)
        {
            if (application == null)
                throw new System.ArgumentNullException(nameof(application));
            Platform?.Detach();
            _application = application;
            Application.SetCurrentApplication(application);
            Platform = new Platform(this, application);
            Platform.Current = Platform;
            Platform.UpdateShownPages();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            SetState(LifecycleState.OnCreate);
            base.OnCreate(savedInstanceState);
        }

        protected override void OnStart()
        {
            SetState(LifecycleState.OnStart);
            base.OnStart();
            OnStateChanged();
        }

        protected override void OnResume()
        {
            SetState(LifecycleState.OnResume);
            base.OnResume();
            Platform?.UpdateShownPages();
        }

        protected override void OnPause()
        {
            SetState(LifecycleState.OnPause);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SetState(LifecycleState.OnStop);
            base.OnStop();
            OnStateChanged();
        }

        protected override void OnRestart()
        {
            SetState(LifecycleState.OnRestart);
            base.OnRestart();
        }

        protected override void OnDestroy()
        {
            SetState(LifecycleState.OnDestroy);
            Platform?.Detach();
            base.OnDestroy();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Only the base call here; Forms' activity also hands the result to callbacks
            // registered in its ActivityResultCallbackRegistry.
            base.OnActivityResult(requestCode, resultCode, data);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        public override void OnBackPressed()
        {
            if (Platform != null && Platform.SendBackButtonPressed())
                return;
            base.OnBackPressed();
        }

        void SetState(LifecycleState state)
        {
            _previousState = _currentState;
            _currentState = state;
        }

        // Start the first time the activity starts, Resume when it starts again, Sleep when it stops after a pause.
        void OnStateChanged()
        {
            if (_application == null)
                return;
            if (_previousState == LifecycleState.OnCreate && _currentState == LifecycleState.OnStart)
                _application.SendStart();
            else if (_previousState == LifecycleState.OnRestart && _currentState == LifecycleState.OnStart)
                _application.SendResume();
            else if (_previousState == LifecycleState.OnPause && _currentState == LifecycleState.OnStop)
                _application.SendSleep();
        }
    }
}
