// Stand-in for Xamarin's Java.Lang.Object and the few java.lang types the project uses.
using System;
using Android.Runtime;

namespace Java.Lang {
	public class Object : IJavaObject {
		IntPtr handle;

		/// <summary>An object made in C# is its own Java object.</summary>
		public Object ()
		{
			handle = JNIEnv.Register (this);
		}

		/// <summary>A peer of the Java object that the handle stands for, or (for IntPtr.Zero) one whose handle is set later.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.GetObjectClass (handle);

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.SetPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) JNIEnv.GetObject (handle, typeof (T));

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JNIEnv.Release (this);
			handle = IntPtr.Zero;
		}

		/// <summary>Java's toString of the Java object: a peer answers with its Java object's text.</summary>
		public override string ToString ()
		{
			var java = JNIEnv.Java (handle);
			return java == null || java == this ? base.ToString () : java.ToString ();
		}
	}

	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public interface ICharSequence : IJavaObject {
	}

	public sealed class String : Object, ICharSequence {
		readonly string text;

		public String (string text)
		{
			this.text = text;
		}

		public override string ToString () => text;
	}
}
