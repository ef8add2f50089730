// Stand-in for Android's views, touch events, menus and the window's display. The phone draws nothing: a view is
// shown by the device's `screen` command as a line of text.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views.Animations;
using Java.Lang;
using StandIn;

namespace Android.Views {
	public class View : Java.Lang.Object {
		public View (Context context) { }

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Id { get; set; }
		public float Alpha { get; set; } = 1;
		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public event EventHandler<TouchEventArgs> Touch;

		public void StartAnimation (Animation animation) => animation.Start (this);

		public virtual bool OnTouchEvent (MotionEvent e) => false;

		/// <summary>The Touch handlers take the event; a view without them, its OnTouchEvent.</summary>
		internal void DispatchTouchEvent (MotionEvent e)
		{
			if (Touch != null)
				Touch (this, new TouchEventArgs (e));
			else
				OnTouchEvent (e);
		}

		/// <summary>This view, then the views in it, each with its depth.</summary>
		internal virtual IEnumerable<(View View, int Depth)> Walk (int depth)
		{
			yield return (this, depth);
		}

		public override string ToString () =>
			GetType ().Name + (Id == 0 ? "" : " id=" + Phone.Current.App.NameOf ("id", Id)) + (Alpha == 1 ? "" : " alpha=" + Alpha);

		public class TouchEventArgs : EventArgs {
			public TouchEventArgs (MotionEvent e)
			{
				Event = e;
			}

			public MotionEvent Event { get; }
		}
	}

	public class ViewGroup : View {
		readonly List<View> children = new ();

		public ViewGroup (Context context) : base (context) { }

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void AddView (View child) => children.Add ((View) JNIEnv.Java (child.Handle));

		public void RemoveView (View view) => children.Remove ((View) JNIEnv.Java (view.Handle));

		internal override IEnumerable<(View View, int Depth)> Walk (int depth) =>
			base.Walk (depth).Concat (children.SelectMany (c => c.Walk (depth + 1)));

		public class LayoutParams : Java.Lang.Object {
			public const int FillParent = -1;

			/// <summary>The phone lays nothing out, so the sizes change nothing.</summary>
			public LayoutParams (int width, int height) { }
		}
	}

	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
	}

	public sealed class MotionEvent : Java.Lang.Object {
		internal MotionEvent (MotionEventActions action)
		{
			Action = action;
		}

		public MotionEventActions Action { get; }
	}

	public enum WindowFeatures {
		NoTitle = 1,
	}

	public interface IWindowManager : IJavaObject {
		Display DefaultDisplay { get; }
	}

	public class Display : Java.Lang.Object {
		readonly Point size;

		internal Display (Point size)
		{
			this.size = size;
		}

		public int Width => size.X;
		public int Height => size.Y;
	}

	sealed class WindowManager : Java.Lang.Object, IWindowManager {
		public WindowManager (Display display)
		{
			DefaultDisplay = display;
		}

		public Display DefaultDisplay { get; }
	}

	public interface IMenu : IJavaObject {
		IMenuItem Add (string title);
	}

	public interface IMenuItem : IJavaObject {
		ICharSequence TitleFormatted { get; }
	}

	sealed class Menu : Java.Lang.Object, IMenu {
		internal readonly List<IMenuItem> Items = new ();

		public IMenuItem Add (string title)
		{
			var item = new MenuItem (title);
			Items.Add (item);
			return item;
		}
	}

	sealed class MenuItem : Java.Lang.Object, IMenuItem {
		public MenuItem (string title)
		{
			TitleFormatted = new Java.Lang.String (title);
		}

		public ICharSequence TitleFormatted { get; }
	}
}

namespace Android.Views.Animations {
	public interface IInterpolator : IJavaObject {
	}

	public class AccelerateInterpolator : Java.Lang.Object, IInterpolator {
	}

	public class DecelerateInterpolator : Java.Lang.Object, IInterpolator {
	}

	/// <summary>The phone draws no frames: an animation that starts is at its end at once.</summary>
	public abstract class Animation : Java.Lang.Object {
		public IInterpolator Interpolator { get; set; }
		public long Duration { get; set; }
		public bool FillEnabled { get; set; }
		public bool FillAfter { get; set; }

		public event EventHandler<AnimationEndEventArgs> AnimationEnd;

		internal void Start (View view)
		{
			End (view);
			// AnimationEnd is raised at once, within StartAnimation, while Android raises it later
			// as the animation plays.
			AnimationEnd?.Invoke (this, new AnimationEndEventArgs (this));
		}

		/// <summary>Leaves the view in the animation's end state.</summary>
		internal virtual void End (View view) { }

		public class AnimationEndEventArgs : EventArgs {
			public AnimationEndEventArgs (Animation animation)
			{
				Animation = animation;
			}

			public Animation Animation { get; }
		}
	}

	public class AlphaAnimation : Animation {
		readonly float toAlpha;

		public AlphaAnimation (float fromAlpha, float toAlpha)
		{
			this.toAlpha = toAlpha;
		}

		internal override void End (View view)
		{
			// Unlike Android, where fillAfter only keeps the drawn transformation and leaves the
			// view's alpha property as it was, this stub writes toAlpha into Alpha, so the
			// `screen` command shows it.
			if (FillAfter)
				view.Alpha = toAlpha;
		}
	}

	/// <summary>The phone shows no rotation, so a rotation has no end state to leave.</summary>
	public class RotateAnimation : Animation {
		public RotateAnimation (float fromDegrees, float toDegrees, float pivotX, float pivotY) { }
	}

	public class AnimationSet : Animation {
		readonly List<Animation> animations = new ();

		public AnimationSet (bool shareInterpolator) { }

		public void AddAnimation (Animation a) => animations.Add (a);

		internal override void End (View view)
		{
			foreach (var animation in animations)
				animation.End (view);
		}
	}
}
