// Stand-in for .NET for Android's Java.Lang.Object: a managed peer holds a global ref to its Java object.
// Live peers are kept in a registry, so that GetObject gives back the same managed object for the same Java
// object; a caller's class made with new gets a proxy of the bound interfaces that it implements as its
// Java object (ManagedProxy.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public unsafe class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		// Live peers by their Java object's identity hash code.
		static readonly Dictionary<int, List<Object>> peers = new ();
		int identity;

		public Object ()
		{
			var interfaces = GetType ().GetInterfaces ().Select (type => type.GetCustomAttribute<RegisterAttribute> ()?.Name).OfType<string> ();
			SetHandle (ManagedProxy.Create (string.Join (" ", interfaces)), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			Release (value, transfer);
			identity = IdentityHashCode (Handle);
			lock (peers) {
				if (!peers.TryGetValue (identity, out var bucket))
					peers.Add (identity, bucket = new List<Object> ());
				bucket.Add (this);
			}
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		// The live peer of that Java object if it is a T; else, for an interface, a new peer of the invoker that
		// its Register attribute names, else a new T.
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (Peek (handle) is T peer) {
				Release (handle, transfer);
				return peer;
			}
			var type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)!;
			const BindingFlags constructors = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
			return (T) Activator.CreateInstance (type, constructors, null, new object [] { handle, transfer }, null)!;
		}

		internal static Object? Peek (IntPtr handle)
		{
			int hash = IdentityHashCode (handle);
			lock (peers)
				return peers.TryGetValue (hash, out var bucket) ? bucket.Find (peer => JNIEnv.IsSameObject (peer.Handle, handle)) : null;
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				JNIEnv.DeleteGlobalRef (handle);
		}

		static int IdentityHashCode (IntPtr handle)
		{
			var arg = new JValue (handle);
			return JNIEnv.CallStaticIntMethod ("java/lang/System", "identityHashCode", "(Ljava/lang/Object;)I", &arg);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			lock (peers) {
				var bucket = peers [identity];
				bucket.Remove (this);
				if (bucket.Count == 0)
					peers.Remove (identity);
			}
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}
}
