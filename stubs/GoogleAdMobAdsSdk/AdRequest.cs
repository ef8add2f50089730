// Stand-in for the ads SDK's Java class com.google.ads.AdRequest and its enum AdRequest.ErrorCode.
using System.Collections.Generic;
using Android.Runtime;

namespace com.google.ads {
	public class AdRequest : Java.Lang.Object {
		/// <summary>The id by which the emulator asks for test ads.</summary>
		public const string TEST_EMULATOR = "emulator";

		internal readonly List<string> TestDevices = new ();

		[Register (".ctor", "()V", "")]
		public AdRequest ()
		{
		}

		[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/google/ads/AdRequest;", "")]
		public AdRequest AddTestDevice (string testDevice)
		{
			TestDevices.Add (testDevice);
			return this;
		}

		public sealed class ErrorCode : Java.Lang.Object {
			public static readonly ErrorCode INVALID_REQUEST = new ErrorCode ("INVALID_REQUEST");

			readonly string name;

			ErrorCode (string name)
			{
				this.name = name;
			}

			public override string ToString () => name;
		}
	}
}
