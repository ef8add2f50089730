// Stand-in for Android's Context, Intent and Resources: what they reach is the phone (StandIn.Phone) and the app
// installed on it.
using System;
using StandIn;

namespace Android.Content {
	public class Context : Java.Lang.Object {
		public const string SensorService = "sensor";
		public const string VibratorService = "vibrator";

		public Android.Content.Res.Resources Resources => Phone.Current.App.Resources;

		public string PackageName => Phone.Current.App.PackageName;

		public Java.Lang.Object GetSystemService (string name) => Phone.Current.GetSystemService (name);

		public void StartActivity (Type type) => Phone.Current.Post (() => Phone.Current.Start (type));

		public void StartActivity (Intent intent) => Phone.Current.View (intent);
	}

	public class Intent : Java.Lang.Object {
		public const string ActionView = "android.intent.action.VIEW";

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public string Action { get; }
		public Android.Net.Uri Data { get; }
	}
}

namespace Android.Content.PM {
	public enum ScreenOrientation {
		Portrait = 1,
	}
}

namespace Android.Content.Res {
	public class Resources : Java.Lang.Object {
		readonly StandIn.App app;

		internal Resources (StandIn.App app)
		{
			this.app = app;
		}

		/// <summary>The id of the named resource of the app, 0 for another package or a resource it doesn't have.</summary>
		public int GetIdentifier (string name, string defType, string defPackage) =>
			defPackage == app.PackageName ? app.Find (defType, name) : 0;
	}
}
