// Stand-in for Xamarin's JNI runtime (Android.Runtime.JNIEnv). The "Java" side is made of C# classes: the ones on the
// class path play Java classes by their names (com/google/ads/AdView is the class com.google.ads.AdView), and every
// object made in C# from Java.Lang.Object is its own Java object. Each handle stands for one Java object; a binding
// class built from a handle is that object's C# peer. Methods are found by the Java name and signature of their
// [Register] attribute, on the class or on an interface it implements, and called with the JValue arguments turned
// back into objects: so the binding reaches the Java side, and the Java side reaches C# listeners, the same way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {
	public static class JNIEnv {
		sealed class Entry {
			public object Java;
			public IJavaObject Peer;
			public bool Local;   // a string or an array made for one call, gone at DeleteLocalRef
		}

		const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		static readonly Dictionary<IntPtr, Entry> entries = new ();
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly List<MemberInfo> members = new ();
		static readonly Dictionary<MemberInfo, IntPtr> ids = new ();
		static long last;

		/// <summary>The assemblies that hold the Java side's classes.</summary>
		internal static readonly List<Assembly> ClassPath = new ();

		/// <summary>The handle of a Java object: the same one for as long as the object is known.</summary>
		internal static IntPtr Register (object java)
		{
			if (java == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (java, out var handle))
				handles [java] = handle = NewHandle (java, false);
			return handle;
		}

		static IntPtr NewHandle (object java, bool local)
		{
			var handle = new IntPtr (++last);
			entries [handle] = new Entry { Java = java, Peer = java as IJavaObject, Local = local };
			return handle;
		}

		static Entry EntryOf (IntPtr handle) =>
			entries.TryGetValue (handle, out var entry) ? entry : throw new ArgumentException ("JNI ERROR: invalid handle " + handle);

		internal static object Java (IntPtr handle) => handle == IntPtr.Zero ? null : EntryOf (handle).Java;

		internal static void SetPeer (IntPtr handle, IJavaObject peer) => EntryOf (handle).Peer = peer;

		/// <summary>A disposed object made in C# is gone from Java too; a disposed peer leaves its Java object.</summary>
		internal static void Release (IJavaObject peer)
		{
			if (!entries.TryGetValue (peer.Handle, out var entry))
				return;
			if (entry.Java == peer) {
				entries.Remove (peer.Handle);
				handles.Remove (peer);
			} else if (entry.Peer == peer)
				entry.Peer = entry.Java as IJavaObject;
		}

		/// <summary>The peer of a Java object as the type asked for: the one there is, else a new one (for an interface, its invoker).</summary>
		internal static IJavaObject GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var entry = EntryOf (handle);
			if (type.IsInstanceOfType (entry.Peer))
				return entry.Peer;
			if (type.IsInterface)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			return (IJavaObject) Activator.CreateInstance (type, Instance | BindingFlags.DoNotWrapExceptions, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		public static IntPtr FindClass (string classname)
		{
			var name = classname.Replace ('/', '.').Replace ('$', '+');
			return Register (ClassPath.Select (a => a.GetType (name)).FirstOrDefault (t => t != null)
					?? throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + classname));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Register (Java (jobject).GetType ());

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((Type) Java (clazz)).IsInstanceOfType (Java (obj));

		public static string GetClassNameFromInstance (IntPtr jobject) => Java (jobject).GetType ().FullName.Replace ('+', '$');

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var type = (Type) Java (kls);
			IEnumerable<MethodBase> found = name == "<init>"
				? type.GetConstructors (Instance).Where (c => Registered (c, ".ctor", signature))
				: type.GetMethods (Instance).Where (m => Registered (m, name, signature))
					.Concat (type.IsInterface ? Enumerable.Empty<MethodInfo> () : type.GetInterfaces ().SelectMany (i => {
						var map = type.GetInterfaceMap (i);
						return map.TargetMethods.Where ((_, n) => Registered (map.InterfaceMethods [n], name, signature));
					}));
			return Id (found.FirstOrDefault ()
					?? throw new MissingMethodException ($"java.lang.NoSuchMethodError: {type.FullName}.{name}{signature}"));
		}

		static bool Registered (MemberInfo member, string name, string signature) =>
			member.GetCustomAttribute<RegisterAttribute> () is { } register && register.Name == name && register.Signature == signature;

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) =>
			Id (((Type) Java (jclass)).GetField (name, BindingFlags.Public | BindingFlags.Static)
					?? throw new MissingFieldException ("java.lang.NoSuchFieldError: " + name));

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => ToJava (Member<FieldInfo> (jfieldID).GetValue (null));

		static IntPtr Id (MemberInfo member)
		{
			if (!ids.TryGetValue (member, out var id)) {
				members.Add (member);
				ids [member] = id = new IntPtr (members.Count);
			}
			return id;
		}

		static T Member<T> (IntPtr id) where T : MemberInfo => (T) members [(int) id - 1];

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			var constructor = Member<ConstructorInfo> (jmethod);
			return Register (constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, Arguments (constructor, parms), null));
		}

		/// <summary>
		/// The Java object of a C# subclass of a binding class. No Java class is made for the subclass here: its Java
		/// object is one of the Java class that the binding class wraps.
		/// </summary>
		public static IntPtr CreateInstance (Type type, string signature, params JValue [] parms)
		{
			while (type.GetCustomAttribute<RegisterAttribute> (false) is not { DoNotGenerateAcw: true })
				type = type.BaseType;
			var jclass = FindClass (type.GetCustomAttribute<RegisterAttribute> (false).Name);
			return NewObject (jclass, GetMethodID (jclass, "<init>", signature), parms);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => Invoke (jobject, jmethod, parms);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => (bool) Invoke (jobject, jmethod, parms);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms) => ToJava (Invoke (jobject, jmethod, parms));

		// The Java side's classes here override none of the methods that the binding calls, so a non-virtual call
		// reaches the same method as a virtual one.
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => Invoke (jobject, jmethod, parms);

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms) => (bool) Invoke (jobject, jmethod, parms);

		static object Invoke (IntPtr jobject, IntPtr jmethod, JValue [] parms)
		{
			var method = Member<MethodInfo> (jmethod);
			return method.Invoke (Java (jobject), BindingFlags.DoNotWrapExceptions, null, Arguments (method, parms), null);
		}

		static object [] Arguments (MethodBase method, JValue [] parms) =>
			method.GetParameters ().Select ((p, n) => Argument (p.ParameterType, parms [n])).ToArray ();

		static object Argument (Type type, JValue value)
		{
			if (type == typeof (bool))
				return value.z;
			if (type == typeof (int))
				return value.i;
			if (type == typeof (IntPtr))
				return value.l;
			return FromJava (type, Java (value.l));
		}

		/// <summary>A Java object as the C# type asked for: itself where it is one, else its peer.</summary>
		static object FromJava (Type type, object java) =>
			java == null || type.IsInstanceOfType (java) ? java : GetObject (Register (java), type);

		static object ToJavaObject (object value) => value is IJavaObject peer ? Java (peer.Handle) : value;

		static IntPtr ToJava (object value) => value is string or Array ? NewHandle (value, true) : Register (value);

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : NewHandle (text, true);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) Java (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text;
		}

		public static IntPtr NewArray<T> (T [] array) =>
			array == null ? IntPtr.Zero : NewHandle (array.Select (e => ToJavaObject (e)).ToArray (), true);

		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var java = (object []) Java (src);
			for (int n = 0; n < dest.Length; n++)
				dest [n] = (T) FromJava (typeof (T), java [n]);
		}

		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var java = (object []) Java (dest);
			for (int n = 0; n < src.Length; n++)
				java [n] = ToJavaObject (src [n]);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var java = (object []) Java (array_ptr);
			var array = Array.CreateInstance (element_type, java.Length);
			for (int n = 0; n < java.Length; n++)
				array.SetValue (FromJava (element_type, java [n]), n);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return array;
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (entries.TryGetValue (jobject, out var entry) && entry.Local)
				entries.Remove (jobject);
		}

		// One handle stands for an object for as long as it lives, so a global reference is that same handle.
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static void DeleteGlobalRef (IntPtr jobject) => DeleteLocalRef (jobject);
	}
}
