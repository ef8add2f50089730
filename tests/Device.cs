using System.IO;
using System.Linq;
using System.Reflection;
using StandIn;
using Xunit;

// The phone and its JNI runtime are one per process, as on Android.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>The phone as the launcher starts it, running an app; what it prints is kept.</summary>
sealed class Device {
	readonly StringWriter output = new StringWriter ();

	public Device (string app)
	{
		Phone = new Phone (output, typeof (com.google.ads.AdView).Assembly);
		Phone.Launch (Assembly.Load (app));
	}

	public Phone Phone { get; }

	/// <summary>The lines printed since the last call, after running the commands.</summary>
	public string [] Run (params string [] commands)
	{
		foreach (var command in commands)
			Phone.Run (command);
		var lines = output.ToString ().Split ('\n', System.StringSplitOptions.RemoveEmptyEntries);
		output.GetStringBuilder ().Clear ();
		return lines.Select (l => l.TrimEnd ('\r')).ToArray ();
	}
}
