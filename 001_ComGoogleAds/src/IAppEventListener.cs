/*
 * Binds the Java interface com.google.ads.AppEventListener, whose single callback carries the ad
 * and two strings, and turns that callback into a .NET event. IAppEventListenerImplementor is the
 * Java-registered listener: OnAppEvent packs its three arguments into an AppEventEventArgs and
 * invokes its one Handler field with the stored sender.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='AppEventListener']"
	[Register ("com/google/ads/AppEventListener")]
	public partial interface IAppEventListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='AppEventListener']/method[@name='onAppEvent' and count(parameter)=3 and parameter[1][@type='com.google.ads.Ad'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onAppEvent", "(Lcom/google/ads/Ad;Ljava/lang/String;Ljava/lang/String;)V", "")]
		void OnAppEvent (global::Com.Google.Ads.IAd p0, string p1, string p2);

	}

	// event args for com.google.ads.AppEventListener.onAppEvent
	public partial class AppEventEventArgs : global::System.EventArgs {

		/// <summary>
		/// p1 and p2 are stored in the order Java passed them, so P1 and P2 keep that order.
		/// </summary>
		public AppEventEventArgs (global::Com.Google.Ads.IAd p0, string p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Google.Ads.IAd p0;
		public global::Com.Google.Ads.IAd P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/google/ads/AppEventListenerImplementor")]
	internal sealed partial class IAppEventListenerImplementor : global::Java.Lang.Object, IAppEventListener {

		object sender;

		public IAppEventListenerImplementor (object sender)
		{
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<AppEventEventArgs> Handler;
#pragma warning restore 0649

		public void OnAppEvent (global::Com.Google.Ads.IAd p0, string p1, string p2)
		{
			// Handler is read into a local once before the null check, so a concurrent unsubscribe
			// cannot clear it between the check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new AppEventEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IAppEventListenerImplementor value)
		{
			// With only one callback there is only one field to test: the listener is empty
			// exactly when Handler is null.
			return value.Handler == null;
		}
	}
}
