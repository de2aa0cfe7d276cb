/*
 * Lets C# code create and call a Java view-loader object and its nested queued-view record through
 * JNI, and lets Java calls reach C# overrides of its methods. Each wrapper type keeps one static
 * JniPeerMembers table that resolves its Java class and caches method and field IDs, and every
 * instance member calls through that table. Calls go both ways. A C# call to CancelRequestedViews
 * or RequestNewView is forwarded to the Java method. When Java calls those methods on an object
 * whose C# subclass overrides them, the static n_ callbacks find the managed object and run its
 * virtual method. FVLQueuedView exposes no methods here; it reads and writes two Java instance
 * fields directly.
 */
using System;

using Android.Runtime;
using Java.Interop;

using DevExpress.Android.Scheduler.Panels;

namespace DevExpress.Android.Scheduler.Providers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='FrameTimeViewLoader']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/FrameTimeViewLoader", DoNotGenerateAcw = true)]
	public partial class FrameTimeViewLoader : global::DevExpress.Android.Scheduler.ViewInfos.Recyclable, global::DevExpress.Android.Scheduler.Providers.IViewLoader {
		/// <summary>
		/// Handle of this class's own Java class, taken from the shared member table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object machinery at this class's member table, so every call below
		/// resolves its Java method through it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper level's Java class and managed
		/// type. A C# subclass that does not override them inherits these values, so they keep
		/// naming FrameTimeViewLoader rather than the subclass.
		/// </summary>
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
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected FrameTimeViewLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances and subclasses: it binds the Java class name to this managed
		/// type and caches method IDs keyed by the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/FrameTimeViewLoader", typeof (FrameTimeViewLoader));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='FrameTimeViewLoader']/constructor[@name='FrameTimeViewLoader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FrameTimeViewLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is binding an existing Java instance to this
			// object; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When GetType() is FrameTimeViewLoader, the first call builds the Java object and
				// the second does nothing. For a C# subclass, the first call only allocates an
				// object of the subclass's Java class, and the second runs the Java no-argument
				// constructor on it. From here on this wrapper owns the handle.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created on first request and kept in a static field, so one delegate serves every
		/// registration and stays reachable while Java may call it.
		/// </summary>
		static Delegate? cb_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given as the third argument of the Register attribute on
		/// CancelRequestedViews; renaming this method or that string alone breaks the link from
		/// Java.
		/// </summary>
		static Delegate GetCancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler ()
		{
			if (cb_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ == null)
				cb_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_);
			return cb_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
		}

		/// <summary>
		/// Runs when Java calls cancelRequestedViews on an object whose C# subclass overrides
		/// CancelRequestedViews. Both handles are only borrowed for the call (DoNotTransfer), and a
		/// null Java viewGroup arrives as null.
		/// </summary>
		static void n_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewGroup)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Providers.FrameTimeViewLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewGroup = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (native_viewGroup, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequestedViews (viewGroup);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='FrameTimeViewLoader']/method[@name='cancelRequestedViews' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup']]"
		[Register ("cancelRequestedViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V", "GetCancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler")]
		public virtual unsafe void CancelRequestedViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? viewGroup)
		{
			const string __id = "cancelRequestedViews.(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewGroup == null ? IntPtr.Zero : viewGroup.Handle);
				// Dispatch is virtual only when this object's type is FrameTimeViewLoader itself;
				// for a subclass the Java method is called non-virtually. So an override that
				// calls base.CancelRequestedViews reaches the Java code instead of looping back
				// through n_CancelRequestedViews.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle went to Java, so the managed wrapper must stay reachable
				// until the call returns; otherwise it could be finalized mid-call.
				GC.KeepAlive (viewGroup);
			}
		}

		static Delegate? cb_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I;
#pragma warning disable 0169
		static Delegate GetRequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_IHandler ()
		{
			if (cb_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I == null)
				cb_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I);
			return cb_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I;
		}

		/// <summary>
		/// Follows the same path as the cancel callback. The int logicalIndex is passed through
		/// unchanged, and the container is typed as the IViewProviderContainer interface.
		/// </summary>
		static void n_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewProviderContainer, int logicalIndex)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Providers.FrameTimeViewLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewProviderContainer = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (native_viewProviderContainer, JniHandleOwnership.DoNotTransfer);
			__this.RequestNewView (viewProviderContainer, logicalIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='FrameTimeViewLoader']/method[@name='requestNewView' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer'] and parameter[2][@type='int']]"
		[Register ("requestNewView", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V", "GetRequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_IHandler")]
		public virtual unsafe void RequestNewView (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer viewProviderContainer, int logicalIndex)
		{
			const string __id = "requestNewView.(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The interface is cast to Java.Lang.Object to reach its Handle, so any
				// implementation passed here must also derive from Java.Lang.Object or the cast
				// throws; a null container is sent as a null Java reference.
				__args [0] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
				__args [1] = new JniArgumentValue (logicalIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the container's wrapper alive until the Java call has returned, for the
				// same reason as in CancelRequestedViews.
				GC.KeepAlive (viewProviderContainer);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='FrameTimeViewLoader.FVLQueuedView']"
		[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/FrameTimeViewLoader$FVLQueuedView", DoNotGenerateAcw = true)]
		public sealed partial class FVLQueuedView : global::Java.Lang.Object {
			/// <summary>
			/// Reads and writes the Java field directly by its name and type code. No Java getter
			/// or setter runs, so nothing on the Java side is notified when the value changes.
			/// </summary>
			[global::Android.Runtime.Register ("logicalIndex")]
			public int LogicalIndex {
				get {
					return _members.InstanceFields.GetInt32Value ("logicalIndex.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("logicalIndex.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("viewProviderContainer")]
			public global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer ViewProviderContainer {
				get {
					// GetObjectValue returns a new local reference, and TransferLocalRef hands it
					// to the wrapper so it is released there. The ! only silences the nullable
					// warning; it performs no check.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (_members.InstanceFields.GetObjectValue ("viewProviderContainer.Lcom/devexpress/scheduler/providers/ViewProviderContainer;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					// Makes a fresh local reference for SetValue. The finally deletes it, because
					// the field now refers to the object itself, and the local reference would
					// otherwise stay in the thread's table until the native frame ends.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("viewProviderContainer.Lcom/devexpress/scheduler/providers/ViewProviderContainer;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Handle of the nested Java class; the new modifier hides a same-named member from the
			/// outer or base chain, so callers get this class.
			/// </summary>
			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Wraps an existing Java record; internal, so only this assembly's code or reflection
			/// can wrap a handle this way.
			/// </summary>
			internal FVLQueuedView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/FrameTimeViewLoader$FVLQueuedView", typeof (FrameTimeViewLoader.FVLQueuedView));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.providers']/class[@name='FrameTimeViewLoader.FVLQueuedView']/constructor[@name='FrameTimeViewLoader.FVLQueuedView' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V", "")]
			public unsafe FVLQueuedView (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? viewProviderContainer, int logicalIndex) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an already bound instance skips creation.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The arguments are packed once and given to both creation calls, so the Java
					// two-argument constructor gets the same container and index on either path.
					__args [0] = new JniArgumentValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
					__args [1] = new JniArgumentValue (logicalIndex);
					SetHandle (_members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V", this, __args);
				} finally {
					// Keeps the container's wrapper reachable until both calls have finished with
					// its raw handle.
					GC.KeepAlive (viewProviderContainer);
				}
			}

		}
	}
}
