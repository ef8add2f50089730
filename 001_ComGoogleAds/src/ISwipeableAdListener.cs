/*
 * Binds the Java interface com.google.ads.SwipeableAdListener, whose callbacks report an ad
 * becoming activated or deactivated, and turns them into .NET events. Each callback has its own
 * EventArgs that holds the ad. ISwipeableAdListenerImplementor, registered as a Java class,
 * invokes OnAdActivatedHandler or OnAdDeactivatedHandler with the sender it was built with.
 * __IsEmpty is true when neither handler is set.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='SwipeableAdListener']"
	[Register ("com/google/ads/SwipeableAdListener")]
	public partial interface ISwipeableAdListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='SwipeableAdListener']/method[@name='onAdActivated' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onAdActivated", "(Lcom/google/ads/Ad;)V", "")]
		void OnAdActivated (global::Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='SwipeableAdListener']/method[@name='onAdDeactivated' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onAdDeactivated", "(Lcom/google/ads/Ad;)V", "")]
		void OnAdDeactivated (global::Com.Google.Ads.IAd p0);

	}

	// event args for com.google.ads.SwipeableAdListener.onAdActivated
	public partial class AdActivatedEventArgs : global::System.EventArgs {

		public AdActivatedEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	// event args for com.google.ads.SwipeableAdListener.onAdDeactivated
	public partial class AdDeactivatedEventArgs : global::System.EventArgs {

		public AdDeactivatedEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/google/ads/SwipeableAdListenerImplementor")]
	internal sealed partial class ISwipeableAdListenerImplementor : global::Java.Lang.Object, ISwipeableAdListener {

		/// <summary>
		/// Set once at construction and passed as the sender to both handlers.
		/// </summary>
		object sender;

		public ISwipeableAdListenerImplementor (object sender)
		{
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<AdActivatedEventArgs> OnAdActivatedHandler;
#pragma warning restore 0649

		public void OnAdActivated (global::Com.Google.Ads.IAd p0)
		{
			// The local copy taken before the test means that a concurrent unsubscribe cannot
			// leave the field null between the check and the call.
			var __h = OnAdActivatedHandler;
			if (__h != null)
				__h (sender, new AdActivatedEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<AdDeactivatedEventArgs> OnAdDeactivatedHandler;
#pragma warning restore 0649

		public void OnAdDeactivated (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnAdDeactivatedHandler;
			if (__h != null)
				__h (sender, new AdDeactivatedEventArgs (p0));
		}

		/// <summary>
		/// Both fields must be null for a true result; an OnAdDeactivatedHandler on its own still
		/// gives false.
		/// </summary>
		internal static bool __IsEmpty (ISwipeableAdListenerImplementor value)
		{
			return value.OnAdActivatedHandler == null && value.OnAdDeactivatedHandler == null;
		}
	}
}
