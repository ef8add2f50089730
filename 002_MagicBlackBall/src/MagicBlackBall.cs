/*
 * Shows a random answer triangle image and swaps it for a new one when the device is shaken or the
 * image is tapped. Accelerometer readings reach OnSensorChanged only between OnResume and OnPause.
 * They are sampled at most every 100 ms and ignored for a second after each shake; a large enough
 * change calls Shake. Shake vibrates, then HideTriangle fades out the current view, and its end
 * callback runs ShowTriangle, which adds a new image that fades in while rotating into place.
 * _lastTriangleShown is the state that links hiding and showing. A second activity shows an about
 * screen whose logo opens a web page, and both activities load an ad banner.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Hardware;
using Android.Graphics;
using Android.Util;
using Android.Views.Animations;

namespace MagicBlackBall
{
    [Activity(Label = "Magic Black Ball", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity1 : Activity, ISensorEventListener
    {
        /// <summary>
        /// GetRandomTriangleNumber returns 1 to this value, matching the drawables trianglefill1 to
        /// trianglefill19.
        /// </summary>
        private const int TRIANGLE_COUNT = 19;
        /// <summary>
        /// Compared against the scaled speed computed in OnSensorChanged; only a higher value
        /// counts as a shake.
        /// </summary>
        private const int SHAKE_THRESHOLD = 700;
        /// <summary>
        /// Minimum milliseconds between processed sensor readings; readings that arrive sooner are
        /// dropped.
        /// </summary>
        private const int SENSOR_UPDATE_FREQ = 100;
        /// <summary>
        /// Milliseconds after a shake or tap during which sensor readings are ignored.
        /// </summary>
        private const int DELAY_BETWEEN_SHAKES = 1000;
        private const int FADE_OUT_DURATION    = 400;
        private const int FADE_IN_DURATION     = 500;
        private const int FADE_IN_PREDELAY     = 100;
        private const int VIBE_DURATION = 150;

        private SensorManager _sensorManager;
        private RelativeLayout _layoutRoot;
        private Random _random = new Random();
        private ImageView _lastTriangleShown;
        private Vibrator _vibe;
        private Com.Google.Ads.AdView _adView;

        /// <summary>
        /// Starts at construction time; _firstShake lets the first shake bypass the delay check
        /// against this value.
        /// </summary>
        private DateTime _timeOfLastShake = DateTime.Now;
        private bool _firstShake = true;
        /// <summary>
        /// These pivot defaults are replaced in OnCreate before any rotation runs.
        /// </summary>
        private int RotatePivotX = 400;
        private int RotatePivotY = 500;

        /// <summary>
        /// A single instance is shared as the layout parameters of every triangle view.
        /// </summary>
        private LinearLayout.LayoutParams _fillParentLayout = new LinearLayout.LayoutParams(
          ViewGroup.LayoutParams.FillParent,
          ViewGroup.LayoutParams.FillParent
        );

        private float _sensorX;
        private float _sensorY;
        private float _sensorZ;
        /// <summary>
        /// The previous axis values start at zero and are updated only when a reading is processed
        /// outside the post-shake delay.
        /// </summary>
        private float _sensorLastX;
        private float _sensorLastY;
        private float _sensorLastZ;
        private DateTime _sensorLastUpdate        = DateTime.Now;
        private DateTime _sensorCurrentTime       = DateTime.Now;
        TimeSpan _delaySinceLastUpdate;
        TimeSpan _delaySinceLastShake;
        /// <summary>
        /// Static lock, so OnSensorChanged calls are serialized across all instances of the
        /// activity.
        /// </summary>
        private static readonly object _syncLock = new object();

        protected override void OnCreate(Bundle bundle) {
            // The window feature has to be requested before SetContentView adds content.
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            this.SetContentView(Resource.Layout.Main);

            _sensorManager = (SensorManager) GetSystemService(Context.SensorService);
            _vibe          = (Vibrator)GetSystemService(Context.VibratorService);
            _layoutRoot    = FindViewById<RelativeLayout>(Resource.Id.layoutRoot);

            // The rotation pivot is the screen centre shifted up 80 px; for example, a 480x800
            // display gives a pivot of (240, 320).
            RotatePivotX = WindowManager.DefaultDisplay.Width / 2;
            RotatePivotY = WindowManager.DefaultDisplay.Height / 2 - 80;

            // Triangle 1 is shown with zero duration, so the first shake has a view for
            // HideTriangle to fade out.
            ShowTriangle(1, 0);

            SetupAd();
        }

        private void SetupAd() {
          // The banner comes from the layout, and the emulator plus IGNORE_DEVICE_ID are
          // registered as test devices before the ad loads.
          _adView = FindViewById<Com.Google.Ads.AdView>(Resource.Id.ad);
          var adRequest = new Com.Google.Ads.AdRequest();
          adRequest.AddTestDevice(Com.Google.Ads.AdRequest.TestEmulator);
          adRequest.AddTestDevice(Constants.IGNORE_DEVICE_ID);
          _adView.LoadAd(adRequest);
        }

        public override bool OnCreateOptionsMenu(IMenu menu) {
          menu.Add("About");
          return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item) {
          // Items are matched by title text, so this case must use the same string that
          // OnCreateOptionsMenu adds.
          switch (item.TitleFormatted.ToString()) {
            case "About":
              ShowAbout();
              break;
          }

          return base.OnOptionsItemSelected(item);
        }

        private void ShowAbout() {
          StartActivity(typeof(AboutActivity));
        }

        private int GetRandomTriangleNumber() {
            // Next(19) returns 0 to 18, so the result is 1 to 19; it can repeat the triangle
            // already shown.
            return (_random.Next(TRIANGLE_COUNT)) + 1;
        }

        protected override void OnResume() {
            base.OnResume();
            // Sensor updates are received only while the activity is in the foreground, and
            // OnPause unregisters them.
            this._sensorManager.RegisterListener(this, _sensorManager.GetDefaultSensor(SensorType.Accelerometer), SensorDelay.Game);
        }

        protected override void OnPause() {
            base.OnPause();
            this._sensorManager.UnregisterListener(this);
        }

        public void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy) {
        }

        /// <summary>
        /// Example: a reading processed 200 ms after the last one, with the axis sum changed by 15,
        /// gives 15 / 200 * 10000 = 750, which exceeds 700 and calls Shake. A change of 5 gives
        /// 250, which does not.
        /// </summary>
        public void OnSensorChanged(SensorEvent e) {
          lock (_syncLock) {
            _sensorCurrentTime = DateTime.Now;
            _delaySinceLastUpdate = _sensorCurrentTime - _sensorLastUpdate;
          
            // Returns early without touching the stored time or values, so the next reading is
            // still measured against the last processed one.
            if(_delaySinceLastUpdate.TotalMilliseconds < SENSOR_UPDATE_FREQ)
                return;


            _delaySinceLastShake = _sensorCurrentTime - _timeOfLastShake;
            // Inside the post-shake delay, readings are skipped without updating
            // _sensorLastUpdate. The first reading after the delay is therefore measured over the
            // whole gap.
            if(_firstShake || _delaySinceLastShake.TotalMilliseconds > DELAY_BETWEEN_SHAKES) {
              // The elapsed time is at least SENSOR_UPDATE_FREQ here, because shorter gaps
              // returned earlier; it is rounded to whole milliseconds.
              float timeInMilliseconds = Convert.ToInt64((_sensorCurrentTime - _sensorLastUpdate).TotalMilliseconds);
              _sensorLastUpdate = _sensorCurrentTime;
              _sensorX = e.Values[0];
              _sensorY = e.Values[1];
              _sensorZ = e.Values[2];
              // Only the sum of the three axes is compared, so equal and opposite changes on two
              // axes cancel out.
              float speed = Math.Abs(_sensorX + _sensorY + _sensorZ - _sensorLastX - _sensorLastY - _sensorLastZ) / timeInMilliseconds * 10000;

              if (speed > SHAKE_THRESHOLD) {
                Shake();
              }

              // Stores these values as the baseline for the next processed reading.
              _sensorLastX = _sensorX;
              _sensorLastY = _sensorY;
              _sensorLastZ = _sensorZ;
            }

          }
        }

        private void HideTriangle(int duration, Action postAnimationMethod) {
          // With no triangle on screen, the method returns without calling postAnimationMethod, so
          // no new triangle appears.
          if(_lastTriangleShown == null)
            return;
          Animation animationFadeOut = new AlphaAnimation(1f, 0f);
          animationFadeOut.Interpolator = new AccelerateInterpolator();
          animationFadeOut.Duration = duration;
          // FillAfter keeps the view at zero alpha after the fade until the end handler removes
          // it.
          animationFadeOut.FillEnabled = true;
          animationFadeOut.FillAfter = true;

          int randomZ = (_random.Next(8, 15));
          if(_random.Next(0, 2) == 0)
            randomZ *= -1;

          AnimationSet animationSet = new AnimationSet(true);
          animationSet.AddAnimation(animationFadeOut);

          // The old view is removed, disposed and cleared before the callback runs, so the next
          // triangle is only added after the previous one is gone.
          animationSet.AnimationEnd += delegate {
            _layoutRoot.RemoveView(_lastTriangleShown);
            _lastTriangleShown.Dispose();
            _lastTriangleShown = null;
            postAnimationMethod();
          };

          _lastTriangleShown.StartAnimation(animationSet);
        }

        private void ShowTriangle(int triangleNum, int duration) {
            // The drawable is found by name at runtime; for example, 7 becomes "trianglefill7".
            var triangleImageNameString = string.Format("trianglefill{0}", triangleNum.ToString());
            var imgTriangle = Resources.GetIdentifier(triangleImageNameString, "drawable", PackageName);
            ImageView imageView = new ImageView(this);
            imageView.SetImageResource(imgTriangle);
            imageView.LayoutParameters = _fillParentLayout;
            imageView.SetScaleType(ImageView.ScaleType.FitCenter);
            _layoutRoot.AddView(imageView);

            Animation animationFadeIn = new AlphaAnimation(0f, 1f);
            animationFadeIn.Interpolator = new DecelerateInterpolator();
            animationFadeIn.Duration = duration;
            animationFadeIn.FillEnabled = true;
            animationFadeIn.FillAfter = true;

            // Next(8, 15) gives 8 to 14, negated half the time, so the triangle starts tilted by 8
            // to 14 degrees either way.
            int randomZ = (_random.Next(8, 15));
            if(_random.Next(0, 2) == 0)
              randomZ *= -1;
            // Rotates from that tilt back to 0 degrees around the pivot set in OnCreate.
            Animation animationZ = new RotateAnimation(randomZ, 0, RotatePivotX, RotatePivotY);
            animationZ.Interpolator = new DecelerateInterpolator();
            animationZ.Duration = duration;


            AnimationSet animationSet = new AnimationSet(true);
            animationSet.AddAnimation(animationFadeIn);
            animationSet.AddAnimation(animationZ);

            imageView.StartAnimation(animationSet);

            // Releasing a touch on the triangle triggers the same path as a physical shake.
            imageView.Touch += delegate(object touchS, View.TouchEventArgs touchE) {
              if (touchE.Event.Action == MotionEventActions.Up) {
                Shake();
              }
            };

            // Records the view so that the next HideTriangle fades out and removes it.
            _lastTriangleShown = imageView;
        }

        private void Shake() {
          // Taps also set these fields, so a tap starts the same one-second window in which sensor
          // readings are ignored.
          this._firstShake = false;
          _timeOfLastShake = DateTime.Now;
          LogIt("SHAAAAAAAAAAAAKE");
          _vibe.Vibrate(VIBE_DURATION);
          ShowHideTriangles(GetRandomTriangleNumber());
        }

        private void ShowHideTriangles(int triangleNum) {
          // The new number is chosen before the fade-out starts, and ShowTriangle runs only after
          // the fade-out ends.
          HideTriangle(FADE_OUT_DURATION, delegate {
            ShowTriangle(triangleNum, FADE_IN_DURATION);
          });
        }

        private void LogIt(string str) {
        }
    }

    [Activity(Label = "About Activity")]
    public class AboutActivity : Activity 
    {
      private Com.Google.Ads.AdView _adView;
      private ImageView _logoImage;

      protected override void OnCreate(Bundle bundle) {
        RequestWindowFeature(WindowFeatures.NoTitle);
        base.OnCreate(bundle);

        // Set our view from the "about" layout resource
        this.SetContentView(Resource.Layout.About);

        _logoImage = FindViewById<ImageView>(Resource.Id.logoImageView);
        // Releasing a touch on the logo opens the web page.
        _logoImage.Touch += delegate(object touchS, View.TouchEventArgs touchE) {
            if (touchE.Event.Action == MotionEventActions.Up) {
              LaunchDalteLorWebsite();
            }
          };

        SetupAd();
      }

      /// <summary>
      /// Uses the same ad request setup as the main activity, with its own banner from the About
      /// layout.
      /// </summary>
      private void SetupAd() {
        _adView = FindViewById<Com.Google.Ads.AdView>(Resource.Id.ad);
        var adRequest = new Com.Google.Ads.AdRequest();
        adRequest.AddTestDevice(Com.Google.Ads.AdRequest.TestEmulator);
        adRequest.AddTestDevice(Constants.IGNORE_DEVICE_ID);
        _adView.LoadAd(adRequest);
      }

      private void LaunchDalteLorWebsite() {
        Android.Net.Uri uri = Android.Net.Uri.Parse ("http://www.developer.example");
        // Hands the address to any app that handles the view action, usually a browser.
        Intent intent = new Intent(Intent.ActionView, uri);
        StartActivity (intent);   
      }
    }
}
