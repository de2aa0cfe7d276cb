/*
 * Lets managed code use a Java object of the com/devexpress/scheduler/providers/ViewLoader type
 * through IViewLoader, and lets Java reach managed IViewLoader implementations. Calls from managed
 * code look up a JNI method ID on the object's runtime class the first time they run and cache it
 * in a per-instance field. They then pack the arguments into a stack-allocated JValue array and
 * call through JNIEnv. Calls from Java enter through the static n_ methods, which find the managed
 * peer of the Java receiver and forward to the interface member. Every lookup reads the global
 * class reference that the constructor creates and Dispose releases.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace DevExpress.Android.Scheduler.Providers {
	/// <summary>
	/// DoNotGenerateAcw=true keeps the build from emitting a Java counterpart for this class, so it
	/// only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/ViewLoader", DoNotGenerateAcw=true)]
	internal class IViewLoaderInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Providers.IViewLoader {
		/// <summary>
		/// Shared by all instances. java_class_ref reads the interface class from it for Validate,
		/// and ThresholdType reads its managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/ViewLoader", typeof (IViewLoaderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java.Lang.Object base reads this value. It is the runtime class of this particular
		/// object, held in class_ref, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the object's concrete class, set in the constructor and deleted in
		/// Dispose; it is zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get an IViewLoader for the handle; transfer decides
		/// whether the wrapper takes over the JNI reference.
		/// </summary>
		public static new global::DevExpress.Android.Scheduler.Providers.IViewLoader? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (handle, transfer);
		}

		/// <summary>
		/// Runs while the base-constructor argument is evaluated. A handle that is not a ViewLoader
		/// therefore fails with InvalidCastException, naming its actual Java class, before the base
		/// adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.scheduler.providers.ViewLoader'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	#pragma warning disable 0169
		/// <summary>
		/// Each delegate is built on first request by its Get...Handler method and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
			static Delegate cb_recycle;
			static Delegate cb_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I;
	#pragma warning restore 0169

		/// <summary>
		/// Method IDs start at zero and are filled on the first call. They are kept per instance
		/// because they come from class_ref, this object's own runtime class.
		/// </summary>
		nint id_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
	
		public IViewLoaderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference valid only in the current native frame. It is
			// copied to a global reference for later calls, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetCancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler ()
		{
			if (cb_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ == null)
				cb_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_);
			return cb_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
		}

		static void n_CancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewGroup)
		{
			// DoNotTransfer leaves both incoming references owned by Java. The ! only quiets
			// nullable analysis, so a Java null viewGroup reaches CancelRequestedViews as null.
			global::DevExpress.Android.Scheduler.Providers.IViewLoader __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? viewGroup = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (native_viewGroup, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CancelRequestedViews (viewGroup!);
		}

		nint id_recycle;

		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Recycle ();
		}

		nint id_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I;

		static Delegate GetRequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_IHandler ()
		{
			if (cb_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I == null)
				cb_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I);
			return cb_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I;
		}

		static void n_RequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewProviderContainer, int logicalIndex)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewLoader __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? viewProviderContainer = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (native_viewProviderContainer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RequestNewView (viewProviderContainer!, logicalIndex);
		}

		public unsafe void CancelRequestedViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? viewGroup)
		{
			// The signature string must match the Java method exactly, or the lookup fails on the
			// first call.
			if (id_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ == IntPtr.Zero)
				id_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ = JNIEnv.GetMethodID (class_ref, "cancelRequestedViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V");
			JValue* __args = stackalloc JValue [1];
			// A null viewGroup is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (viewGroup == null ? IntPtr.Zero : viewGroup.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_cancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_, __args);
		}

		public void Recycle ()
		{
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_recycle);
		}

		public unsafe void RequestNewView (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? viewProviderContainer, int logicalIndex)
		{
			if (id_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I == IntPtr.Zero)
				id_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I = JNIEnv.GetMethodID (class_ref, "requestNewView", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V");
			JValue* __args = stackalloc JValue [2];
			// Arguments go in signature order, object then int. The container is cast to
			// Java.Lang.Object to read its Handle, so a non-null implementation that is not a
			// Java.Lang.Object throws InvalidCastException here.
			__args [0] = new JValue (viewProviderContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewProviderContainer).Handle);
			__args [1] = new JValue (logicalIndex);
			JNIEnv.CallVoidMethod  (Handle, id_requestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_I, __args);
		}

	}
}
