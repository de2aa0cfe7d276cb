// Stand-ins for the members of Java.Interop that the bindings use: the Java class of a binding (found on
// first use, held as a global ref) and its constructors, instance methods and fields, called through JNI
// (JNIEnv.cs) by "name.signature" ids.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// This holds only the raw handle, while Java.Interop's JniObjectReference also records whether
	/// the reference is local, global or weak global.
	/// </summary>
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// A JNI jvalue, as Java.Interop names it.
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		/// <summary>
		/// Only object, int and bool slots are overlaid, all at offset 0, so only those argument
		/// kinds can be built; Java.Interop's JniArgumentValue also takes the other primitive
		/// types.
		/// </summary>
		[FieldOffset (0)] readonly IntPtr l;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly byte z;

		public JniArgumentValue (IntPtr value)
		{
			this = default;
			l = value;
		}

		public JniArgumentValue (int value)
		{
			this = default;
			i = value;
		}

		public JniArgumentValue (bool value)
		{
			this = default;
			z = value ? (byte) 1 : (byte) 0;
		}
	}

	public sealed class JniType {
		/// <summary>
		/// The constructor is internal here and gets the class from FindClass's cache of global
		/// refs; Java.Interop's JniType has a public constructor that takes the class name.
		/// </summary>
		internal JniType (string name)
		{
			PeerReference = new JniObjectReference (JNIEnv.FindClass (name));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string jniPeerTypeName;
		readonly ConcurrentDictionary<string, IntPtr> memberIds = new ();
		JniType? jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
		}

		public JniType JniPeerType => jniPeerType ??= new JniType (jniPeerTypeName);
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }

		// The method or field ID of "name.signature" in this class, looked up once.
		internal IntPtr GetMemberId (string encodedMember, bool field) => memberIds.GetOrAdd (encodedMember, member => {
			int dot = member.IndexOf ('.');
			IntPtr clazz = JniPeerType.PeerReference.Handle;
			return field
				? JNIEnv.GetFieldID (clazz, member [..dot], member [(dot + 1)..])
				: JNIEnv.GetMethodID (clazz, member [..dot], member [(dot + 1)..]);
		});
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.NewObject (members.JniPeerType.PeerReference.Handle, members.GetMemberId ("<init>." + constructorSignature, false), (JValue*) parameters));

		// StartCreateInstance has made the whole Java object: a managed subclass has no Java class of its own here.
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
		}

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallVoidMethod (self.PeerReference.Handle, members.GetMemberId (encodedMember, false), (JValue*) parameters);

		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallIntMethod (self.PeerReference.Handle, members.GetMemberId (encodedMember, false), (JValue*) parameters);

		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallBooleanMethod (self.PeerReference.Handle, members.GetMemberId (encodedMember, false), (JValue*) parameters);

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.CallObjectMethod (self.PeerReference.Handle, members.GetMemberId (encodedMember, false), (JValue*) parameters));
	}

	public sealed class JniInstanceFields {
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public int GetInt32Value (string encodedMember, IJavaPeerable self) =>
			JNIEnv.GetIntField (self.PeerReference.Handle, members.GetMemberId (encodedMember, true));

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) =>
			new JniObjectReference (JNIEnv.GetObjectField (self.PeerReference.Handle, members.GetMemberId (encodedMember, true)));

		public void SetValue (string encodedMember, IJavaPeerable self, int value) =>
			JNIEnv.SetIntField (self.PeerReference.Handle, members.GetMemberId (encodedMember, true), value);

		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) =>
			JNIEnv.SetObjectField (self.PeerReference.Handle, members.GetMemberId (encodedMember, true), value.Handle);
	}
}
