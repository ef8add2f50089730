// Stand-in for the ads SDK's ad screen: the activity that shows a clicked banner's ad or an interstitial in front
// of the app. A tap on it opens the ad's page; back closes it.
using Android.App;
using Android.OS;
using Android.Views;

namespace com.google.ads {
	public class AdActivity : Activity {
		static AdCore next;

		internal AdCore Ad;

		internal static void Show (AdCore ad)
		{
			next = ad;
			ad.Activity.StartActivity (typeof (AdActivity));
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Ad = next;
			var screen = new View (this);
			screen.Touch += (sender, e) => {
				if (e.Event.Action == MotionEventActions.Up)
					Ad.Leave ();
			};
			SetContentView (screen);
			Ad.Presented ();
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			Ad.Dismissed ();
		}
	}
}
