// Stand-in for the ads SDK's Java class com.google.ads.InterstitialAd: a full-screen ad, shown once.
using System;
using Android.App;
using Android.Runtime;

namespace com.google.ads {
	public class InterstitialAd : Java.Lang.Object, Ad {
		internal readonly AdCore Core;

		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public InterstitialAd (Activity activity, string adUnitId) : this (activity, adUnitId, false)
		{
		}

		/// <param name="shortTimeout">How long a load may take; here every load ends at once.</param>
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public InterstitialAd (Activity activity, string adUnitId, bool shortTimeout)
		{
			Core = new AdCore (this, activity, adUnitId);
		}

		public bool IsReady () => Core.Ready;

		public void LoadAd (AdRequest request) => Core.Load (request);

		public void SetAdListener (IntPtr listener) => Core.Listener = listener;

		/// <summary>Every load ends at once, so there is never one left to stop.</summary>
		public void StopLoading () { }

		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "")]
		public void SetAppEventListener (IntPtr listener) => Core.AppEventListener = listener;

		/// <summary>Puts the ad in front when it is in; once shown, it is spent.</summary>
		[Register ("show", "()V", "")]
		public void Show ()
		{
			if (!Core.Ready)
				return;
			Core.Ready = false;
			Core.Present ();
		}
	}
}
