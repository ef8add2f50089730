// Stand-in for the ads SDK's Java class com.google.ads.AdView: a banner, made in code or from a layout.
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace com.google.ads {
	public class AdView : RelativeLayout, Ad {
		const string Ads = "http://schemas.android.com/apk/lib/com.google.ads";

		internal readonly AdCore Core;
		readonly AdSize size;
		bool refreshing, moved, activated;
		IntPtr swipeableListener;

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public AdView (Context context, IAttributeSet attrs)
			: this ((Activity) context, AdSize.Named (attrs.GetAttributeValue (Ads, "adSize")), attrs.GetAttributeValue (Ads, "adUnitId"))
		{
		}

		[Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public AdView (Activity activity, AdSize size, string adUnitId) : base (activity)
		{
			Core = new AdCore (this, activity, adUnitId);
			this.size = size;
		}

		public bool IsReady () => Core.Ready;

		/// <summary>A banner that has its ad goes on refreshing it until it is stopped.</summary>
		public void LoadAd (AdRequest request)
		{
			Core.Load (request);
			refreshing = Core.Ready;
		}

		public void SetAdListener (IntPtr listener) => Core.Listener = listener;

		public void StopLoading () => refreshing = false;

		[Register ("isRefreshing", "()Z", "")]
		public bool IsRefreshing () => refreshing;

		[Register ("destroy", "()V", "")]
		public void Destroy () => Core.Ready = refreshing = false;

		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "")]
		public void SetAppEventListener (IntPtr listener) => Core.AppEventListener = listener;

		[Register ("setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V", "")]
		public void SetSwipeableEventListener (IntPtr listener) => swipeableListener = listener;

		/// <summary>On the ad: a tap opens the ad screen; a swipe activates the ad, and the next one deactivates it.</summary>
		public override bool OnTouchEvent (MotionEvent e)
		{
			if (e.Action == MotionEventActions.Down)
				moved = false;
			else if (e.Action == MotionEventActions.Move)
				moved = true;
			else if (Core.Ready && !moved)
				Core.Present ();
			else if (Core.Ready) {
				activated = !activated;
				Core.Call (swipeableListener, activated ? "onAdActivated" : "onAdDeactivated", "(Lcom/google/ads/Ad;)V", new JValue (this));
			}
			return true;
		}

		public override string ToString () => $"{base.ToString ()} unit={Core.Unit} size={size} ad={(Core.Ready ? "in" : "none")}";
	}
}
