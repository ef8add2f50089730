/*
 * Exposes the Java class com/google/ads/doubleclick/DfpInterstitialAd to .NET through JNI, so
 * managed code can construct it, set its app-event listener, or subscribe to an AppEvent event.
 * The constructors resolve the Java class lazily through class_ref, cache each constructor method
 * ID in a static field, and hand the new Java local reference to SetHandle. SetAppEventListener
 * calls into Java virtually or nonvirtually, depending on whether the runtime type is this class
 * or a managed subclass. The n_ callback and its handler getter let Java calls to
 * setAppEventListener reach the managed method. The AppEvent event feeds handlers through a single
 * listener implementor kept in a weak reference.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads.Doubleclick {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpInterstitialAd']"
	[global::Android.Runtime.Register ("com/google/ads/doubleclick/DfpInterstitialAd", DoNotGenerateAcw=true)]
	public class DfpInterstitialAd : global::Com.Google.Ads.InterstitialAd {
		/// <summary>
		/// Holds the Java class reference once class_ref's first FindClass call fills it; `new`
		/// hides the base class's field so this wrapper resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/DfpInterstitialAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive dispatch in SetAppEventListener: an exact
		/// DfpInterstitialAd calls Java virtually, while a managed subclass calls this Java class's
		/// implementation nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DfpInterstitialAd); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states how the wrapper treats the incoming
		/// reference.
		/// </summary>
		protected DfpInterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpInterstitialAd']/constructor[@name='DfpInterstitialAd' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public DfpInterstitialAd (global::Android.App.Activity p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the Java peer exists, so no second object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Java copy of p1, needed only during construction, so both paths delete this local
			// reference once the object exists.
			var native_p1 = JNIEnv.NewString (p1);
			// For a managed subclass, CreateInstance builds the Java object for the subclass's own
			// registered type, and the cached constructor ID of this class is not used.
			if (GetType () != typeof (DfpInterstitialAd)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// A zero ID means not yet looked up; the lookup runs once and later constructions
			// reuse it.
			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// TransferLocalRef passes the new object's local reference to the wrapper through
			// SetHandle.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpInterstitialAd']/constructor[@name='DfpInterstitialAd' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public DfpInterstitialAd (global::Android.App.Activity p0, string p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the two-argument constructor, adding p2 as the Java boolean argument Z in
			// the signature.
			if (Handle != IntPtr.Zero)
				return;

			var native_p1 = JNIEnv.NewString (p1);
			if (GetType () != typeof (DfpInterstitialAd)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Z)V", new JValue (p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetAppEventListener; creates the wrapped delegate to
		/// n_SetAppEventListener on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		/// <summary>
		/// Java-to-managed entry: resolves both raw handles to managed objects without taking
		/// ownership, then calls the virtual SetAppEventListener so a managed override runs.
		/// </summary>
		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.DfpInterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.DfpInterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='DfpInterstitialAd']/method[@name='setAppEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AppEventListener']]"
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		public virtual void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			// Exact type: a virtual call lets Java pick the override; a subclass goes nonvirtual
			// so this call reaches this class's Java method rather than the subclass's.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}

		/// <summary>
		/// Adding a handler reuses the implementor held in weak_implementor_SetAppEventListener or
		/// makes one with __CreateIAppEventListenerImplementor, passes it through
		/// SetAppEventListener, then attaches value to its Handler.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AppEventEventArgs> AppEvent {
			add {
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (
						ref weak_implementor_SetAppEventListener,
						__CreateIAppEventListenerImplementor,
						SetAppEventListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Detaches value from the implementor; __IsEmpty lets the helper test whether any
				// handlers remain, with SetAppEventListener passed for updating the Java side.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (
						ref weak_implementor_SetAppEventListener,
						global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty,
						SetAppEventListener,
						(__h) => __h.Handler -= value);
			}
		}
#pragma warning disable 0169
		private global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weakly holds the listener implementor that AppEvent's add and remove share.
		/// </summary>
		System.WeakReference weak_implementor_SetAppEventListener;
	}
}
