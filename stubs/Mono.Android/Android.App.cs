// Stand-in for Android's activities: their lifecycle is driven by the phone (StandIn.Phone).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using StandIn;

namespace Android.App {
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute {
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context {
		/// <summary>The window's view: the Java object of what SetContentView was given.</summary>
		internal View Content;

		/// <summary>
		/// This OnCreate is empty and nothing checks that an override calls it, whereas Android
		/// throws SuperNotCalledException when an activity skips the base call.
		/// </summary>
		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnResume () { }
		protected internal virtual void OnPause () { }
		protected internal virtual void OnDestroy () { }

		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;

		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		/// <summary>The phone's windows have no title bar: there is nothing to turn off.</summary>
		public bool RequestWindowFeature (WindowFeatures featureId) => true;

		public IWindowManager WindowManager => Phone.Current.WindowManager;

		public void SetContentView (int layoutResID) => Content = Phone.Current.App.Inflate (this, layoutResID);

		public void SetContentView (View view) => Content = (View) JNIEnv.Java (view.Handle);

		public T FindViewById<T> (int id) where T : View =>
			GetObject<T> (Views.FirstOrDefault (v => v.Id == id)?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

		public void Finish () => Phone.Current.Post (() => Phone.Current.Finish (this));

		internal IEnumerable<(View View, int Depth)> Walk () => Content?.Walk (0) ?? Enumerable.Empty<(View, int)> ();

		IEnumerable<View> Views => Walk ().Select (w => w.View);
	}
}

namespace Android.OS {
	public sealed class Bundle : Java.Lang.Object {
	}

	public class Vibrator : Java.Lang.Object {
		public void Vibrate (long milliseconds)
		{
			if (!Phone.Current.App.HasPermission ("android.permission.VIBRATE"))
				throw new System.Security.SecurityException ("Requires VIBRATE permission");
			Phone.Current.Print ($"vibrate {milliseconds} ms");
		}
	}
}

namespace Android.Net {
	public sealed class Uri : Java.Lang.Object {
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => text;
	}
}

namespace Android.Util {
	public interface IAttributeSet : Android.Runtime.IJavaObject {
		string GetAttributeValue (string namespaceUri, string name);
	}

	public static class Log {
		/// <summary>
		/// Returns the message's length in characters, whereas Android's Log.Info returns the
		/// number of bytes written to the log.
		/// </summary>
		public static int Info (string tag, string msg)
		{
			Phone.Current.Print ($"{tag}: {msg}");
			return msg.Length;
		}
	}
}

namespace Android.Graphics {
	public class Point : Java.Lang.Object {
		public int X;
		public int Y;

		public Point (int x, int y)
		{
			X = x;
			Y = y;
		}
	}
}
