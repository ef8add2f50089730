/*
 * Wraps a Java ad view so that managed code can create it, call its methods, and handle its
 * listener callbacks as .NET events. Each constructor either keeps a Java peer that is already
 * attached or creates a new Java object through JNI. Each method looks up its Java method ID once,
 * then calls it virtually or non-virtually depending on whether the runtime type is a managed
 * subclass. The static n_ callbacks are exposed through the Get…Handler methods named in the
 * Register attributes, and they route Java calls to the managed virtual members. The events sit on
 * top of the three listener setters, with one shared implementor per setter held through a weak
 * reference.
 */
using System;

using Android.Runtime;

namespace Com.Google.Ads {
	/// <summary>
	/// <para>A view container that provides Google ads.</para>
	/// <para>An AdView object may be added to a ViewGroup in the Android view hierarchy similarly to other views.</para>
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/ads/AdView", DoNotGenerateAcw=true)]
	public class AdView : global::Android.Widget.RelativeLayout, global::Com.Google.Ads.IAd {
		/// <summary>
		/// Cached JNI reference to the Java class. It starts as IntPtr.Zero and is filled by the
		/// first JNIEnv.FindClass call through class_ref, so the lookup by name happens once per
		/// process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so that method-ID lookups and non-virtual calls in this class
		/// resolve against AdView's own Java class, not the RelativeLayout class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdView", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Java class used for non-virtual calls when the runtime type is a managed subclass.
		/// Calling the AdView implementation directly keeps a managed override from being
		/// re-entered through its Java counterpart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Compared with GetType() in every member. An exact match means a plain virtual JNI call
		/// is used; any subclass switches to the non-virtual path against ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AdView); }
		}
		
		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer tells the base
		/// class whether the wrapper takes over the passed reference or only borrows it.
		/// </summary>
		protected AdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java constructor with the Activity, AdSize array and String
		/// signature. It stays IntPtr.Zero until the exact-type path below first needs it.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		protected AdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize[] p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, so
			// creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The managed array and string become JNI local references before either creation path
			// runs, because both paths pass them as constructor arguments.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// A managed subclass needs an instance of its own Java counterpart class, not of
			// AdView. CreateInstance picks that class from GetType() and calls the constructor
			// with the given signature.
			if (GetType () != typeof (AdView)) {
				// TransferLocalRef lets SetHandle take ownership of the local reference returned
				// by the call.
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				// The Java array contents are copied back into p1 so that any changes made by the
				// Java constructor show up in the caller's array, and then the temporary array
				// reference is released.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// The string reference is needed only for the constructor call, so it is released
				// before returning.
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// The constructor ID is resolved lazily and then reused for every later AdView created
			// through this overload.
			if (id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;[Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			// Exact-type path: the object is allocated directly from the cached class and
			// constructor ID, and the returned local reference is handed to SetHandle.
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_arrayLcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Same copy-back and release as the subclass path, so both paths leave p1 and the
			// local references in the same state.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached ID of the Context and AttributeSet constructor, which is the form used when the
		/// view is inflated from a layout.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public AdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments are already Java-backed objects, so JValue wraps their handles
			// directly and no local references need to be freed afterwards.
			if (GetType () != typeof (AdView)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Looked up once and reused by every later AdView created through this overload.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID of the constructor that also takes an int, the third argument of the Java
		/// constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public AdView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (AdView)) {
				// Subclass path. The int is passed by value in a JValue, so apart from the
				// returned handle there is no JNI reference to manage.
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID of the constructor that takes a single AdSize instead of an array.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", "")]
		public AdView (global::Android.App.Activity p0, global::Com.Google.Ads.AdSize p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a temporary Java reference. The AdSize is already a
			// Java-backed object and is passed by its handle.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			if (GetType () != typeof (AdView)) {
				SetHandle (JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
				// The string reference is released once the subclass instance has been created.
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// Exact-type path: the constructor ID is resolved once and reused.
			if (id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Lcom/google/ads/AdSize;Ljava/lang/String;)V");
			SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Lcom_google_ads_AdSize_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Frees the temporary string reference after the exact-type construction.
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for isReady. It stays null until the runtime asks for the handler
		/// named in the Register attribute, and is then reused.
		/// </summary>
		static Delegate cb_isReady;
#pragma warning restore 0649

		/// <summary>
		/// Entry point for Java calls to isReady on a managed subclass. It finds the managed peer
		/// for the Java reference, borrowing it (DoNotTransfer) because the JNI caller owns it, and
		/// returns the virtual property, so an override's value reaches Java.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		/// <summary>
		/// Wraps n_IsReady in a JNI-callable delegate on the first request and caches it in
		/// cb_isReady.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		static IntPtr id_isReady;
		public virtual unsafe bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='isReady' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				// The method ID is looked up once and cached in id_isReady.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				try {

					// On an exact AdView the virtual Java call is made. For a subclass the AdView
					// implementation is called non-virtually, because a virtual call would
					// dispatch back into the managed override through n_IsReady and recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isReady);
				} finally {
				}
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for isRefreshing, created on first request by
		/// GetIsRefreshingHandler.
		/// </summary>
		static Delegate cb_isRefreshing;
#pragma warning restore 0649

		/// <summary>
		/// Lets Java reach a managed override of IsRefreshing. The Java reference is borrowed and
		/// not released here.
		/// </summary>
		static bool n_IsRefreshing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRefreshing;
		}

		/// <summary>
		/// Creates and caches the delegate for n_IsRefreshing on the first request.
		/// </summary>
		static Delegate GetIsRefreshingHandler ()
		{
			if (cb_isRefreshing == null)
				cb_isRefreshing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRefreshing);
			return cb_isRefreshing;
		}

		static IntPtr id_isRefreshing;
		public virtual unsafe bool IsRefreshing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='isRefreshing' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRefreshing", "()Z", "GetIsRefreshingHandler")]
			get {
				// Resolves the isRefreshing method ID on the first read of the property.
				if (id_isRefreshing == IntPtr.Zero)
					id_isRefreshing = JNIEnv.GetMethodID (class_ref, "isRefreshing", "()Z");
				try {

					// Virtual call for the exact type, non-virtual call for subclasses, as
					// described for IsReady.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRefreshing);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isRefreshing);
				} finally {
				}
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for destroy, cached after the first request.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning restore 0649

		/// <summary>
		/// Java-to-managed entry for destroy, so that a managed override of Destroy runs when Java
		/// calls the method.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Creates the destroy delegate once and caches it in cb_destroy.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Resolves the destroy method ID on the first call.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				// For a subclass, the non-virtual call runs AdView's own destroy rather than
				// dispatching back into a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_destroy);
			} finally {
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for loadAd, cached after the first request.
		/// </summary>
		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
#pragma warning restore 0649

		/// <summary>
		/// Converts both borrowed Java references, the view and the AdRequest, to their managed
		/// wrappers before calling the virtual LoadAd.
		/// </summary>
		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}

		/// <summary>
		/// Creates the loadAd delegate on the first request and caches it.
		/// </summary>
		static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[global::Android.Runtime.Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public virtual unsafe void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			// Resolves the loadAd method ID once.
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			try {

				// The request is passed through JValue as its Java handle, so no temporary local
				// reference is created or freed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
			} finally {
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for setAdListener, cached after the first request.
		/// </summary>
		static Delegate cb_setAdListener_Lcom_google_ads_AdListener_;
#pragma warning restore 0649

		/// <summary>
		/// Turns the Java listener reference into an IAdListener wrapper and forwards it to the
		/// virtual SetAdListener.
		/// </summary>
		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}

		/// <summary>
		/// Creates the setAdListener delegate once and caches it.
		/// </summary>
		static Delegate GetSetAdListener_Lcom_google_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_google_ads_AdListener_ == null)
				cb_setAdListener_Lcom_google_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_google_ads_AdListener_);
			return cb_setAdListener_Lcom_google_ads_AdListener_;
		}

		static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[global::Android.Runtime.Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public virtual unsafe void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			// SetAdListener is also the setter that the five IAdListener events below pass to
			// AndroidEventHelper.
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			try {

				// The listener goes to Java as its handle. Virtual or non-virtual dispatch is
				// chosen as in the other members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
			} finally {
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for setAppEventListener, cached after the first request.
		/// </summary>
		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
#pragma warning restore 0649

		/// <summary>
		/// Java-to-managed entry that forwards the listener to the protected virtual setter.
		/// </summary>
		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}

		/// <summary>
		/// Creates the setAppEventListener delegate once and caches it.
		/// </summary>
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='setAppEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AppEventListener']]"
		[global::Android.Runtime.Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		protected virtual unsafe void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			// This setter is protected, so outside code reaches it through the AppEvent event,
			// which calls it with a shared implementor.
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			try {

				// Same dispatch rule as the other members: a virtual call on the exact type, a
				// non-virtual call on subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			} finally {
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for setSupportedAdSizes, cached after the first request.
		/// </summary>
		static Delegate cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
#pragma warning restore 0649

		/// <summary>
		/// Builds a managed array from the borrowed Java array, then calls the virtual setter.
		/// </summary>
		static void n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (global::Com.Google.Ads.AdSize[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Ads.AdSize));
			__this.SetSupportedAdSizes (p0);
			// Copies the managed elements back into the Java array, so that changes made by a
			// managed override are visible to the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Creates the setSupportedAdSizes delegate once and caches it.
		/// </summary>
		static Delegate GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler ()
		{
			if (cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == null)
				cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSupportedAdSizes_arrayLcom_google_ads_AdSize_);
			return cb_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		}

		static IntPtr id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='setSupportedAdSizes' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdSize[]']]"
		[global::Android.Runtime.Register ("setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V", "GetSetSupportedAdSizes_arrayLcom_google_ads_AdSize_Handler")]
		protected virtual unsafe void SetSupportedAdSizes (params global::Com.Google.Ads.AdSize[] p0)
		{
			// Resolves the setSupportedAdSizes method ID on the first call.
			if (id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ == IntPtr.Zero)
				id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_ = JNIEnv.GetMethodID (class_ref, "setSupportedAdSizes", "([Lcom/google/ads/AdSize;)V");
			// The managed array is converted to a new Java array for the call. The resulting local
			// ref is released in the finally block, even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// The Java array built from p0 is passed by handle, using virtual or non-virtual
				// dispatch depending on the runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSupportedAdSizes_arrayLcom_google_ads_AdSize_, new JValue (native_p0));
			} finally {
				// After the call, the Java array's contents are written back into p0 so that the
				// caller sees any changes made on the Java side, and then the temporary reference
				// is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for setSwipeableEventListener, cached after the first request.
		/// </summary>
		static Delegate cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
#pragma warning restore 0649

		/// <summary>
		/// Wraps the Java listener as ISwipeableAdListener and forwards it to the protected virtual
		/// setter.
		/// </summary>
		static void n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.ISwipeableAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeableEventListener (p0);
		}

		/// <summary>
		/// Creates the setSwipeableEventListener delegate once and caches it.
		/// </summary>
		static Delegate GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler ()
		{
			if (cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == null)
				cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_);
			return cb_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		}

		static IntPtr id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='setSwipeableEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.SwipeableAdListener']]"
		[global::Android.Runtime.Register ("setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V", "GetSetSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_Handler")]
		protected virtual unsafe void SetSwipeableEventListener (global::Com.Google.Ads.ISwipeableAdListener p0)
		{
			// Protected setter used by the AdActivated and AdDeactivated events.
			if (id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ == IntPtr.Zero)
				id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_ = JNIEnv.GetMethodID (class_ref, "setSwipeableEventListener", "(Lcom/google/ads/SwipeableAdListener;)V");
			try {

				// Same dispatch rule as the other members: a virtual call on the exact type, a
				// non-virtual call on subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setSwipeableEventListener_Lcom_google_ads_SwipeableAdListener_, new JValue (p0));
			} finally {
			}
		}

#pragma warning disable 0649
		/// <summary>
		/// Marshalling delegate for stopLoading, cached after the first request.
		/// </summary>
		static Delegate cb_stopLoading;
#pragma warning restore 0649

		/// <summary>
		/// Java-to-managed entry so that a managed override of StopLoading runs.
		/// </summary>
		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AdView> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}

		/// <summary>
		/// Creates the stopLoading delegate once and caches it.
		/// </summary>
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		static IntPtr id_stopLoading;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdView']/method[@name='stopLoading' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual unsafe void StopLoading ()
		{
			// Resolves the stopLoading method ID on the first call.
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			try {
				// For a subclass, AdView's own stopLoading is called non-virtually to avoid
				// re-entering the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_stopLoading);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopLoading);
			} finally {
			}
		}

		/// <summary>
		/// One of five events that share a single IAdListenerImplementor. Each event fills only its
		/// own handler slot on that object.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.DismissScreenEventArgs> DismissScreen {
			add {
				// The helper reuses the implementor from weak_implementor_SetAdListener while it
				// is alive. Otherwise it creates one with __CreateIAdListenerImplementor,
				// registers it through SetAdListener and stores a weak reference to it, then adds
				// the handler.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnDismissScreenHandler += value);
			}
			remove {
				// The handler is removed from the shared implementor. When __IsEmpty reports that
				// no handlers remain in any slot, the helper clears the Java listener through
				// SetAdListener and drops the weak reference.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnDismissScreenHandler -= value);
			}
		}

		/// <summary>
		/// Shares the IAdListener implementor with the other four ad-listener events. Only the
		/// failure handler slot changes.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.FailedToReceiveAdEventArgs> FailedToReceiveAd {
			add {
				// The first subscriber to any of the five events creates and registers the
				// implementor. Later subscribers reuse it.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnFailedToReceiveAdHandler += value);
			}
			remove {
				// The listener is cleared only after the last handler across all five events has
				// been removed.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnFailedToReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Another view on the same shared implementor, for the leave-application callback.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.LeaveApplicationEventArgs> LeaveApplication {
			add {
				// Adds to the OnLeaveApplicationHandler slot, creating and registering the
				// implementor first if none is alive.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnLeaveApplicationHandler += value);
			}
			remove {
				// Removes from the same slot, and unregisters the implementor if it is now empty.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnLeaveApplicationHandler -= value);
			}
		}

		/// <summary>
		/// Present-screen callback, routed through the shared ad-listener implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.PresentScreenEventArgs> PresentScreen {
			add {
				// Adds to the OnPresentScreenHandler slot, registering the implementor through
				// SetAdListener if needed.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnPresentScreenHandler += value);
			}
			remove {
				// Removes from the same slot. The listener is cleared when no ad-listener handlers
				// remain.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnPresentScreenHandler -= value);
			}
		}

		/// <summary>
		/// Ad-received callback on the same shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.ReceiveAdEventArgs> ReceiveAd {
			add {
				// Adds to the OnReceiveAdHandler slot, creating the implementor on first use.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnReceiveAdHandler += value);
			}
			remove {
				// Removes from the same slot, and unregisters the implementor when it is empty.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AndroidEventHelper. The view is given to the implementor, presumably
		/// for use as the sender of the raised events.
		/// </summary>
		global::Com.Google.Ads.IAdListenerImplementor __CreateIAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAdListenerImplementor (this);
		}

		/// <summary>
		/// Uses its own implementor and weak reference, separate from the ad-listener events, and
		/// registers through the protected SetAppEventListener.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AppEventEventArgs> AppEvent {
			add {
				// Creates and registers the app-event implementor on the first subscription, then
				// adds to its single Handler slot.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (
						ref weak_implementor_SetAppEventListener,
						__CreateIAppEventListenerImplementor,
						SetAppEventListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removing the last handler clears the app-event listener through
				// SetAppEventListener.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor>(
						ref weak_implementor_SetAppEventListener,
						global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty,
						SetAppEventListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the app-event implementor, built around this view.
		/// </summary>
		global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}

		/// <summary>
		/// Together with AdDeactivated, shares one ISwipeableAdListenerImplementor registered
		/// through SetSwipeableEventListener.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AdActivatedEventArgs> AdActivated {
			add {
				// Adds to the OnAdActivatedHandler slot, creating and registering the implementor
				// if none is alive.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (
						ref weak_implementor_SetSwipeableEventListener,
						__CreateISwipeableAdListenerImplementor,
						SetSwipeableEventListener,
						__h => __h.OnAdActivatedHandler += value);
			}
			remove {
				// The swipeable listener is cleared only when both the activated and the
				// deactivated slots are empty.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor>(
						ref weak_implementor_SetSwipeableEventListener,
						global::Com.Google.Ads.ISwipeableAdListenerImplementor.__IsEmpty,
						SetSwipeableEventListener,
						__h => __h.OnAdActivatedHandler -= value);
			}
		}

		/// <summary>
		/// Deactivation counterpart of AdActivated, on the same implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AdDeactivatedEventArgs> AdDeactivated {
			add {
				// Adds to the OnAdDeactivatedHandler slot, reusing the implementor if it is still
				// alive.
				global::Java.Interop.AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor> (
						ref weak_implementor_SetSwipeableEventListener,
						__CreateISwipeableAdListenerImplementor,
						SetSwipeableEventListener,
						__h => __h.OnAdDeactivatedHandler += value);
			}
			remove {
				// Removes from the same slot, and unregisters the implementor when it is empty.
				global::Java.Interop.AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.ISwipeableAdListener, global::Com.Google.Ads.ISwipeableAdListenerImplementor>(
						ref weak_implementor_SetSwipeableEventListener,
						global::Com.Google.Ads.ISwipeableAdListenerImplementor.__IsEmpty,
						SetSwipeableEventListener,
						__h => __h.OnAdDeactivatedHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the swipeable-listener implementor, built around this view.
		/// </summary>
		global::Com.Google.Ads.ISwipeableAdListenerImplementor __CreateISwipeableAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.ISwipeableAdListenerImplementor (this);
		}
		
		/// <summary>
		/// Weak references, so these fields alone do not keep an implementor alive. If an
		/// implementor has been collected, the next add creates and registers a new one.
		/// </summary>
		System.WeakReference weak_implementor_SetAdListener;
		/// <summary>
		/// Weak reference to the implementor shared by AppEvent subscriptions.
		/// </summary>
		System.WeakReference weak_implementor_SetAppEventListener;
		/// <summary>
		/// Weak reference to the implementor shared by AdActivated and AdDeactivated.
		/// </summary>
		System.WeakReference weak_implementor_SetSwipeableEventListener;
	}
}
