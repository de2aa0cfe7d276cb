/*
 * Binds the Java class com/devexpress/scheduler/viewInfos/ItemViewInfo as a managed peer. It has
 * no public constructor, so a managed ItemViewInfo comes only from wrapping an existing Java
 * object through the protected handle constructor.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='ItemViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/ItemViewInfo", DoNotGenerateAcw=true)]
	public partial class ItemViewInfo : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class reference, the same handle that ThresholdClass returns, open to other
		/// types in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		protected ItemViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One per type; the JNI class name here must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/ItemViewInfo", typeof (global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo));
	}
}
