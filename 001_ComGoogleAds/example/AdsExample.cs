/*
 * Builds one activity that holds a 320x50 banner inside a LinearLayout and a DFP interstitial, and
 * subscribes a logging handler to each of their listener events. One request, with the emulator
 * added as a test device, is then loaded into both ads. The subscriptions come before the two
 * LoadAd calls, so an answer that arrives during a load already finds its handler.
 */
using Android.App;
using Android.OS;
using Android.Util;
using Android.Widget;
using Com.Google.Ads;
using Com.Google.Ads.Doubleclick;

namespace AdsExample
{
    // A banner made in code and an interstitial, with every event they send written to the log.
    [Activity(Label = "Ads Example", MainLauncher = true)]
    public class ExampleActivity : Activity
    {
        private AdView _banner;
        private DfpInterstitialAd _interstitial;

        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);

            _banner = new AdView(this, new AdSize(320, 50), "example-banner");
            var layout = new LinearLayout(this);
            layout.AddView(_banner);
            SetContentView(layout);
            _interstitial = new DfpInterstitialAd(this, "example-interstitial");

            _banner.ReceiveAd += (s, e) => Print("ReceiveAd", "banner");
            // e.P1 is the ErrorCode that came with the failure; string concatenation writes it
            // through its ToString.
            _banner.FailedToReceiveAd += (s, e) => Print("FailedToReceiveAd " + e.P1, "banner");
            _banner.PresentScreen += (s, e) => Print("PresentScreen", "banner");
            _banner.DismissScreen += (s, e) => Print("DismissScreen", "banner");
            _banner.LeaveApplication += (s, e) => Print("LeaveApplication", "banner");
            // P1 and P2 are the two strings the app event carries, logged in that order.
            _banner.AppEvent += (s, e) => Print("AppEvent " + e.P1 + " " + e.P2, "banner");
            _banner.AdActivated += (s, e) => Print("AdActivated", "banner");
            _banner.AdDeactivated += (s, e) => Print("AdDeactivated", "banner");

            // The interstitial is shown from its own ReceiveAd handler, so it comes up as soon as
            // its ad has arrived rather than at a fixed point in OnCreate.
            _interstitial.ReceiveAd += (s, e) => { Print("ReceiveAd", "interstitial"); _interstitial.Show(); };
            _interstitial.FailedToReceiveAd += (s, e) => Print("FailedToReceiveAd " + e.P1, "interstitial");
            _interstitial.PresentScreen += (s, e) => Print("PresentScreen", "interstitial");
            _interstitial.DismissScreen += (s, e) => Print("DismissScreen", "interstitial");
            _interstitial.LeaveApplication += (s, e) => Print("LeaveApplication", "interstitial");
            _interstitial.AppEvent += (s, e) => Print("AppEvent " + e.P1 + " " + e.P2, "interstitial");

            // One AdRequest object serves both loads, so the test device added here applies to the
            // banner and the interstitial alike.
            var request = new AdRequest();
            request.AddTestDevice(AdRequest.TestEmulator);
            _banner.LoadAd(request);
            _interstitial.LoadAd(request);
        }

        /// <summary>
        /// Writes to the Android log under the tag "AdsExample"; Print("ReceiveAd", "banner") logs
        /// "ReceiveAd from the banner".
        /// </summary>
        private static void Print(string adEvent, string ad) {
            Log.Info("AdsExample", adEvent + " from the " + ad);
        }
    }
}
