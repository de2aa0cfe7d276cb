/*
 * Wraps the Java class com/devexpress/scheduler/viewInfos/Recyclable as a managed peer and
 * forwards Recycle to its Java recycle() method. The static _members table, keyed by that JNI
 * class name, resolves the Java class and its method IDs. The overridden properties hand that
 * table, the class handle and the managed type to the Java.Lang.Object base.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='Recyclable']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/Recyclable", DoNotGenerateAcw=true)]
	public partial class Recyclable : global::Java.Lang.Object {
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
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether the wrapper takes over that reference.
		/// </summary>
		protected Recyclable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/Recyclable", typeof (global::DevExpress.Android.Scheduler.ViewInfos.Recyclable));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos']/class[@name='Recyclable']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "")]
		public virtual unsafe void Recycle ()
		{
			// The member key is name.signature: recycle with the JNI signature ()V, meaning no
			// arguments and a void result.
			const string __id = "recycle.()V";
			try {
				// Null arguments fit the empty signature, and the call is virtual, so a Java
				// override of recycle is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
