// Stand-in for Xamarin's Java.Interop.AndroidEventHelper: the C# events of a binding class share one listener
// implementor, set on the Java object with the first handler and cleared with the last.
using System;

namespace Java.Interop {
	public static class AndroidEventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor listener) {
				listener = creator ();
				implementor = new WeakReference (listener, true);
				setListener (listener);
			}
			add (listener);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor listener)
				return;
			remove (listener);
			if (!empty (listener))
				return;
			unsetListener (default);
			listener.Dispose ();
			implementor = null;
		}
	}
}
