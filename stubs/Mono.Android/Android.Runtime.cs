// Stand-in for Xamarin's Android.Runtime types that the binding and the app use (JNIEnv is in JNIEnv.cs).
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	/// <summary>The Java name of a type or member, with the JNI signature of a method.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
		}

		public string Name { get; }
		public string Signature { get; }
		/// <summary>True on a C# class that wraps a Java class of that name, rather than being one.</summary>
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	/// <summary>One JNI argument: a primitive or an object handle.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper {
		/// <summary>Calls from the Java side come straight through JNIEnv here, so the delegate needs no wrapper.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
