/*
 * Wraps the Java nested class CustomEventAdapter$b, an ICustomEventInterstitialListener
 * constructed from an adapter and an interstitial listener. Its five void callbacks can be invoked
 * from managed code through cached method IDs, and a managed subclass that overrides them is
 * reached from Java through n_ entry points whose handler delegates are named in the Register
 * attributes. Unlike the banner listener wrapper, it has no member returning a View, and its
 * onReceivedAd takes no argument.
 */
using System;
using Android.Runtime;

namespace Com.Google.Ads.Mediation.Customevent {
	public partial class CustomEventAdapter {

		[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventAdapter$b", DoNotGenerateAcw=true)]
		public class B : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.Customevent.ICustomEventInterstitialListener {
			/// <summary>
			/// The new modifier hides the enclosing class's cache; B maps to its own Java class and
			/// so needs its own.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Looks up the nested Java class once and returns the cached reference afterwards.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventAdapter$b", ref java_class_handle);
				}
			}

			/// <summary>
			/// Each member uses ThresholdClass and ThresholdType to call Java virtually for an
			/// exact B and non-virtually for a managed subclass of B.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (CustomEventAdapter.B); }
			}

			/// <summary>
			/// Wraps an already existing Java object; the transfer value states who owns the
			/// incoming reference.
			/// </summary>
			protected B (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_google_ads_mediation_customevent_CustomEventAdapter_Lcom_google_ads_mediation_MediationInterstitialListener_;
			/// <summary>
			/// The Java constructor's first parameter is the outer CustomEventAdapter, so __self is
			/// the enclosing adapter and p1 the interstitial listener.
			/// </summary>
			[Register (".ctor", "(Lcom/google/ads/mediation/customevent/CustomEventAdapter;Lcom/google/ads/mediation/MediationInterstitialListener;)V", "")]
			public unsafe B (global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __self, global::Com.Google.Ads.Mediation.IMediationInterstitialListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue[] __args = new JValue [2];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					// A subclass's descriptor is assembled from the JNI name of
					// GetType().DeclaringType, with MediationInterstitialListener as the second
					// parameter type.
					if (GetType () != typeof (CustomEventAdapter.B)) {
						SetHandle (
								JNIEnv.CreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/google/ads/mediation/MediationInterstitialListener;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						return;
					}

					if (id_ctor_Lcom_google_ads_mediation_customevent_CustomEventAdapter_Lcom_google_ads_mediation_MediationInterstitialListener_ == IntPtr.Zero)
						id_ctor_Lcom_google_ads_mediation_customevent_CustomEventAdapter_Lcom_google_ads_mediation_MediationInterstitialListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/ads/mediation/customevent/CustomEventAdapter;Lcom/google/ads/mediation/MediationInterstitialListener;)V");
					// The exact type creates the Java object directly, and the wrapper takes
					// ownership of the returned local reference.
					SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Lcom_google_ads_mediation_customevent_CustomEventAdapter_Lcom_google_ads_mediation_MediationInterstitialListener_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onDismissScreen, kept in a static field once created.
			/// </summary>
			static Delegate cb_onDismissScreen;
			static Delegate GetOnDismissScreenHandler ()
			{
				if (cb_onDismissScreen == null)
					cb_onDismissScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDismissScreen);
				return cb_onDismissScreen;
			}

			/// <summary>
			/// Lets a Java onDismissScreen call reach a managed override.
			/// </summary>
			static void n_OnDismissScreen (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDismissScreen ();
			}

			static IntPtr id_onDismissScreen;
			[Register ("onDismissScreen", "()V", "GetOnDismissScreenHandler")]
			public virtual unsafe void OnDismissScreen ()
			{
				if (id_onDismissScreen == IntPtr.Zero)
					id_onDismissScreen = JNIEnv.GetMethodID (class_ref, "onDismissScreen", "()V");
				try {

					// Virtual for an exact B; non-virtual to the Java base for subclasses, so an
					// override calling base does not loop into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onDismissScreen);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onDismissScreen);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for onFailedToReceiveAd, kept once created.
			/// </summary>
			static Delegate cb_onFailedToReceiveAd;
			static Delegate GetOnFailedToReceiveAdHandler ()
			{
				if (cb_onFailedToReceiveAd == null)
					cb_onFailedToReceiveAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFailedToReceiveAd);
				return cb_onFailedToReceiveAd;
			}

			/// <summary>
			/// Runs a managed OnFailedToReceiveAd override when Java calls the method.
			/// </summary>
			static void n_OnFailedToReceiveAd (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B> (native__this, JniHandleOwnership.DoNotTransfer);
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
			/// Delegate for onLeaveApplication, kept once created.
			/// </summary>
			static Delegate cb_onLeaveApplication;
			static Delegate GetOnLeaveApplicationHandler ()
			{
				if (cb_onLeaveApplication == null)
					cb_onLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveApplication);
				return cb_onLeaveApplication;
			}

			/// <summary>
			/// Runs a managed OnLeaveApplication override when Java calls the method.
			/// </summary>
			static void n_OnLeaveApplication (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B> (native__this, JniHandleOwnership.DoNotTransfer);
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
			/// Delegate for onPresentScreen, kept once created.
			/// </summary>
			static Delegate cb_onPresentScreen;
			static Delegate GetOnPresentScreenHandler ()
			{
				if (cb_onPresentScreen == null)
					cb_onPresentScreen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPresentScreen);
				return cb_onPresentScreen;
			}

			/// <summary>
			/// Runs a managed OnPresentScreen override when Java calls the method.
			/// </summary>
			static void n_OnPresentScreen (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B> (native__this, JniHandleOwnership.DoNotTransfer);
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
			/// Delegate for onReceivedAd; only two pointers, since this listener's onReceivedAd
			/// carries no View.
			/// </summary>
			static Delegate cb_onReceivedAd;
			static Delegate GetOnReceivedAdHandler ()
			{
				if (cb_onReceivedAd == null)
					cb_onReceivedAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReceivedAd);
				return cb_onReceivedAd;
			}

			/// <summary>
			/// Runs a managed OnReceivedAd override with no arguments, unlike the banner listener
			/// wrapper's entry point, which first wraps a View.
			/// </summary>
			static void n_OnReceivedAd (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter.B> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnReceivedAd ();
			}

			static IntPtr id_onReceivedAd;
			/// <summary>
			/// Descriptor "()V": the interstitial listener's onReceivedAd takes no parameters.
			/// </summary>
			[Register ("onReceivedAd", "()V", "GetOnReceivedAdHandler")]
			public virtual unsafe void OnReceivedAd ()
			{
				if (id_onReceivedAd == IntPtr.Zero)
					id_onReceivedAd = JNIEnv.GetMethodID (class_ref, "onReceivedAd", "()V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onReceivedAd);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onReceivedAd);
				} finally {
				}
			}

		}
	}
}
