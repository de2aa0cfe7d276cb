// Stand-in for .NET for Android's Android.Runtime.JNIEnv: the JNI calls that the bindings make, done on the
// machine's JVM (JAVA_HOME, else the java on PATH). The JVM starts once per process, on first use, with
// stubs.jar (the compiled stubs/java) on its class path. Each thread takes its own JNIEnv from the JavaVM,
// and a Java exception that a call leaves pending is thrown as a managed exception.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime {
	public static unsafe class JNIEnv {
		/// <summary>
		/// If no JVM can be found or started, this initializer throws, and every later use of
		/// JNIEnv then throws TypeInitializationException; in .NET for Android the app already runs
		/// inside Android's VM, and no VM is started.
		/// </summary>
		static readonly IntPtr vm = CreateJavaVM ();
		static readonly ConcurrentDictionary<string, IntPtr> classes = new ();
		[ThreadStatic] static IntPtr env;

		struct JavaVMInitArgs {
			public int Version;
			public int OptionCount;
			public IntPtr* Options;
			public byte IgnoreUnrecognized;
		}

		static IntPtr CreateJavaVM ()
		{
			string? home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (dir => new FileInfo (Path.Combine (dir, "java"))).FirstOrDefault (file => file.Exists)
					?? throw new DllNotFoundException ("No JVM: set JAVA_HOME or put java on PATH.");
				home = Path.GetDirectoryName (Path.GetDirectoryName ((java.ResolveLinkTarget (true) ?? java).FullName));
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (
				NativeLibrary.Load (Path.Combine (home!, "lib", "server", "libjvm.so")), "JNI_CreateJavaVM");
			string classPath = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location)!, "stubs.jar");
			IntPtr* option = stackalloc IntPtr [2] { Marshal.StringToHGlobalAnsi ("-Djava.class.path=" + classPath), IntPtr.Zero };
			var args = new JavaVMInitArgs { Version = 0x00010008, OptionCount = 1, Options = option };
			IntPtr javaVM, jniEnv;
			if (create (&javaVM, &jniEnv, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed.");
			return javaVM;
		}

		// The current thread's JNIEnv: a thread that the JVM does not know yet is attached to it as a daemon.
		static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					IntPtr attached;
					if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) vm) [7]) (vm, &attached, IntPtr.Zero) != 0)
						throw new InvalidOperationException ("AttachCurrentThreadAsDaemon failed.");
					env = attached;
				}
				return env;
			}
		}

		// The JNI function at that index of the function table in jni.h.
		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		static T Checked<T> (T result)
		{
			ThrowPending ();
			return result;
		}

		/// <summary>
		/// A pending Java exception is cleared and raised as a plain System.Exception whose message
		/// is the throwable's toString text, and the Java object is released; .NET for Android
		/// instead raises a Java.Lang.Throwable peer of that Java object.
		/// </summary>
		static void ThrowPending ()
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (Env) == 0)
				return;
			IntPtr throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (Env);
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (Env);
			string? message = ToManagedString (CallObjectMethod (throwable, GetMethodID (FindClass ("java/lang/Object"), "toString", "()Ljava/lang/String;")));
			DeleteLocalRef (throwable);
			throw new Exception (message);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) =>
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Env, obj, clazz) != 0;

		public static string? GetClassNameFromInstance (IntPtr obj)
		{
			IntPtr clazz = GetObjectClass (obj);
			try {
				return ToManagedString (CallObjectMethod (clazz, GetMethodID (FindClass ("java/lang/Class"), "getName", "()Ljava/lang/String;")));
			} finally {
				DeleteLocalRef (clazz);
			}
		}

		public static IntPtr NewGlobalRef (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, obj);

		public static void DeleteGlobalRef (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, obj);

		public static void DeleteLocalRef (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, obj);

		public static IntPtr GetObjectClass (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, obj);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) =>
			value == null ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, value.Handle);

		public static IntPtr GetMethodID (IntPtr clazz, string name, string signature) => GetMemberID (33, clazz, name, signature);

		internal static IntPtr GetFieldID (IntPtr clazz, string name, string signature) => GetMemberID (94, clazz, name, signature);

		static IntPtr GetStaticMethodID (IntPtr clazz, string name, string signature) => GetMemberID (113, clazz, name, signature);

		// GetMethodID, GetFieldID and GetStaticMethodID take the same arguments.
		static IntPtr GetMemberID (int function, IntPtr clazz, string name, string signature)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (function)) (Env, clazz, n, s));
		}

		public static void CallVoidMethod (IntPtr obj, IntPtr method) => CallVoidMethod (obj, method, null);

		public static void CallVoidMethod (IntPtr obj, IntPtr method, JValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (63)) (Env, obj, method, args);
			ThrowPending ();
		}

		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr method) => CallObjectMethod (obj, method, null);

		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr method, JValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (36)) (Env, obj, method, args));

		public static int CallIntMethod (IntPtr obj, IntPtr method, JValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (51)) (Env, obj, method, args));

		internal static bool CallBooleanMethod (IntPtr obj, IntPtr method, JValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (39)) (Env, obj, method, args)) != 0;

		// A global ref to the class of that JNI name, looked up once.
		internal static IntPtr FindClass (string name) => classes.GetOrAdd (name, n => {
			IntPtr local;
			fixed (byte* utf8 = Utf8 (n))
				local = Checked (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (6)) (Env, utf8));
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		});

		internal static IntPtr NewObject (IntPtr clazz, IntPtr constructor, JValue* args) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (30)) (Env, clazz, constructor, args));

		internal static bool IsSameObject (IntPtr a, IntPtr b) =>
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, a, b) != 0;

		internal static IntPtr GetObjectField (IntPtr obj, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn (95)) (Env, obj, field);

		internal static int GetIntField (IntPtr obj, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn (100)) (Env, obj, field);

		internal static void SetObjectField (IntPtr obj, IntPtr field, IntPtr value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (104)) (Env, obj, field, value);

		internal static void SetIntField (IntPtr obj, IntPtr field, int value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Fn (109)) (Env, obj, field, value);

		internal static IntPtr CallStaticObjectMethod (string className, string name, string signature, JValue* args)
		{
			IntPtr clazz = FindClass (className);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (116)) (Env, clazz, GetStaticMethodID (clazz, name, signature), args));
		}

		internal static int CallStaticIntMethod (string className, string name, string signature, JValue* args)
		{
			IntPtr clazz = FindClass (className);
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (131)) (Env, clazz, GetStaticMethodID (clazz, name, signature), args));
		}

		internal static IntPtr NewString (string value)
		{
			fixed (char* chars = value)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, chars, value.Length));
		}

		// The string of a local java.lang.String ref, which it deletes.
		internal static string? ToManagedString (IntPtr str)
		{
			if (str == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (Env, str);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn (165)) (Env, str, null);
			string value = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (166)) (Env, str, chars);
			DeleteLocalRef (str);
			return value;
		}

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) =>
			Checked (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Env, array, index));

		internal static void ThrowNew (string className, string message)
		{
			fixed (byte* utf8 = Utf8 (message))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Fn (14)) (Env, FindClass (className), utf8);
		}

		internal static void RegisterNatives (string className, string name, string signature, IntPtr function)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature)) {
				IntPtr* method = stackalloc IntPtr [3] { (IntPtr) n, (IntPtr) s, function };
				Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn (215)) (Env, FindClass (className), method, 1));
			}
		}

		static byte[] Utf8 (string value) => Encoding.UTF8.GetBytes (value + "\0");
	}
}
