/*
 * Binds the Java class com.google.ads.AdRequest for .NET through JNI. Each member looks up a field
 * or method ID on its first use, caches it in a static field, and then calls into Java through the
 * object's Handle. class_ref resolves and caches the Java class, and every ID lookup and
 * constructor call needs it first. The nested ErrorCode wraps the Java enum AdRequest$ErrorCode
 * and can only be created from an existing Java reference.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']"
	[global::Android.Runtime.Register ("com/google/ads/AdRequest", DoNotGenerateAcw=true)]
	public partial class AdRequest : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest.ErrorCode']"
		[global::Android.Runtime.Register ("com/google/ads/AdRequest$ErrorCode", DoNotGenerateAcw=true)]
		public sealed partial class ErrorCode : global::Java.Lang.Enum {

			/// <summary>
			/// The constructor is internal, so ErrorCode instances come only from wrapping Java
			/// references that already exist, such as the code passed with a failed load.
			/// </summary>
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		/// <summary>
		/// This is the cached JNI field ID for TEST_EMULATOR. It stays zero until TestEmulator is
		/// first read.
		/// </summary>
		static IntPtr TEST_EMULATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/field[@name='TEST_EMULATOR']"
		[Register ("TEST_EMULATOR")]
		public static string TestEmulator {
			get {
				// The ID is looked up only once. A JNI field ID stays valid for as long as its
				// class is loaded, so reusing it is sound.
				if (TEST_EMULATOR_jfieldId == IntPtr.Zero)
					TEST_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_EMULATOR", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TEST_EMULATOR_jfieldId);
				// TransferLocalRef lets GetString take over the local reference and release it
				// after copying the Java string into a .NET string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it, so later reads of
		/// class_ref skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which .NET type this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdRequest); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call, instead
		/// of creating a new one.
		/// </summary>
		protected AdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/constructor[@name='AdRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AdRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java peer class, so CreateInstance builds an instance
			// of that class rather than a plain com.google.ads.AdRequest.
			if (GetType () != typeof (AdRequest)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_addTestDevice_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.ads']/class[@name='AdRequest']/method[@name='addTestDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "")]
		public global::Com.Google.Ads.AdRequest AddTestDevice (string p0)
		{
			// The method ID is cached on first use in the same way the constructor caches id_ctor.
			if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;");
			// The .NET string becomes a Java local reference, which the finally block deletes even
			// when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetObject gives a .NET wrapper for the AdRequest the Java method returns and
				// takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Ads.AdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
