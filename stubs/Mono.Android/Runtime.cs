// Stand-ins for the members of .NET for Android's Android.Runtime that the bindings use, over stubs.jar
// on the machine's JVM (JNIEnv.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Java.Interop;

namespace Android.Runtime {
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	// The Java name of a bound type or member; on a member, its JNI signature and the connector that names its
	// n_* handler ("GetXxxHandler:Type, Assembly"); on an interface, its invoker type.
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	// A JNI jvalue.
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] readonly IntPtr l;
		[FieldOffset (0)] readonly int i;

		public JValue (IntPtr value)
		{
			this = default;
			l = value;
		}

		public JValue (int value)
		{
			this = default;
			i = value;
		}
	}

	// The handler's delegate is used as it is: Java calls reach it through ManagedProxy, which passes a
	// managed exception on to Java.
	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	// Copies between an IList of Java objects and a java.util.ArrayList.
	public static unsafe class JavaList {
		public static IntPtr ToLocalJniHandle (IList? items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr clazz = JNIEnv.FindClass ("java/util/ArrayList");
			IntPtr list = JNIEnv.NewObject (clazz, JNIEnv.GetMethodID (clazz, "<init>", "()V"), null);
			IntPtr add = JNIEnv.GetMethodID (clazz, "add", "(Ljava/lang/Object;)Z");
			foreach (var item in items) {
				var arg = new JValue (((IJavaObject?) item)?.Handle ?? IntPtr.Zero);
				JNIEnv.CallBooleanMethod (list, add, &arg);
			}
			return list;
		}

		public static IList? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr clazz = JNIEnv.FindClass ("java/util/List");
			IntPtr get = JNIEnv.GetMethodID (clazz, "get", "(I)Ljava/lang/Object;");
			var items = new List<Java.Lang.Object?> ();
			for (int i = 0, size = JNIEnv.CallIntMethod (handle, JNIEnv.GetMethodID (clazz, "size", "()I"), null); i < size; i++) {
				var index = new JValue (i);
				items.Add (Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (handle, get, &index), JniHandleOwnership.TransferLocalRef));
			}
			Java.Lang.Object.Release (handle, transfer);
			return items;
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
