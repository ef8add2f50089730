// Stand-in for the Android widgets that the app's layouts and code use.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using StandIn;

namespace Android.Widget {
	public class RelativeLayout : ViewGroup {
		public RelativeLayout (Context context) : base (context) { }

		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class LinearLayout : ViewGroup {
		public LinearLayout (Context context) : base (context) { }

		public new class LayoutParams : ViewGroup.LayoutParams {
			public LayoutParams (int width, int height) : base (width, height) { }
		}
	}

	public class ImageView : View {
		int drawable;

		public ImageView (Context context) : base (context) { }

		public void SetImageResource (int resId) => drawable = resId;

		/// <summary>The phone draws nothing, so how the image would be scaled changes nothing.</summary>
		public void SetScaleType (ScaleType scaleType) { }

		public override string ToString () =>
			base.ToString () + (drawable == 0 ? "" : " drawable=" + Phone.Current.App.NameOf ("drawable", drawable));

		public enum ScaleType {
			FitCenter,
		}
	}
}
