/*
 * Exposes the Java view com/google/ads/doubleclick/SwipeableDfpAdView to .NET through JNI,
 * extending the DfpAdView wrapper with extra constructors, a swipeable event listener setter, and
 * AdActivated and AdDeactivated events. Each constructor returns early if a Java peer already
 * exists. Otherwise it either lets CreateInstance build the Java object for a managed subclass, or
 * resolves and caches this class's constructor ID and calls NewObject. SetSwipeableEventListener
 * chooses virtual or nonvirtual Java dispatch from ThresholdType, and n_SetSwipeableEventListener
 * routes Java calls back into that managed method. Both events share one listener implementor
 * through a single weak reference, so their handlers reach Java through one listener object.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads.Doubleclick {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='SwipeableDfpAdView']"
	[global::Android.Runtime.Register ("com/google/ads/doubleclick/SwipeableDfpAdView", DoNotGenerateAcw=true)]
	public class SwipeableDfpAdView : DfpAdView {
		/// <summary>
		/// Cache filled by class_ref's first FindClass call; `new` hides DfpAdView's field so this
		/// subclass resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/doubleclick/SwipeableDfpAdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Threshold members used by SetSwipeableEventListener: equal runtime type means virtual
		/// dispatch, while a managed subclass calls this class's Java method nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeableDfpAdView); }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer stating how the wrapper treats it.
		/// </summary>
		protected SwipeableDfpAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='SwipeableDfpAdView']/constructor[@name='SwipeableDfpAdView' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.google.ads.AdSize'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public SwipeableDfpAdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer already attached to this wrapper means there is nothing left to construct.
			if (Handle != IntPtr.Zero)
				return;

			// Only p2 needs conversion to a Java string; its local reference is deleted after
			// either construction path, while p0 and p1 are passed as existing Java objects.
			var native_p2 = JNIEnv.NewString (p2);
			// A managed subclass goes through CreateInstance with the same signature, so Java
			// builds the subclass's registered type and its overrides stay reachable.
			if (GetType () != typeof (SwipeableDfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// The constructor ID is looked up on the first exact-type construction and reused
			// afterwards.
			if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			// TransferLocalRef passes the new local reference to the wrapper through SetHandle.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Constructor taking a context and attribute set, the form Android uses when a view comes
		/// from a layout.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='SwipeableDfpAdView']/constructor[@name='SwipeableDfpAdView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public SwipeableDfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No Java string is created here, so neither branch has a local reference to delete.
			if (GetType () != typeof (SwipeableDfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Looked up once, on the first exact-type construction with this signature.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='SwipeableDfpAdView']/constructor[@name='SwipeableDfpAdView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public SwipeableDfpAdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Subclass path: CreateInstance builds the subclass's Java type using this signature.
			if (GetType () != typeof (SwipeableDfpAdView)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			// The freshly created local reference goes to the wrapper through TransferLocalRef.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetSwipeableEventListener's Register attribute; wraps
		/// n_SetSwipeableEventListener in a delegate once and returns the cached delegate
		/// afterwards.
		/// </summary>
		static Delegate GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler ()
		{
			if (cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == null)
				cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_);
			return cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		}

		/// <summary>
		/// Called from Java: turns the raw this and listener handles into managed objects without
		/// taking ownership, then calls the virtual method so managed overrides run.
		/// </summary>
		static void n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.Doubleclick.SwipeableDfpAdView __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Doubleclick.SwipeableDfpAdView> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.ISwipeableAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.ISwipeableAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeableEventListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads.doubleclick']/class[@name='SwipeableDfpAdView']/method[@name='setSwipeableEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.SwipeableAdListener']]"
		[Register ("setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V", "GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler")]
		public virtual void SetSwipeableEventListener (global::Com.Google.Ads.ISwipeableAdListener p0)
		{
			// The method ID cache starts at zero and is filled on the first call.
			if (id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == IntPtr.Zero)
				id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNIEnv.GetMethodID (class_ref, "setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V");
			// Exact type calls Java virtually; a subclass calls nonvirtually through
			// ThresholdClass so the call reaches this class's setSwipeableEventListener.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
		}

		/// <summary>
		/// Adding a handler reuses or creates the shared ISwipeableAdListenerImplementor, registers
		/// it through SetSwipeableEventListener, then attaches value to its OnAdActivatedHandler.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AdActivatedEventArgs> AdActivated {
			add {
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (
						ref weak_implementor_SetSwipeableEventListener,
						__CreateISwipeableAdListenerImplementor,
						SetSwipeableEventListener,
						(__h) => __h.OnAdActivatedHandler += value);
			}
			remove {
				// Detaches from OnAdActivatedHandler; __IsEmpty lets the helper check whether the
				// shared implementor has handlers left, for either event.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (
						ref weak_implementor_SetSwipeableEventListener,
						global::Com.Google.Ads.ISwipeableAdListenerImplementor.__IsEmpty,
						SetSwipeableEventListener,
						(__h) => __h.OnAdActivatedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same weak reference and implementor as AdActivated, attaching to
		/// OnAdDeactivatedHandler, so both events share one Java listener.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AdDeactivatedEventArgs> AdDeactivated {
			add {
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (
						ref weak_implementor_SetSwipeableEventListener,
						__CreateISwipeableAdListenerImplementor,
						SetSwipeableEventListener,
						(__h) => __h.OnAdDeactivatedHandler += value);
			}
			remove {
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (
						ref weak_implementor_SetSwipeableEventListener,
						global::Com.Google.Ads.ISwipeableAdListenerImplementor.__IsEmpty,
						SetSwipeableEventListener,
						(__h) => __h.OnAdDeactivatedHandler -= value);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Factory passed to the event helper; it builds the implementor only when the weak
		/// reference holds no live one.
		/// </summary>
		private global::Com.Google.Ads.ISwipeableAdListenerImplementor __CreateISwipeableAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.ISwipeableAdListenerImplementor (this);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak reference shared by both events' add and remove accessors.
		/// </summary>
		System.WeakReference weak_implementor_SetSwipeableEventListener;
	}
}
