// Stand-in for the ads SDK's Java class com.google.ads.AdSize.
using Android.Runtime;

namespace com.google.ads {
	public class AdSize : Java.Lang.Object {
		public static readonly AdSize BANNER = new AdSize (320, 50);

		readonly int width, height;

		[Register (".ctor", "(II)V", "")]
		public AdSize (int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>A size by the name a layout gives it (ads:adSize="BANNER").</summary>
		internal static AdSize Named (string name) =>
			(AdSize) typeof (AdSize).GetField (name ?? "")?.GetValue (null) ?? throw new System.ArgumentException ("no ad size " + name);

		public override string ToString () => $"{width}x{height}";
	}
}
