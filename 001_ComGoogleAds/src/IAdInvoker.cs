/*
 * Presents any Java object implementing com/google/ads/Ad as the managed IAd interface. The
 * constructor checks the handle's type before the base constructor runs, then keeps a global
 * reference to the object's own Java class. Method IDs are looked up lazily on that class, and
 * calls always go through virtual JNI dispatch. Dispose releases the class reference. The static
 * n_ callbacks and their handler getters route Java calls to isReady, loadAd, setAdListener and
 * stopLoading into the managed IAd members.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']"
	[global::Android.Runtime.Register ("com/google/ads/Ad", DoNotGenerateAcw=true)]
	internal class IAdInvoker : global::Java.Lang.Object, global::Com.Google.Ads.IAd {
		/// <summary>
		/// Resolved once at type initialization; Validate uses it to test whether an incoming
		/// handle implements the Ad interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/ads/Ad");
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IAd mapped to a Java handle, delegating to
		/// Java.Lang.Object.GetObject with the given ownership mode.
		/// </summary>
		public static new global::Com.Google.Ads.IAd GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle that is not an Ad instance throws
		/// InvalidCastException, naming its real Java class, before any wrapping happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.ads.Ad"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held and then zeroes it, so a
		/// repeated Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid after this
			// call returns; the local copy is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the instance's own Java class rather than the Ad interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAdInvoker); }
		}

		static Delegate cb_isReady;
#pragma warning disable 0169
		/// <summary>
		/// Named in IsReady's Register attribute; creates the wrapped delegate for n_IsReady once
		/// and reuses it.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Java-to-managed entry: resolves this without taking ownership and returns the managed
		/// IsReady value.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID fields, since each lookup runs against this instance's class_ref.
		/// </summary>
		IntPtr id_isReady;
		public bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// Ad.isReady takes no arguments and returns a boolean, matching the signature ()Z.
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
		}

		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
#pragma warning disable 0169
		static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		/// <summary>
		/// Resolves this and the request handle without taking ownership, then forwards to LoadAd.
		/// </summary>
		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}
#pragma warning restore 0169

		IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			// The ID is looked up on the first call; later calls reuse it.
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
		}

		static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
#pragma warning disable 0169
		static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}

		/// <summary>
		/// Entry from Java: resolves this and the listener from their handles, then calls
		/// SetAdListener.
		/// </summary>
		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			// Passes the listener as a Java object through JValue, calling virtually so the
			// object's own implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
		}

		static Delegate cb_stopLoading;
#pragma warning disable 0169
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		/// <summary>
		/// Entry from Java for stopLoading: resolves this without ownership and calls StopLoading.
		/// </summary>
		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.IAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}
#pragma warning restore 0169

		IntPtr id_stopLoading;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/interface[@name='Ad']/method[@name='stopLoading' and count(parameter)=0]"
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			// Calls the Java stopLoading method, which takes no arguments, virtually on the
			// wrapped object.
			JNIEnv.CallVoidMethod (Handle, id_stopLoading);
		}

	}
}
