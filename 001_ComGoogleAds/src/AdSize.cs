/*
 * Binds the Java class com.google.ads.AdSize through JNI and exposes only its constructor that
 * takes two ints. As in the AdRequest binding, the class reference and the constructor ID are
 * looked up on first use and then cached in static fields.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']"
	[global::Android.Runtime.Register ("com/google/ads/AdSize", DoNotGenerateAcw=true)]
	public partial class AdSize : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/ads/AdSize", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdSize); }
		}

		protected AdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.ads']/class[@name='AdSize']/constructor[@name='AdSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public AdSize (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the subclass's Java peer with the same
			// two int arguments, such as (320, 50).
			if (GetType () != typeof (AdSize)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(II)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			// NewObject calls the Java constructor (II)V with p0 and p1 in order, and SetHandle
			// keeps the new reference as this wrapper's handle.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_II, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

	}
}
