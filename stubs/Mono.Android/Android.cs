// Stand-ins for the Android classes that the bindings use (Mono.Android's Android.Content.Context,
// Android.App.Application, Android.Views.View and ViewGroup): peers of the Java stand-ins of the same
// names in stubs/java/android.
using System;

using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal unsafe Context () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.App {
	/// <summary>
	/// In this stub, Context is one Context made when the class is first used. In Mono.Android,
	/// Application.Context gives the running app's context.
	/// </summary>
	public static class Application {
		// The app's context, that a caller makes its panels in.
		public static global::Android.Content.Context Context { get; } = new global::Android.Content.Context ();
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe View (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context?.Handle ?? IntPtr.Zero);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View {
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
