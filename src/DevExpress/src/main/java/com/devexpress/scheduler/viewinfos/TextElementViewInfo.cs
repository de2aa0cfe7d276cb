/*
 * Binds the Java class com/devexpress/scheduler/viewInfos/TextElementViewInfo. Unlike
 * ItemViewInfo, it can also be made from managed code: the parameterless constructor creates a new
 * Java object, and the handle constructor wraps an existing one.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='TextElementViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/TextElementViewInfo", DoNotGenerateAcw=true)]
	public partial class TextElementViewInfo : global::Java.Lang.Object {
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

		protected TextElementViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/TextElementViewInfo", typeof (global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='TextElementViewInfo']/constructor[@name='TextElementViewInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TextElementViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java object was made first and this peer is being attached to
			// it; creating another here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The ()V constructor takes no arguments, so null stands for the argument array,
				// and the new local reference is handed to the peer.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
				// Finishing must come after SetHandle, since it works on this peer's handle with
				// the same signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
