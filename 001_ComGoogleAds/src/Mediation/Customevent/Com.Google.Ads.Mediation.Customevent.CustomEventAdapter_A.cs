/*
 * Wraps the Java nested class CustomEventAdapter$a, an ICustomEventBannerListener that is
 * constructed from an adapter and a banner listener. Managed code can create it and call its
 * members through cached method IDs, and a managed subclass can override them, with Java reaching
 * the overrides through n_ entry points whose handler delegates the Register attributes name. It
 * has one member returning a View and six void callbacks, of which only OnReceivedAd takes an
 * argument.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Customevent {
	public partial class CustomEventAdapter {

		[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventAdapter$a", DoNotGenerateAcw=true)]
		public class A : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.Customevent.ICustomEventBannerListener {
			/// <summary>
			/// The new modifier hides the enclosing class's field of the same name, which a nested
			/// class could otherwise use directly; A needs its own cache because it maps to a
			/// different Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class by its binary name, in which a dollar sign separates
			/// the outer and inner class names.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventAdapter$a", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets each member tell an exact A, which calls virtually, from a managed subclass of
			/// A, which calls the Java base method non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (CustomEventAdapter.A); }
			}

			/// <summary>
			/// Wraps an existing Java object without creating a new one; the transfer value decides
			/// whether the wrapper takes over the reference.
			/// </summary>
			protected A (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the two-argument Java constructor, looked up once for the exact type.
			/// </summary>
			static IntPtr id_ctor_Lcom_google_ads_mediation_customevent_CustomEventAdapter_Lcom_google_ads_mediation_MediationBannerListener_;
			/// <summary>
			/// The Java constructor takes the outer CustomEventAdapter as its first parameter, so
			/// __self supplies the enclosing adapter and p1 the banner listener.
			/// </summary>
			[Register (".ctor", "(Lcom/google/ads/mediation/customevent/CustomEventAdapter;Lcom/google/ads/mediation/MediationBannerListener;)V", "")]
			public unsafe A (global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __self, global::Com.Google.Ads.Mediation.IMediationBannerListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A wrapper that already has a Java object returns here, so no second Java object
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The two arguments go into a heap array rather than a stack buffer; both
					// creation branches below use it.
					JValue[] __args = new JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// For a managed subclass, the descriptor is built at run time from the JNI
					// name of GetType().DeclaringType: if that name were p/Q, the descriptor would
					// be (Lp/Q;Lcom/google/ads/mediation/MediationBannerListener;)V.
					if (GetType () != typeof (CustomEventAdapter.A)) {
						SetHandle (
								JNIEnv.CreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/google/ads/mediation/MediationBannerListener;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						return;
					}

					if (id_ctor_Lcom_google_ads_mediation_customevent_CustomEventAdapter_Lcom_google_ads_mediation_MediationBannerListener_ == IntPtr.Zero)
						id_ctor_Lcom_google_ads_mediation_customevent_CustomEventAdapter_Lcom_google_ads_mediation_MediationBannerListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/mediation/customevent/CustomEventAdapter;Lcom/google/ads/mediation/MediationBannerListener;)V");
					// The exact type instantiates the Java class directly, and TransferLocalRef
					// makes the wrapper own the returned local reference.
					SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lcom_google_ads_mediation_customevent_CustomEventAdapter_Lcom_google_ads_mediation_MediationBannerListener_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for the Java method a; built once when the runtime first asks for it and
			/// kept in this static field.
			/// </summary>
			static Delegate cb_a;
			static Delegate GetInvokeAHandler ()
			{
				if (cb_a == null)
					cb_a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_InvokeA);
				return cb_a;
			}

			/// <summary>
			/// Returns the View from a managed InvokeA override to Java as a new local reference; a
			/// null View becomes Java null.
			/// </summary>
			static IntPtr n_InvokeA (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvokeA ());
			}

			static IntPtr id_a;
			/// <summary>
			/// Bound to the Java method literally named a, which takes no arguments and returns
			/// android.view.View; InvokeA is the name C# callers use.
			/// </summary>
			[Register ("a", "()Landroid/view/View;", "GetInvokeAHandler")]
			public virtual unsafe global::Android.Views.View InvokeA ()
			{
				if (id_a == IntPtr.Zero)
					id_a = JNIEnv.GetMethodID (class_ref, "a", "()Landroid/view/View;");
				try {

					// GetObject with TransferLocalRef takes over the reference Java returned and
					// yields null when Java returns null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_a), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_a), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onClick, with the two-pointer shape of a no-argument void method.
			/// </summary>
			static Delegate cb_onClick;
			static Delegate GetOnClickHandler ()
			{
				if (cb_onClick == null)
					cb_onClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClick);
				return cb_onClick;
			}

			/// <summary>
			/// Lets a Java onClick call reach a managed OnClick override.
			/// </summary>
			static void n_OnClick (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnClick ();
			}

			static IntPtr id_onClick;
			[Register ("onClick", "()V", "GetOnClickHandler")]
			public virtual unsafe void OnClick ()
			{
				if (id_onClick == IntPtr.Zero)
					id_onClick = JNIEnv.GetMethodID (class_ref, "onClick", "()V");
				try {

					// Virtual for an exact A; a subclass calls the Java base onClick so an
					// override calling base does not re-enter itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onClick);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onClick);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onDismissScreen, created once on demand.
			/// </summary>
			static Delegate cb_onDismissScreen;
			static Delegate GetOnDismissScreenHandler ()
			{
				if (cb_onDismissScreen == null)
					cb_onDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissScreen);
				return cb_onDismissScreen;
			}

			/// <summary>
			/// Entry point that runs a managed OnDismissScreen override when Java calls
			/// onDismissScreen.
			/// </summary>
			static void n_OnDismissScreen (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDismissScreen ();
			}

			static IntPtr id_onDismissScreen;
			[Register ("onDismissScreen", "()V", "GetOnDismissScreenHandler")]
			public virtual unsafe void OnDismissScreen ()
			{
				if (id_onDismissScreen == IntPtr.Zero)
					id_onDismissScreen = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onDismissScreen);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onFailedToReceiveAd, created once on demand.
			/// </summary>
			static Delegate cb_onFailedToReceiveAd;
			static Delegate GetOnFailedToReceiveAdHandler ()
			{
				if (cb_onFailedToReceiveAd == null)
					cb_onFailedToReceiveAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFailedToReceiveAd);
				return cb_onFailedToReceiveAd;
			}

			/// <summary>
			/// Entry point for onFailedToReceiveAd; the Java method has no parameters, so the
			/// managed call has none either.
			/// </summary>
			static void n_OnFailedToReceiveAd (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnFailedToReceiveAd ();
			}

			static IntPtr id_onFailedToReceiveAd;
			[Register ("onFailedToReceiveAd", "()V", "GetOnFailedToReceiveAdHandler")]
			public virtual unsafe void OnFailedToReceiveAd ()
			{
				if (id_onFailedToReceiveAd == IntPtr.Zero)
					id_onFailedToReceiveAd = JNIEnv.GetMethodID (class_ref, "onFailedToReceiveAd", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onFailedToReceiveAd);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onFailedToReceiveAd);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onLeaveApplication, created once on demand.
			/// </summary>
			static Delegate cb_onLeaveApplication;
			static Delegate GetOnLeaveApplicationHandler ()
			{
				if (cb_onLeaveApplication == null)
					cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
				return cb_onLeaveApplication;
			}

			/// <summary>
			/// Entry point that runs a managed OnLeaveApplication override.
			/// </summary>
			static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnLeaveApplication ();
			}

			static IntPtr id_onLeaveApplication;
			[Register ("onLeaveApplication", "()V", "GetOnLeaveApplicationHandler")]
			public virtual unsafe void OnLeaveApplication ()
			{
				if (id_onLeaveApplication == IntPtr.Zero)
					id_onLeaveApplication = JNIEnv.GetMethodID (class_ref, "onLeaveApplication", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onLeaveApplication);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onLeaveApplication);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onPresentScreen, created once on demand.
			/// </summary>
			static Delegate cb_onPresentScreen;
			static Delegate GetOnPresentScreenHandler ()
			{
				if (cb_onPresentScreen == null)
					cb_onPresentScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPresentScreen);
				return cb_onPresentScreen;
			}

			/// <summary>
			/// Entry point that runs a managed OnPresentScreen override.
			/// </summary>
			static void n_OnPresentScreen (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPresentScreen ();
			}

			static IntPtr id_onPresentScreen;
			[Register ("onPresentScreen", "()V", "GetOnPresentScreenHandler")]
			public virtual unsafe void OnPresentScreen ()
			{
				if (id_onPresentScreen == IntPtr.Zero)
					id_onPresentScreen = JNIEnv.GetMethodID (class_ref, "onPresentScreen", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPresentScreen);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onPresentScreen);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onReceivedAd; its Action has a third IntPtr because the Java method
			/// receives a View.
			/// </summary>
			static Delegate cb_onReceivedAd_Landroid_view_View_;
			static Delegate GetOnReceivedAd_Landroid_view_View_Handler ()
			{
				if (cb_onReceivedAd_Landroid_view_View_ == null)
					cb_onReceivedAd_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedAd_Landroid_view_View_);
				return cb_onReceivedAd_Landroid_view_View_;
			}

			/// <summary>
			/// The View arrives as a reference owned by the JNI frame, so it is wrapped with
			/// DoNotTransfer before the virtual OnReceivedAd is called.
			/// </summary>
			static void n_OnReceivedAd_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.A> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnReceivedAd (p0);
			}

			/// <summary>
			/// Method ID for onReceivedAd with descriptor (Landroid/view/View;)V.
			/// </summary>
			static IntPtr id_onReceivedAd_Landroid_view_View_;
			[Register ("onReceivedAd", "(Landroid/view/View;)V", "GetOnReceivedAd_Landroid_view_View_Handler")]
			public virtual unsafe void OnReceivedAd (global::Android.Views.View p0)
			{
				if (id_onReceivedAd_Landroid_view_View_ == IntPtr.Zero)
					id_onReceivedAd_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "(Landroid/view/View;)V");
				try {
					// A one-slot stack buffer carries the View's handle; a null View passes as
					// Java null.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onReceivedAd_Landroid_view_View_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onReceivedAd_Landroid_view_View_, __args);
				} finally {
				}
			}

		}
	}
}
