// Stand-in for the Java side of .NET for Android's managed peers: the Java object of a caller's class that
// implements bound interfaces is a java.lang.reflect.Proxy of those interfaces (stubs/java/mono/android/
// ManagedProxy.java), and each call on it comes to Dispatch. There the interface member whose Register name
// and signature match is found, its connector ("GetXxxHandler:Type, Assembly") gives the n_* handler, and the
// handler runs with the current JNIEnv, the proxy and the call's arguments; its result goes back to Java.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime {
	static unsafe class ManagedProxy {
		static readonly ConcurrentDictionary<(Type, string), Delegate> handlers = new ();

		static ManagedProxy ()
		{
			JNIEnv.RegisterNatives ("mono/android/ManagedProxy", "dispatch", "(Ljava/lang/Object;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;",
				(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Dispatch);
		}

		// A local ref to a new proxy of the interfaces of those JNI names, separated by spaces.
		internal static IntPtr Create (string interfaceNames)
		{
			IntPtr names = JNIEnv.NewString (interfaceNames);
			var arg = new JValue (names);
			try {
				return JNIEnv.CallStaticObjectMethod ("mono/android/ManagedProxy", "create", "(Ljava/lang/String;)Ljava/lang/Object;", &arg);
			} finally {
				JNIEnv.DeleteLocalRef (names);
			}
		}

		[UnmanagedCallersOnly]
		static IntPtr Dispatch (IntPtr jnienv, IntPtr clazz, IntPtr proxy, IntPtr member, IntPtr args)
		{
			try {
				var self = Java.Lang.Object.Peek (proxy) ?? throw new InvalidOperationException ("The proxy has no live managed peer.");
				string id = JNIEnv.ToManagedString (member)!;
				var kinds = Kinds (id [(id.IndexOf ('.') + 1)..]);
				var values = new object [kinds.Count + 1];
				values [0] = jnienv;
				values [1] = proxy;
				// Only int arguments are unboxed here. Other arguments reach the handler as raw
				// refs, unlike .NET for Android's native callbacks.
				for (int i = 0; i < kinds.Count - 1; i++) {
					IntPtr arg = JNIEnv.GetObjectArrayElement (args, i);
					values [i + 2] = kinds [i] == 'I'
						? (object) JNIEnv.CallIntMethod (arg, JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Integer"), "intValue", "()I"), null)
						: arg;
				}
				object? result = handlers.GetOrAdd ((self.GetType (), id), FindHandler).DynamicInvoke (values);
				// Results other than void and int are passed back as a reference handle; .NET for
				// Android returns boolean results as jboolean.
				switch (kinds [^1]) {
				case 'V':
					return IntPtr.Zero;
				case 'I':
					var boxed = new JValue ((int) result!);
					return JNIEnv.CallStaticObjectMethod ("java/lang/Integer", "valueOf", "(I)Ljava/lang/Integer;", &boxed);
				default:
					return (IntPtr) result!;
				}
			} catch (Exception e) {
				JNIEnv.ThrowNew ("java/lang/RuntimeException", (e is TargetInvocationException { InnerException: { } inner } ? inner : e).ToString ());
				return IntPtr.Zero;
			}
		}

		// The kind of each parameter of a JNI signature, then of its return: its first letter, 'L' for an array.
		static List<char> Kinds (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; i < signature.Length; i++) {
				if (signature [i] == ')')
					continue;
				char kind = signature [i] == '[' ? 'L' : signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				kinds.Add (kind);
			}
			return kinds;
		}

		static Delegate FindHandler ((Type Type, string Id) key)
		{
			foreach (var method in key.Type.GetInterfaces ().SelectMany (type => type.GetMethods ())) {
				var register = method.GetCustomAttribute<RegisterAttribute> ();
				if (register?.Connector == null || register.Name + "." + register.Signature != key.Id)
					continue;
				string[] connector = register.Connector.Split (':', 2);
				var getHandler = Type.GetType (connector [1], true)!.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
				return (Delegate) getHandler.Invoke (null, null)!;
			}
			throw new MissingMethodException (key.Type.FullName, key.Id);
		}
	}
}
