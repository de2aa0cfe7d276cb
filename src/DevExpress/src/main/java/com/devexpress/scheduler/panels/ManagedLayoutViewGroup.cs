/*
 * Binds the Java class com/devexpress/scheduler/panels/ManagedLayoutViewGroup as a managed
 * ViewGroup. The static _members holds the JNI class name and the managed type, and the three
 * overrides hand it to the base class, which uses it to find the class for calls. One constructor
 * wraps a Java object that already exists; the other makes a new Java object from a Context.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Panels {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/panels/ManagedLayoutViewGroup", DoNotGenerateAcw=true)]
	public partial class ManagedLayoutViewGroup : global::Android.Views.ViewGroup {
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says what becomes of the passed reference once
		/// the peer holds its own.
		/// </summary>
		protected ManagedLayoutViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/panels/ManagedLayoutViewGroup", typeof (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.panels']/class[@name='ManagedLayoutViewGroup']/constructor[@name='ManagedLayoutViewGroup' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ManagedLayoutViewGroup (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, and going on would create
			// a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// The local reference from creation goes to SetHandle with TransferLocalRef, so
				// the peer owns it from here on.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls that use its handle have returned,
				// so it cannot be collected mid-call.
				GC.KeepAlive (context);
			}
		}
	}
}
