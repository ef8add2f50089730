// Stand-in for the ads SDK's Java interface com.google.ads.Ad, what a banner and an interstitial have in common, and
// the ad service behind them: it serves an ad to every request with a unit id, at once.
using System;
using System.Linq;
using Android.App;
using Android.Runtime;
using StandIn;

namespace com.google.ads {
	public interface Ad {
		[Register ("isReady", "()Z", "")]
		bool IsReady ();

		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "")]
		void LoadAd (AdRequest request);

		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "")]
		void SetAdListener (IntPtr listener);

		[Register ("stopLoading", "()V", "")]
		void StopLoading ();
	}

	/// <summary>An ad's unit, its state and the listeners that the app has set on it (JNI handles).</summary>
	sealed class AdCore {
		static AdCore ()
		{
			Phone.AddCommand ("adevent", words => InFront ().AppEvent (words [1], string.Join (" ", words.Skip (2))));
		}

		readonly Java.Lang.Object ad;
		public readonly Activity Activity;
		public readonly string Unit;
		public bool Ready;
		public IntPtr Listener;
		public IntPtr AppEventListener;

		public AdCore (Java.Lang.Object ad, Activity activity, string unit)
		{
			this.ad = ad;
			Activity = activity;
			Unit = unit;
		}

		/// <summary>The ad in front: the one on the ad screen, else the first banner of the window.</summary>
		static AdCore InFront () =>
			(Phone.Current.Front as AdActivity)?.Ad ?? Phone.Current.Views.OfType<AdView> ().FirstOrDefault ()?.Core
				?? throw new InvalidOperationException ("no ad in front");

		public void Load (AdRequest request)
		{
			Phone.Current.Print ($"ad request {Unit} test devices: {string.Join (", ", request.TestDevices)}");
			if (string.IsNullOrEmpty (Unit)) {
				Phone.Current.Print ($"ad failed {Unit} {AdRequest.ErrorCode.INVALID_REQUEST}");
				Call (Listener, "onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V", new JValue (ad), new JValue (AdRequest.ErrorCode.INVALID_REQUEST));
				return;
			}
			Ready = true;
			Phone.Current.Print ("ad loaded " + Unit);
			Call (Listener, "onReceiveAd", "(Lcom/google/ads/Ad;)V", new JValue (ad));
		}

		/// <summary>Puts the ad on the ad screen, in front of the app.</summary>
		public void Present () => AdActivity.Show (this);

		public void Presented () => Call (Listener, "onPresentScreen", "(Lcom/google/ads/Ad;)V", new JValue (ad));

		public void Dismissed () => Call (Listener, "onDismissScreen", "(Lcom/google/ads/Ad;)V", new JValue (ad));

		/// <summary>A click on the ad screen: the ad's page opens in the browser.</summary>
		public void Leave ()
		{
			Call (Listener, "onLeaveApplication", "(Lcom/google/ads/Ad;)V", new JValue (ad));
			Activity.StartActivity (new Android.Content.Intent (Android.Content.Intent.ActionView, Android.Net.Uri.Parse ("http://ads.example/" + Uri.EscapeDataString (Unit))));
		}

		void AppEvent (string name, string info)
		{
			IntPtr jname = JNIEnv.NewString (name), jinfo = JNIEnv.NewString (info);
			Call (AppEventListener, "onAppEvent", "(Lcom/google/ads/Ad;Ljava/lang/String;Ljava/lang/String;)V", new JValue (ad), new JValue (jname), new JValue (jinfo));
			JNIEnv.DeleteLocalRef (jname);
			JNIEnv.DeleteLocalRef (jinfo);
		}

		public void Call (IntPtr listener, string name, string signature, params JValue [] args)
		{
			if (listener != IntPtr.Zero)
				JNIEnv.CallVoidMethod (listener, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (listener), name, signature), args);
		}
	}
}
