/*
 * Lets managed code drive a Java CustomEventAdapter object through JNI, and lets Java reach
 * managed overrides of its members. Each Java method is served by three pieces: a lazily cached
 * method ID that the public member uses to call into Java, a static n_ method that Java enters
 * when a managed subclass overrides the member, and a cached delegate whose getter the Register
 * attribute names so the runtime can bind that entry point. Calls are virtual when the object's
 * type is exactly CustomEventAdapter and non-virtual on the Java class otherwise. The two explicit
 * interface members cast loosely typed arguments and forward to the specific overloads.
 */
using System;
using Android.Runtime;
namespace Com.Google.Ads.Mediation.Customevent {
	[global::Android.Runtime.Register ("com/google/ads/mediation/customevent/CustomEventAdapter", DoNotGenerateAcw=true)]
	public partial class CustomEventAdapter : global::Java.Lang.Object, global::Com.Google.Ads.Mediation.IMediationBannerAdapter, global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter {
		/// <summary>
		/// Cache for the Java class reference. FindClass fills it through the ref argument on first
		/// use and returns the cached value afterwards, so the class is looked up by name once
		/// rather than on every access.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup, constructor call and non-virtual call in this class resolves
		/// against this reference, so it must keep pointing at the Java class named in the Register
		/// attribute on the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/mediation/customevent/CustomEventAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The members below compare GetType() with ThresholdType and, when they differ, call
		/// through ThresholdClass. Both overrides must name this exact class; if they named a base
		/// class instead, a subclass's call to base would reach the wrong Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose runtime type is exactly CustomEventAdapter passes the equality test
		/// in each member and makes virtual Java calls; any managed subclass fails it and takes the
		/// non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CustomEventAdapter); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists, so no new
		/// Java object is created. The transfer value tells the wrapper whether it takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		protected CustomEventAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up the first time an object of
		/// exactly this type is created and reused afterwards; zero means not yet looked up.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The base call starts the wrapper with IntPtr.Zero, so no Java object exists yet; the
		/// body creates one and attaches it with SetHandle.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CustomEventAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, as when
			// the runtime has bound it before this body runs; creating a second Java object would
			// replace that binding, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java peer type, not of the base
				// Java class, so that Java calls can reach its overrides. CreateInstance builds
				// that instance from GetType() using the no-argument descriptor "()V" and an empty
				// argument array.
				if (GetType () != typeof (CustomEventAdapter)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// For the exact type, the base Java class is instantiated directly. NewObject
				// returns a local reference, and TransferLocalRef makes the wrapper take ownership
				// of it so the local reference is not left behind in the calling frame.
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the getAdditionalParametersType entry point, kept in a static field so it
		/// is created once and stays referenced for as long as native code may call through it.
		/// </summary>
		static Delegate cb_getAdditionalParametersType;
		/// <summary>
		/// Named by the third argument of the Register attribute on the AdditionalParametersType
		/// getter. The runtime asks for it when a managed subclass overrides that property, so
		/// Java's getAdditionalParametersType can be bound to n_GetAdditionalParametersType.
		/// </summary>
		static Delegate GetGetAdditionalParametersTypeHandler ()
		{
			if (cb_getAdditionalParametersType == null)
				cb_getAdditionalParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalParametersType);
			return cb_getAdditionalParametersType;
		}

		/// <summary>
		/// Java enters here with the JNI environment and the Java object. The managed wrapper for
		/// native__this is found with DoNotTransfer because that reference belongs to the JNI call,
		/// then the virtual property is read, so a managed override decides what Java receives.
		/// </summary>
		static IntPtr n_GetAdditionalParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned Class, which the
			// JNI caller can return as its result; a null property value becomes IntPtr.Zero,
			// which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AdditionalParametersType);
		}

		/// <summary>
		/// Method ID for getAdditionalParametersType; zero until the first read of the property
		/// from managed code.
		/// </summary>
		static IntPtr id_getAdditionalParametersType;
		public virtual unsafe global::Java.Lang.Class AdditionalParametersType {
			[Register ("getAdditionalParametersType", "()Ljava/lang/Class;", "GetGetAdditionalParametersTypeHandler")]
			get {
				// The lookup runs at most until the field is set. If two threads race here, both
				// store the same ID, because a method ID does not change while its class stays
				// loaded.
				if (id_getAdditionalParametersType == IntPtr.Zero)
					id_getAdditionalParametersType = JNIEnv.GetMethodID (class_ref, "getAdditionalParametersType", "()Ljava/lang/Class;");
				try {

					// The virtual call lets Java dispatch to whatever implementation the Java
					// object has. For a subclass, the non-virtual call pinned to ThresholdClass
					// runs the Java base implementation, which is what an override calling
					// base.AdditionalParametersType needs; a virtual call there would be
					// dispatched back into that same override. The result's local reference is
					// handed to GetObject with TransferLocalRef so the wrapper owns it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getAdditionalParametersType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getBannerView, built and kept the same way as the other handler delegates
		/// in this class; it is null until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getBannerView;
		static Delegate GetGetBannerViewHandler ()
		{
			if (cb_getBannerView == null)
				cb_getBannerView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBannerView);
			return cb_getBannerView;
		}

		/// <summary>
		/// Entry point for Java's getBannerView on an object whose managed type overrides
		/// BannerView; the View that override returns is passed back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetBannerView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BannerView);
		}

		/// <summary>
		/// Method ID for getBannerView, whose descriptor has no parameters and returns
		/// android.view.View.
		/// </summary>
		static IntPtr id_getBannerView;
		public virtual unsafe global::Android.Views.View BannerView {
			[Register ("getBannerView", "()Landroid/view/View;", "GetGetBannerViewHandler")]
			get {
				if (id_getBannerView == IntPtr.Zero)
					id_getBannerView = JNIEnv.GetMethodID (class_ref, "getBannerView", "()Landroid/view/View;");
				try {

					// When Java returns null, GetObject yields null rather than a wrapper, so
					// callers of BannerView must handle a missing view.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getBannerView), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getBannerView), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getServerParametersType; together with n_GetServerParametersType it lets a
		/// managed override of ServerParametersType answer Java callers.
		/// </summary>
		static Delegate cb_getServerParametersType;
		static Delegate GetGetServerParametersTypeHandler ()
		{
			if (cb_getServerParametersType == null)
				cb_getServerParametersType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerParametersType);
			return cb_getServerParametersType;
		}

		/// <summary>
		/// Reads the possibly overridden ServerParametersType and hands Java a local reference to
		/// the resulting Class.
		/// </summary>
		static IntPtr n_GetServerParametersType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerParametersType);
		}

		/// <summary>
		/// Method ID for getServerParametersType, filled on first use by the getter below.
		/// </summary>
		static IntPtr id_getServerParametersType;
		public virtual unsafe global::Java.Lang.Class ServerParametersType {
			[Register ("getServerParametersType", "()Ljava/lang/Class;", "GetGetServerParametersTypeHandler")]
			get {
				if (id_getServerParametersType == IntPtr.Zero)
					id_getServerParametersType = JNIEnv.GetMethodID (class_ref, "getServerParametersType", "()Ljava/lang/Class;");
				try {

					// Same dispatch choice as the other getters: a virtual call for the exact
					// type, a non-virtual call to the Java base for subclasses, and
					// TransferLocalRef so the returned reference is owned by the new wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getServerParametersType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for destroy; its shape is Action&lt;IntPtr, IntPtr&gt; because the Java method
		/// takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Lets a Java call to destroy reach a managed Destroy override; no result flows back, so
		/// nothing is converted to a JNI handle.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Method ID for destroy, descriptor "()V".
		/// </summary>
		static IntPtr id_destroy;
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {

				// A void call returns no reference, so unlike the getters there is nothing to wrap
				// or take ownership of; only the virtual or non-virtual choice remains.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_destroy);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the requestBannerAd overload whose Java signature takes the general
		/// MediationServerParameters and NetworkExtras types. The field name spells out that
		/// signature so it does not clash with the fields of the second requestBannerAd overload.
		/// </summary>
		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		/// <summary>
		/// The runtime uses this getter when a managed subclass overrides this RequestBannerAd
		/// overload; the delegate type has eight IntPtr parameters, the environment, the object and
		/// six arguments.
		/// </summary>
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		}

		/// <summary>
		/// Converts each of the six incoming references into a managed object with DoNotTransfer,
		/// since they stay owned by the JNI frame, then calls the virtual overload with the
		/// arguments in Java's order p0 to p5.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			// The listener and the extras are interface types, so GetObject resolves them to
			// objects implementing those interfaces for the given Java references.
			global::Com.Google.Ads.Mediation.IMediationBannerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdSize p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.INetworkExtras p5 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.INetworkExtras> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Method ID for the first requestBannerAd overload; zero until the first managed call.
		/// </summary>
		static IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		/// <summary>
		/// The descriptor lists the six parameter types in order and V for void; it must match the
		/// Java method exactly, or the method ID lookup below cannot find it.
		/// </summary>
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler")]
		public virtual unsafe void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.MediationServerParameters p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Com.Google.Ads.Mediation.INetworkExtras p5)
		{
			if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V");
			try {
				// The six JNI arguments live in a stack buffer that exists only for this call;
				// each JValue carries the Java handle of its argument, a null argument passes as
				// Java null, and the slot order must follow the descriptor.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// Exact type calls virtually; a subclass calls the Java base method non-virtually
				// so that its own override calling base does not loop back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the second requestBannerAd overload, typed for CustomEventServerParameters
		/// and EmptyNetworkExtras; the explicit IMediationBannerAdapter implementation at the end
		/// of the class forwards to this overload.
		/// </summary>
		static Delegate cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		static Delegate GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_Handler ()
		{
			if (cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ == null)
				cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_);
			return cb_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		}

		/// <summary>
		/// Same conversion as the first banner entry point, except that the third and sixth
		/// arguments are wrapped as CustomEventServerParameters and EmptyNetworkExtras before the
		/// virtual call.
		/// </summary>
		static void n_RequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationBannerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationBannerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.AdSize p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdSize> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p4, JniHandleOwnership.DoNotTransfer);
			// EmptyNetworkExtras is a class type here rather than the INetworkExtras interface
			// used by the first overload, so GetObject produces an instance of that class.
			global::Com.Google.Ads.Mediation.EmptyNetworkExtras p5 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.EmptyNetworkExtras> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.RequestBannerAd (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Method ID for the second requestBannerAd overload; it is separate from the first because
		/// JNI identifies a method by name and descriptor together.
		/// </summary>
		static IntPtr id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		/// <summary>
		/// Differs from the first overload's descriptor only in the third parameter,
		/// CustomEventServerParameters, and the sixth, EmptyNetworkExtras.
		/// </summary>
		[Register ("requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/EmptyNetworkExtras;)V", "GetRequestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_Handler")]
		public virtual unsafe void RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Com.Google.Ads.Mediation.EmptyNetworkExtras p5)
		{
			if (id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ == IntPtr.Zero)
				id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestBannerAd", "(Lcom/google/ads/mediation/MediationBannerListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/AdSize;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/EmptyNetworkExtras;)V");
			try {
				// Six stack slots again, in the order listener, activity, server parameters, ad
				// size, ad request and extras.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestBannerAd_Lcom_google_ads_mediation_MediationBannerListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_AdSize_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the requestInterstitialAd overload with general MediationServerParameters
		/// and NetworkExtras types; its Action has seven IntPtr parameters because the Java method
		/// takes five arguments.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		}

		/// <summary>
		/// Wraps the five borrowed references with DoNotTransfer and calls the virtual
		/// RequestInterstitialAd overload; unlike the banner entry points there is no AdSize
		/// argument.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.INetworkExtras p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.INetworkExtras> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Method ID for the first requestInterstitialAd overload.
		/// </summary>
		static IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_;
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_Handler")]
		public virtual unsafe void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.MediationServerParameters p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Com.Google.Ads.Mediation.INetworkExtras p4)
		{
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/MediationServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/NetworkExtras;)V");
			try {
				// Five stack slots: listener, activity, server parameters, ad request and extras,
				// matching the descriptor order.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_MediationServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_NetworkExtras_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the requestInterstitialAd overload typed for CustomEventServerParameters
		/// and EmptyNetworkExtras, the overload that IMediationInterstitialAdapter calls are
		/// forwarded to.
		/// </summary>
		static Delegate cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		static Delegate GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_Handler ()
		{
			if (cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ == null)
				cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_);
			return cb_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		}

		/// <summary>
		/// Converts the third and fifth arguments to CustomEventServerParameters and
		/// EmptyNetworkExtras, then calls the virtual overload so a managed override handles the
		/// request.
		/// </summary>
		static void n_RequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.IMediationInterstitialListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.MediationAdRequest p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.MediationAdRequest> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Ads.Mediation.EmptyNetworkExtras p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.EmptyNetworkExtras> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RequestInterstitialAd (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Method ID for the second requestInterstitialAd overload, distinct from the first because
		/// the descriptors differ.
		/// </summary>
		static IntPtr id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_;
		[Register ("requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/EmptyNetworkExtras;)V", "GetRequestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_Handler")]
		public virtual unsafe void RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Com.Google.Ads.Mediation.EmptyNetworkExtras p4)
		{
			if (id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ == IntPtr.Zero)
				id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_ = JNIEnv.GetMethodID (class_ref, "requestInterstitialAd", "(Lcom/google/ads/mediation/MediationInterstitialListener;Landroid/app/Activity;Lcom/google/ads/mediation/customevent/CustomEventServerParameters;Lcom/google/ads/mediation/MediationAdRequest;Lcom/google/ads/mediation/EmptyNetworkExtras;)V");
			try {
				// Arguments are placed in the same order as the descriptor on the attribute above
				// this method.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_requestInterstitialAd_Lcom_google_ads_mediation_MediationInterstitialListener_Landroid_app_Activity_Lcom_google_ads_mediation_customevent_CustomEventServerParameters_Lcom_google_ads_mediation_MediationAdRequest_Lcom_google_ads_mediation_EmptyNetworkExtras_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for showInterstitial; created on the first request from the runtime and kept in
		/// this static field afterwards.
		/// </summary>
		static Delegate cb_showInterstitial;
		static Delegate GetShowInterstitialHandler ()
		{
			if (cb_showInterstitial == null)
				cb_showInterstitial = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowInterstitial);
			return cb_showInterstitial;
		}

		/// <summary>
		/// Lets a Java call to showInterstitial reach a managed ShowInterstitial override.
		/// </summary>
		static void n_ShowInterstitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Google.Ads.Mediation.Customevent.CustomEventAdapter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInterstitial ();
		}

		/// <summary>
		/// Method ID for showInterstitial, descriptor "()V".
		/// </summary>
		static IntPtr id_showInterstitial;
		[Register ("showInterstitial", "()V", "GetShowInterstitialHandler")]
		public virtual unsafe void ShowInterstitial ()
		{
			if (id_showInterstitial == IntPtr.Zero)
				id_showInterstitial = JNIEnv.GetMethodID (class_ref, "showInterstitial", "()V");
			try {

				// No arguments and no result, so the call differs from Destroy only in the method
				// ID it uses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showInterstitial);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_showInterstitial);
			} finally {
			}
		}

		/// <summary>
		/// IMediationBannerAdapter declares the server parameters and extras as plain
		/// Java.Lang.Object. JavaCast turns them into CustomEventServerParameters and
		/// EmptyNetworkExtras, so overload resolution always selects the second RequestBannerAd and
		/// the call reaches that Java signature.
		/// </summary>
		void global::Com.Google.Ads.Mediation.IMediationBannerAdapter.RequestBannerAd (global::Com.Google.Ads.Mediation.IMediationBannerListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.AdSize p3, global::Com.Google.Ads.Mediation.MediationAdRequest p4, global::Java.Lang.Object p5)
		{
			// JavaCast checks the argument against the target Java type, so an argument whose Java
			// class is incompatible makes this call throw before any Java method runs.
			RequestBannerAd (p0, p1, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters> (p2), p3, p4, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.EmptyNetworkExtras> (p5));
		}
		/// <summary>
		/// Same forwarding for IMediationInterstitialAdapter: the third and fifth arguments are
		/// cast and the CustomEventServerParameters and EmptyNetworkExtras overload of
		/// RequestInterstitialAd is called.
		/// </summary>
		void global::Com.Google.Ads.Mediation.IMediationInterstitialAdapter.RequestInterstitialAd (global::Com.Google.Ads.Mediation.IMediationInterstitialListener p0, global::Android.App.Activity p1, global::Java.Lang.Object p2, global::Com.Google.Ads.Mediation.MediationAdRequest p3, global::Java.Lang.Object p4)
		{
			RequestInterstitialAd (p0, p1, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.Customevent.CustomEventServerParameters> (p2), p3, global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Ads.Mediation.EmptyNetworkExtras> (p4));
		}
	}
}
