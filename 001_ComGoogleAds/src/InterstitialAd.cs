/*
 * Wraps a Java ad object of class com/google/ads/InterstitialAd so that C# code can create it,
 * load a request, show it, stop loading and ask whether it is ready. Each member turns into a JNI
 * call on the Java object held in Handle. Class and method IDs are looked up on first use and
 * cached in static fields shared by all instances. Calls from Java into members that a C# subclass
 * overrides enter through static n_ methods, whose delegates are built once by the handler getters
 * named in the Register attributes. Listener callbacks are exposed as C# events that share one
 * implementor per listener kind, which is handed to the Java setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']"
	[global::Android.Runtime.Register ("com/google/ads/InterstitialAd", DoNotGenerateAcw=true)]
	public class InterstitialAd : global::Java.Lang.Object, global::Com.Google.Ads.IAd {

		/// <summary>
		/// Cached class handle. FindClass fills it on the first read of class_ref through the ref
		/// argument and returns the stored value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/InterstitialAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every wrapper member uses this class for nonvirtual calls, so that a subclass's call to
		/// the base member reaches the Java code of InterstitialAd rather than its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). If they are equal, the object is exactly this
		/// wrapper type and a normal virtual JNI call is used. Any other result means a C#
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (InterstitialAd); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object. The transfer argument
		/// tells whether this wrapper takes over the reference passed in.
		/// </summary>
		protected InterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the three-argument form. It stays zero until the first plain
		/// InterstitialAd is built this way.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/constructor[@name='InterstitialAd' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Z)V", "")]
		public InterstitialAd (global::Android.App.Activity p0, string p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, and building
			// another one here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference. Both branches below release it after the
			// Java constructor call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For a C# subclass, CreateInstance builds the Java counterpart of the actual runtime
			// type from the signature, so that Java can reach its overrides. NewObject on
			// class_ref would build a plain InterstitialAd instead.
			if (GetType () != typeof (InterstitialAd)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Z)V", new JValue (p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				// The reference is deleted only after CreateInstance has returned, because the
				// Java constructor reads the string during that call.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}


			// This path runs only for exactly InterstitialAd. The ID is looked up once and then
			// reused by every later construction.
			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Z == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Z)V");
			// TransferLocalRef hands the new object's local reference over to this wrapper.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Method ID for the two-argument constructor, which follows the same steps as the
		/// three-argument one but has no boolean.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/constructor[@name='InterstitialAd' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public InterstitialAd (global::Android.App.Activity p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Same split as the three-argument constructor: a subclass goes through
			// CreateInstance, and the exact type goes through the cached ID and NewObject.
			if (GetType () != typeof (InterstitialAd)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}


			if (id_ctor_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		/// <summary>
		/// Delegate for Java calls to isReady, built on demand and kept static so that one delegate
		/// serves every instance.
		/// </summary>
		static Delegate cb_isReady;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute on IsReady,
		/// not through a direct C# call. That is why warning CS0169 is turned off around these
		/// members.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Entry point from Java. It gets the C# wrapper for the Java this without taking over its
		/// reference, then reads the virtual property so that an override runs.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isReady, filled on the first read of IsReady.
		/// </summary>
		static IntPtr id_isReady;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='isReady' and count(parameter)=0]"
		public virtual bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// Example: a subclass MyAd overrides IsReady and returns base.IsReady. GetType()
				// is MyAd, so the nonvirtual call runs the isReady of InterstitialAd. A virtual
				// call would dispatch back into the override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isReady);
			}
		}

		static Delegate cb_loadAd_Lcom_google_ads_AdRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the loadAd delegate once, in the same way as the isReady getter.
		/// </summary>
		static Delegate GetLoadAd_Lcom_google_ads_AdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_google_ads_AdRequest_ == null)
				cb_loadAd_Lcom_google_ads_AdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_google_ads_AdRequest_);
			return cb_loadAd_Lcom_google_ads_AdRequest_;
		}

		/// <summary>
		/// Converts both the Java this and the request argument to wrappers before calling LoadAd,
		/// so an override sees managed objects.
		/// </summary>
		static void n_LoadAd_Lcom_google_ads_AdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}
#pragma warning restore 0169

		static IntPtr id_loadAd_Lcom_google_ads_AdRequest_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdRequest']]"
		[Register ("loadAd", "(Lcom/google/ads/AdRequest;)V", "GetLoadAd_Lcom_google_ads_AdRequest_Handler")]
		public virtual void LoadAd (global::Com.Google.Ads.AdRequest p0)
		{
			// Uses the same lazy ID lookup and virtual/nonvirtual split as IsReady. The request is
			// passed by its Java reference through JValue.
			if (id_loadAd_Lcom_google_ads_AdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_google_ads_AdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/google/ads/AdRequest;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_loadAd_Lcom_google_ads_AdRequest_, new JValue (p0));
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
		/// Converts the Java listener argument to IAdListener before forwarding it to the virtual
		/// method.
		/// </summary>
		static void n_SetAdListener_Lcom_google_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAdListener_Lcom_google_ads_AdListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AdListener']]"
		[Register ("setAdListener", "(Lcom/google/ads/AdListener;)V", "GetSetAdListener_Lcom_google_ads_AdListener_Handler")]
		public virtual void SetAdListener (global::Com.Google.Ads.IAdListener p0)
		{
			// A listener passed here replaces the one the Java object holds, including the shared
			// implementor that the events below install through this same method.
			if (id_setAdListener_Lcom_google_ads_AdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_google_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/google/ads/AdListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAdListener_Lcom_google_ads_AdListener_, new JValue (p0));
		}
		/// <summary>
		/// Weak reference to the one IAdListenerImplementor shared by all five listener events
		/// below. Because the reference is weak, it does not by itself keep the implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;

		public event EventHandler<global::Com.Google.Ads.DismissScreenEventArgs> DismissScreen {
			// Adding a handler goes through the helper. It is given the weak slot,
			// __CreateIAdListenerImplementor to make an implementor when the slot has none, and
			// SetAdListener to install it. The handler is then attached to OnDismissScreenHandler.
			add {
				AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnDismissScreenHandler += value);
			}
			// Removing a handler detaches it. The helper also gets __IsEmpty and SetAdListener,
			// which it uses to decide whether the shared listener is still needed.
			remove {
				AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnDismissScreenHandler -= value);
			}
		}
		/// <summary>
		/// Uses the same shared slot as DismissScreen, and only the handler field differs. Example:
		/// subscribing to DismissScreen and then to FailedToReceiveAd creates one implementor, not
		/// two.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.FailedToReceiveAdEventArgs> FailedToReceiveAd {
			add {
				AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnFailedToReceiveAdHandler += value);
			}
			remove {
				AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnFailedToReceiveAdHandler -= value);
			}
		}
		/// <summary>
		/// Same pattern, attaching to OnLeaveApplicationHandler on the shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.LeaveApplicationEventArgs> LeaveApplication {
			add {
				AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnLeaveApplicationHandler += value);
			}
			remove {
				AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnLeaveApplicationHandler -= value);
			}
		}
		/// <summary>
		/// Same pattern, attaching to OnPresentScreenHandler on the shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.PresentScreenEventArgs> PresentScreen {
			add {
				AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnPresentScreenHandler += value);
			}
			remove {
				AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnPresentScreenHandler -= value);
			}
		}
		/// <summary>
		/// Same pattern, attaching to OnReceiveAdHandler on the shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.ReceiveAdEventArgs> ReceiveAd {
			add {
				AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						__CreateIAdListenerImplementor,
						SetAdListener,
						__h => __h.OnReceiveAdHandler += value);
			}
			remove {
				AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAdListener, global::Com.Google.Ads.IAdListenerImplementor> (
						ref weak_implementor_SetAdListener,
						global::Com.Google.Ads.IAdListenerImplementor.__IsEmpty,
						SetAdListener,
						__h => __h.OnReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Factory that the event accessors pass to the helper. It gives this ad to the new
		/// implementor's constructor.
		/// </summary>
		global::Com.Google.Ads.IAdListenerImplementor __CreateIAdListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAdListenerImplementor (this);
		}

		static Delegate cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java calls to setAppEventListener, once for all instances.
		/// </summary>
		static Delegate GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler ()
		{
			if (cb_setAppEventListener_Lcom_google_ads_AppEventListener_ == null)
				cb_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppEventListener_Lcom_google_ads_AppEventListener_);
			return cb_setAppEventListener_Lcom_google_ads_AppEventListener_;
		}

		/// <summary>
		/// Converts the Java listener argument to IAppEventListener before calling the protected
		/// virtual method.
		/// </summary>
		static void n_SetAppEventListener_Lcom_google_ads_AppEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.IAppEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.IAppEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAppEventListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setAppEventListener_Lcom_google_ads_AppEventListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='setAppEventListener' and count(parameter)=1 and parameter[1][@type='com.google.ads.AppEventListener']]"
		[Register ("setAppEventListener", "(Lcom/google/ads/AppEventListener;)V", "GetSetAppEventListener_Lcom_google_ads_AppEventListener_Handler")]
		protected virtual void SetAppEventListener (global::Com.Google.Ads.IAppEventListener p0)
		{
			// This method is protected, so code outside the class hierarchy attaches app-event
			// handlers only through the AppEvent event below.
			if (id_setAppEventListener_Lcom_google_ads_AppEventListener_ == IntPtr.Zero)
				id_setAppEventListener_Lcom_google_ads_AppEventListener_ = JNIEnv.GetMethodID (class_ref, "setAppEventListener", "(Lcom/google/ads/AppEventListener;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setAppEventListener_Lcom_google_ads_AppEventListener_, new JValue (p0));
		}
		/// <summary>
		/// Separate weak slot for the app-event implementor. It is independent of the ad-listener
		/// slot, so each listener kind keeps its own implementor.
		/// </summary>
		WeakReference weak_implementor_SetAppEventListener;

		/// <summary>
		/// Follows the ad-listener event pattern, but with its own implementor type and a single
		/// Handler field.
		/// </summary>
		public event EventHandler<global::Com.Google.Ads.AppEventEventArgs> AppEvent {
			add {
				AndroidEventHelper.AddEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (
						ref weak_implementor_SetAppEventListener,
						__CreateIAppEventListenerImplementor,
						SetAppEventListener,
						__h => __h.Handler += value);
			}
			remove {
				AndroidEventHelper.RemoveEventHandler<global::Com.Google.Ads.IAppEventListener, global::Com.Google.Ads.IAppEventListenerImplementor> (
						ref weak_implementor_SetAppEventListener,
						global::Com.Google.Ads.IAppEventListenerImplementor.__IsEmpty,
						SetAppEventListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the app-event implementor. It gives this ad to the implementor's
		/// constructor.
		/// </summary>
		global::Com.Google.Ads.IAppEventListenerImplementor __CreateIAppEventListenerImplementor ()
		{
			return new global::Com.Google.Ads.IAppEventListenerImplementor (this);
		}

		static Delegate cb_show;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java calls to show, once for all instances.
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Entry point from Java that forwards to the virtual Show, so an override runs.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}
#pragma warning restore 0169

		static IntPtr id_show;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual void Show ()
		{
			// Show and StopLoading take no arguments, so only the cached ID and the
			// virtual/nonvirtual choice matter here.
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_show);
		}

		static Delegate cb_stopLoading;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java calls to stopLoading, once for all instances.
		/// </summary>
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		/// <summary>
		/// Entry point from Java that forwards to the virtual StopLoading.
		/// </summary>
		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.InterstitialAd __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.InterstitialAd> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}
#pragma warning restore 0169

		static IntPtr id_stopLoading;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='InterstitialAd']/method[@name='stopLoading' and count(parameter)=0]"
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			// As with Show, a subclass reaching this through a base call gets the nonvirtual Java
			// stopLoading of InterstitialAd.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_stopLoading);
		}

	}
}
