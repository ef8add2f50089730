// Stand-in for the phone that Android runs on: the activity stack and its lifecycle, the sensor, the vibrator, the
// display, and the app installed from its assembly. It takes the device's commands one a line and prints what happens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace StandIn {
	public class Phone {
		static readonly Dictionary<string, Action<string []>> serviceCommands = new ();

		readonly TextWriter output;
		readonly List<Activity> activities = new ();
		readonly Queue<Action> looper = new ();
		readonly SensorManager sensors = new SensorManager ();
		readonly Vibrator vibrator = new Vibrator ();

		internal readonly IWindowManager WindowManager = new Android.Views.WindowManager (new Display (new Point (480, 800)));
		internal App App { get; private set; }

		public static Phone Current { get; private set; }

		/// <param name="classPath">The assemblies that hold the Java side's classes (the ads SDK).</param>
		public Phone (TextWriter output, params Assembly [] classPath)
		{
			this.output = output;
			JNIEnv.ClassPath.Clear ();
			JNIEnv.ClassPath.AddRange (classPath);
			Current = this;
		}

		/// <summary>A service on the phone (the ads SDK) adds a command that acts on it.</summary>
		public static void AddCommand (string name, Action<string []> command) => serviceCommands [name] = command;

		/// <summary>Installs the app and starts its MainLauncher activity.</summary>
		public void Launch (Assembly app)
		{
			App = new App (app);
			var main = app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> () is { MainLauncher: true });
			Post (() => Start (main));
			Loop ();
		}

		public Activity Front => activities.LastOrDefault ();

		/// <summary>The views of the window in front, as `screen` numbers them from 1.</summary>
		public IEnumerable<View> Views => Front?.Walk ().Select (w => w.View) ?? Enumerable.Empty<View> ();

		public void Print (string line) => output.WriteLine (line);

		public void Run (TextReader input)
		{
			for (string line; (line = input.ReadLine ()) != null && Run (line);) { }
		}

		/// <summary>Carries out one command; false for `quit`.</summary>
		public bool Run (string command)
		{
			var words = command.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return true;
			try {
				switch (words [0]) {
				case "quit":
					return false;
				case "screen":
					Screen ();
					break;
				case "tap":
					Touch (ViewAt (words [1]), MotionEventActions.Down, MotionEventActions.Up);
					break;
				case "swipe":
					Touch (ViewAt (words [1]), MotionEventActions.Down, MotionEventActions.Move, MotionEventActions.Up);
					break;
				case "accel":
					if (words.Length != 4)
						throw new ArgumentException ("accel takes x y z");
					sensors.Accelerate (words.Skip (1).Select (w => float.Parse (w, CultureInfo.InvariantCulture)).ToArray ());
					break;
				case "wait":
					Thread.Sleep (int.Parse (words [1]));
					break;
				case "menu":
					foreach (var item in Menu ().Items)
						Print ("item " + item.TitleFormatted);
					break;
				case "select":
					var title = string.Join (" ", words.Skip (1));
					InFront.OnOptionsItemSelected (Menu ().Items.FirstOrDefault (i => i.TitleFormatted.ToString () == title)
							?? throw new ArgumentException ("no menu item " + title));
					break;
				case "back":
					InFront.Finish ();
					break;
				default:
					if (!serviceCommands.TryGetValue (words [0], out var run))
						throw new ArgumentException ("unknown command " + words [0]);
					run (words);
					break;
				}
				Loop ();
			} catch (Exception e) when (e is ArgumentException or FormatException or IndexOutOfRangeException or InvalidOperationException) {
				Print ("error: " + e.Message);
			}
			return true;
		}

		Activity InFront => Front ?? throw new InvalidOperationException ("no activity in front");

		void Screen ()
		{
			Print ("activity " + InFront.GetType ().Name);
			var number = 0;
			foreach (var (view, depth) in Front.Walk ())
				Print ($"{new string (' ', 2 * depth)}#{++number} {view}");
		}

		View ViewAt (string number) =>
			Views.ElementAtOrDefault (int.Parse (number) - 1) ?? throw new ArgumentException ("no view #" + number);

		static void Touch (View view, params MotionEventActions [] actions)
		{
			foreach (var action in actions)
				view.DispatchTouchEvent (new MotionEvent (action));
		}

		Menu Menu ()
		{
			var menu = new Menu ();
			if (!InFront.OnCreateOptionsMenu (menu) || menu.Items.Count == 0)
				throw new InvalidOperationException ("no options menu");
			return menu;
		}

		/// <summary>What the app asks for runs after the command that asked, as on Android's main thread.</summary>
		internal void Post (Action action) => looper.Enqueue (action);

		void Loop ()
		{
			while (looper.Count > 0)
				looper.Dequeue () ();
		}

		internal Java.Lang.Object GetSystemService (string name) => name switch {
			Context.SensorService => sensors,
			Context.VibratorService => vibrator,
			_ => null,
		};

		internal void Start (Type type)
		{
			Print ("start " + type.Name);
			var activity = (Activity) Activator.CreateInstance (type);
			Front?.OnPause ();
			activities.Add (activity);
			activity.OnCreate (null);
			activity.OnResume ();
		}

		internal void Finish (Activity activity)
		{
			if (!activities.Contains (activity))
				return;
			Print ("finish " + activity.GetType ().Name);
			var front = activity == Front;
			if (front)
				activity.OnPause ();
			activities.Remove (activity);
			if (front)
				Front?.OnResume ();
			activity.OnDestroy ();
		}

		/// <summary>The browser: the one app on the phone besides the installed one.</summary>
		internal void View (Intent intent)
		{
			if (intent.Action != Intent.ActionView)
				throw new InvalidOperationException ("No Activity found to handle " + intent.Action);
			Print ("view " + intent.Data);
		}
	}

	/// <summary>The installed app: its assembly with the Resources/ and AndroidManifest.xml it ships, and its Resource class.</summary>
	sealed class App {
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		readonly Assembly assembly;
		readonly Type resource;
		readonly XElement manifest;

		public App (Assembly assembly)
		{
			this.assembly = assembly;
			resource = assembly.GetTypes ().FirstOrDefault (t => t.Name == "Resource" && !t.IsNested);
			using var stream = assembly.GetManifestResourceStream ("AndroidManifest.xml");
			manifest = stream == null ? null : XElement.Load (stream);
			Resources = new Resources (this);
		}

		public Resources Resources { get; }

		public string PackageName => (string) manifest?.Attribute ("package") ?? assembly.GetName ().Name.ToLowerInvariant ();

		public bool HasPermission (string permission) =>
			manifest?.Elements ("uses-permission").Any (e => (string) e.Attribute (android + "name") == permission) == true;

		/// <summary>
		/// The id of a resource: the field of that name in Resource's class for its type (Id, Drawable, Layout);
		/// for a drawable or a layout only where the app ships its file. 0 where there is none.
		/// </summary>
		public int Find (string type, string name)
		{
			var field = Ids (type)?.GetField (name);
			return field == null || type != "id" && FileOf (type, name) == null ? 0 : (int) field.GetValue (null);
		}

		public string NameOf (string type, int id) =>
			Ids (type)?.GetFields ().FirstOrDefault (f => (int) f.GetValue (null) == id)?.Name ?? id.ToString ();

		Type Ids (string type) => resource?.GetNestedType (char.ToUpperInvariant (type [0]) + type.Substring (1));

		string FileOf (string type, string name) =>
			assembly.GetManifestResourceNames ().FirstOrDefault (r => r.StartsWith ($"Resources/{type}/{name}."));

		public View Inflate (Context context, int layout)
		{
			var file = FileOf ("layout", NameOf ("layout", layout)) ?? throw new InvalidOperationException ("no layout " + layout);
			using var stream = assembly.GetManifestResourceStream (file);
			return Inflate (context, XElement.Load (stream));
		}

		/// <summary>
		/// A layout's element as a view: an Android widget by its name, or a Java class by its full name, built with
		/// the context and the element's attributes.
		/// </summary>
		View Inflate (Context context, XElement element)
		{
			var name = element.Name.LocalName;
			View view;
			if (name.Contains ('.')) {
				var jclass = JNIEnv.FindClass (name.Replace ('.', '/'));
				var constructor = JNIEnv.GetMethodID (jclass, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				view = (View) JNIEnv.Java (JNIEnv.NewObject (jclass, constructor, new JValue (context), new JValue (new AttributeSet (element))));
			} else
				view = (View) Activator.CreateInstance (typeof (View).Assembly.GetType ("Android.Widget." + name)
						?? throw new InvalidOperationException ("Error inflating class " + name), context);
			view.Id = Reference (element, "id");
			if (view is ImageView image)
				image.SetImageResource (Reference (element, "src"));
			foreach (var child in element.Elements ())
				((ViewGroup) view).AddView (Inflate (context, child));
			return view;
		}

		/// <summary>The id that an attribute such as android:id="@+id/ad" or android:src="@drawable/icon" names; 0 for none.</summary>
		int Reference (XElement element, string attribute)
		{
			var value = (string) element.Attribute (android + attribute);
			if (value == null)
				return 0;
			var parts = value.TrimStart ('@', '+').Split ('/');
			var id = Find (parts [0], parts [1]);
			return id != 0 ? id : throw new InvalidOperationException ("no resource " + value);
		}

		sealed class AttributeSet : Java.Lang.Object, IAttributeSet {
			readonly XElement element;

			public AttributeSet (XElement element)
			{
				this.element = element;
			}

			public string GetAttributeValue (string namespaceUri, string name) => (string) element.Attribute (XName.Get (name, namespaceUri ?? ""));
		}
	}
}
