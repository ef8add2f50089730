/*
 * Binds the Java listener interface com.google.ads.AdListener and turns its five callbacks into
 * .NET events. Each callback has an EventArgs class that only holds the callback's arguments as
 * read-only properties. IAdListenerImplementor is registered as a Java class, so it can be handed
 * to Java as the listener. When Java calls one of its methods, it builds the matching EventArgs
 * and invokes the matching handler field, with the sender it was given at construction. __IsEmpty
 * reports whether none of the handler fields is set.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']"
	[Register ("com/google/ads/AdListener")]
	public partial interface IAdListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onDismissScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onDismissScreen", "(Lcom/google/ads/Ad;)V", "")]
		void OnDismissScreen (global::Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onFailedToReceiveAd' and count(parameter)=2 and parameter[1][@type='com.google.ads.Ad'] and parameter[2][@type='com.google.ads.AdRequest.ErrorCode']]"
		[Register ("onFailedToReceiveAd", "(Lcom/google/ads/Ad;Lcom/google/ads/AdRequest$ErrorCode;)V", "")]
		void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onLeaveApplication' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onLeaveApplication", "(Lcom/google/ads/Ad;)V", "")]
		void OnLeaveApplication (global::Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onPresentScreen' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onPresentScreen", "(Lcom/google/ads/Ad;)V", "")]
		void OnPresentScreen (global::Com.Google.Ads.IAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AdListener']/method[@name='onReceiveAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.Ad']]"
		[Register ("onReceiveAd", "(Lcom/google/ads/Ad;)V", "")]
		void OnReceiveAd (global::Com.Google.Ads.IAd p0);

	}

	// event args for com.google.ads.AdListener.onDismissScreen
	public partial class DismissScreenEventArgs : global::System.EventArgs {

		/// <summary>
		/// The args classes have no setters, so the ad stored here cannot change after
		/// construction.
		/// </summary>
		public DismissScreenEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	// event args for com.google.ads.AdListener.onFailedToReceiveAd
	public partial class FailedToReceiveAdEventArgs : global::System.EventArgs {

		/// <summary>
		/// p0 is the ad and p1 is the ErrorCode that Java passed with the failure. Both reach the
		/// handler together.
		/// </summary>
		public FailedToReceiveAdEventArgs (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}

		global::Com.Google.Ads.AdRequest.ErrorCode p1;
		public global::Com.Google.Ads.AdRequest.ErrorCode P1 {
			get { return p1; }
		}
	}

	// event args for com.google.ads.AdListener.onLeaveApplication
	public partial class LeaveApplicationEventArgs : global::System.EventArgs {

		public LeaveApplicationEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	// event args for com.google.ads.AdListener.onPresentScreen
	public partial class PresentScreenEventArgs : global::System.EventArgs {

		public PresentScreenEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	// event args for com.google.ads.AdListener.onReceiveAd
	public partial class ReceiveAdEventArgs : global::System.EventArgs {

		public ReceiveAdEventArgs (global::Com.Google.Ads.IAd p0)
		{
			this.p0 = p0;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/google/ads/AdListenerImplementor")]
	internal sealed partial class IAdListenerImplementor : global::Java.Lang.Object, IAdListener {

		/// <summary>
		/// This is whatever object was given to the constructor, not this implementor. It is passed
		/// as the sender to every handler.
		/// </summary>
		object sender;

		public IAdListenerImplementor (object sender)
		{
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<DismissScreenEventArgs> OnDismissScreenHandler;
#pragma warning restore 0649

		public void OnDismissScreen (global::Com.Google.Ads.IAd p0)
		{
			// Copying the field first means that a handler removed on another thread, between the
			// null check and the call, cannot cause a NullReferenceException.
			var __h = OnDismissScreenHandler;
			// When no handler is set, the Java callback is accepted and nothing happens.
			if (__h != null)
				__h (sender, new DismissScreenEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<FailedToReceiveAdEventArgs> OnFailedToReceiveAdHandler;
#pragma warning restore 0649

		public void OnFailedToReceiveAd (global::Com.Google.Ads.IAd p0, global::Com.Google.Ads.AdRequest.ErrorCode p1)
		{
			// The same copy-then-check pattern applies to each of the five callbacks.
			var __h = OnFailedToReceiveAdHandler;
			if (__h != null)
				__h (sender, new FailedToReceiveAdEventArgs (p0, p1));
		}

#pragma warning disable 0649
		public EventHandler<LeaveApplicationEventArgs> OnLeaveApplicationHandler;
#pragma warning restore 0649

		public void OnLeaveApplication (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnLeaveApplicationHandler;
			if (__h != null)
				__h (sender, new LeaveApplicationEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<PresentScreenEventArgs> OnPresentScreenHandler;
#pragma warning restore 0649

		public void OnPresentScreen (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnPresentScreenHandler;
			if (__h != null)
				__h (sender, new PresentScreenEventArgs (p0));
		}

#pragma warning disable 0649
		public EventHandler<ReceiveAdEventArgs> OnReceiveAdHandler;
#pragma warning restore 0649

		/// <summary>
		/// This is the callback the example uses to show its interstitial as soon as the ad has
		/// been received.
		/// </summary>
		public void OnReceiveAd (global::Com.Google.Ads.IAd p0)
		{
			var __h = OnReceiveAdHandler;
			if (__h != null)
				__h (sender, new ReceiveAdEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null. A single field that is set,
		/// such as OnReceiveAdHandler alone, makes it return false.
		/// </summary>
		internal static bool __IsEmpty (IAdListenerImplementor value)
		{
			return value.OnDismissScreenHandler == null && value.OnFailedToReceiveAdHandler == null && value.OnLeaveApplicationHandler == null && value.OnPresentScreenHandler == null && value.OnReceiveAdHandler == null;
		}
	}
}
