/*
 * Wraps a Java com/devexpress/scheduler/providers/ViewProviderContainer object as
 * IViewProviderContainer and routes Java calls back into managed implementations of that
 * interface. Each Java method has two paths. The public member calls Java through a JNI method ID
 * cached on first use. The static n_ callback, handed out as a delegate by its Get...Handler
 * method, finds the managed peer of the Java receiver and forwards to the interface. Object
 * results coming from Java are local references that GetObject or JavaList.FromJniHandle takes
 * over, while results going back to Java are returned as fresh local references. Every lookup
 * reads class_ref, which the constructor sets and Dispose resets to zero.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace DevExpress.Android.Scheduler.Providers {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java counterpart is emitted for this class; it only wraps
	/// existing Java objects of the registered type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/scheduler/providers/ViewProviderContainer", DoNotGenerateAcw=true)]
	internal class IViewProviderContainerInvoker : global::Java.Lang.Object, global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer {
		/// <summary>
		/// Shared by every instance. java_class_ref exposes the interface class that Validate
		/// checks against, not the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/providers/ViewProviderContainer", typeof (IViewProviderContainerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the runtime class of this instance; ThresholdType pairs
		/// it with the managed peer type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance global class reference. It is zero until the constructor body runs and
		/// again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the IViewProviderContainer wrapper for a handle; the transfer value decides
		/// whether that wrapper owns the JNI reference.
		/// </summary>
		public static new global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base-constructor call, so a handle of the wrong Java type is
		/// rejected with InvalidCastException before the base adopts it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.devexpress.scheduler.providers.ViewProviderContainer'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted once; resetting it to zero keeps a repeated Dispose
			// from deleting it again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	#pragma warning disable 0169
		/// <summary>
		/// One lazily created delegate per Java method, built on first request by the matching
		/// Get...Handler and kept here afterwards.
		/// </summary>
		static Delegate cb_getOwnerPanel;
			static Delegate cb_setOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
			static Delegate cb_getViewInfos;
			static Delegate cb_getViewLoader;
			static Delegate cb_bindView_Landroid_view_View_;
			static Delegate cb_createNewView_ILandroid_content_Context_;
			static Delegate cb_getStubColor_I;
			static Delegate cb_recycle;
			static Delegate cb_recycleView_Landroid_view_View_;
			static Delegate cb_requestView_I;
	#pragma warning restore 0169

		public IViewProviderContainerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, usable only within the current native
			// frame. The global copy lets later property and method calls look up IDs on it, and
			// the local reference is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetOwnerPanelHandler ()
		{
			if (cb_getOwnerPanel == null)
				cb_getOwnerPanel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOwnerPanel);
			return cb_getOwnerPanel;
		}

		static IntPtr n_GetOwnerPanel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The panel read from the managed implementation goes back to the Java caller as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.OwnerPanel);
		}

		static Delegate GetSetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler ()
		{
			if (cb_setOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ == null)
				cb_setOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_);
			return cb_setOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
		}

		static void n_SetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ownerPanel)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer keeps the incoming panel reference owned by Java; a Java null becomes
			// a null OwnerPanel on the managed side.
			global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? ownerPanel = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (native_ownerPanel, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OwnerPanel = ownerPanel;
		}
		/// <summary>
		/// Getter and setter cache separate IDs because they call two different Java methods,
		/// getOwnerPanel and setOwnerPanel.
		/// </summary>
		nint id_getOwnerPanel;
		nint id_setOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_;
		public unsafe global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? OwnerPanel {
			get {
				if (id_getOwnerPanel == IntPtr.Zero)
					id_getOwnerPanel = JNIEnv.GetMethodID (class_ref, "getOwnerPanel", "()Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets the returned
				// panel wrapper own and release it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup> (JNIEnv.CallObjectMethod  (Handle, id_getOwnerPanel), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ == IntPtr.Zero)
					id_setOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_ = JNIEnv.GetMethodID (class_ref, "setOwnerPanel", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V");
				JValue* __args = stackalloc JValue [1];
				// value.Handle is read only when value is non-null; null is passed to
				// setOwnerPanel as a Java null.
				__args [0] = new JValue (value == null ? IntPtr.Zero : value.Handle);
				JNIEnv.CallVoidMethod  (Handle, id_setOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_, __args);
			}
		}

		static Delegate GetGetViewInfosHandler ()
		{
			if (cb_getViewInfos == null)
				cb_getViewInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewInfos);
			return cb_getViewInfos;
		}

		static IntPtr n_GetViewInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle gives the Java caller a java.util.List handle for the
			// managed IList, as the getViewInfos signature requires.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.ViewInfos);
		}

		nint id_getViewInfos;
		public unsafe global::System.Collections.IList ViewInfos {
			get {
				if (id_getViewInfos == IntPtr.Zero)
					id_getViewInfos = JNIEnv.GetMethodID (class_ref, "getViewInfos", "()Ljava/util/List;");
				// JavaList.FromJniHandle wraps the returned java.util.List as an IList and takes
				// over its local reference. Nothing is cached, so each read calls getViewInfos
				// again.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getViewInfos), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetViewLoaderHandler ()
		{
			if (cb_getViewLoader == null)
				cb_getViewLoader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewLoader);
			return cb_getViewLoader;
		}

		static IntPtr n_GetViewLoader (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewLoader);
		}

		nint id_getViewLoader;
		public unsafe global::DevExpress.Android.Scheduler.Providers.IViewLoader? ViewLoader {
			get {
				if (id_getViewLoader == IntPtr.Zero)
					id_getViewLoader = JNIEnv.GetMethodID (class_ref, "getViewLoader", "()Lcom/devexpress/scheduler/providers/ViewLoader;");
				// Each read calls getViewLoader again, and the returned IViewLoader takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewLoader> (JNIEnv.CallObjectMethod  (Handle, id_getViewLoader), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetBindView_Landroid_view_View_Handler ()
		{
			if (cb_bindView_Landroid_view_View_ == null)
				cb_bindView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindView_Landroid_view_View_);
			return cb_bindView_Landroid_view_View_;
		}

		static void n_BindView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A Java null view passes through the ! unchanged and reaches BindView as null.
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BindView (view!);
		}

		static Delegate GetCreateNewView_ILandroid_content_Context_Handler ()
		{
			if (cb_createNewView_ILandroid_content_Context_ == null)
				cb_createNewView_ILandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateNewView_ILandroid_content_Context_);
			return cb_createNewView_ILandroid_content_Context_;
		}

		static IntPtr n_CreateNewView_ILandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, int logicalIndex, IntPtr native_context)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Parameters arrive in Java signature order, int before Context; the view the
			// implementation creates goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateNewView (logicalIndex, context!));
		}

		nint id_bindView_Landroid_view_View_;
		nint id_createNewView_ILandroid_content_Context_;
		nint id_getStubColor_I;
		nint id_recycle;
		nint id_recycleView_Landroid_view_View_;
		nint id_requestView_I;
		public unsafe void BindView (global::Android.Views.View? view)
		{
			if (id_bindView_Landroid_view_View_ == IntPtr.Zero)
				id_bindView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "bindView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view is sent as IntPtr.Zero, so bindView receives null.
			__args [0] = new JValue (view == null ? IntPtr.Zero : view.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_bindView_Landroid_view_View_, __args);
		}

		public unsafe global::Android.Views.View? CreateNewView (int logicalIndex, global::Android.Content.Context? context)
		{
			if (id_createNewView_ILandroid_content_Context_ == IntPtr.Zero)
				id_createNewView_ILandroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "createNewView", "(ILandroid/content/Context;)Landroid/view/View;");
			// The slots follow the signature (ILandroid/content/Context;), so slot 0 must hold the
			// int and slot 1 the context handle, or IntPtr.Zero for a null context.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (logicalIndex);
			__args [1] = new JValue (context == null ? IntPtr.Zero : context.Handle);
			// TransferLocalRef hands the returned local reference to the View wrapper, which
			// releases it.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_createNewView_ILandroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetStubColor_IHandler ()
		{
			if (cb_getStubColor_I == null)
				cb_getStubColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetStubColor_I);
			return cb_getStubColor_I;
		}

		static int n_GetStubColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A primitive int needs no peer lookup or reference handling and is passed straight
			// through both ways.
			return __this.GetStubColor (p0);
		}

		public unsafe int GetStubColor (int p0)
		{
			if (id_getStubColor_I == IntPtr.Zero)
				id_getStubColor_I = JNIEnv.GetMethodID (class_ref, "getStubColor", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallIntMethod returns the Java int directly; no reference ownership is involved,
			// unlike the View-returning calls.
			return JNIEnv.CallIntMethod  (Handle, id_getStubColor_I, __args);
		}

		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Recycle ();
		}

		public void Recycle ()
		{
			// This id_recycle is looked up on this object's own class, independent of any other
			// wrapper's recycle ID.
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_recycle);
		}

		static Delegate GetRecycleView_Landroid_view_View_Handler ()
		{
			if (cb_recycleView_Landroid_view_View_ == null)
				cb_recycleView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RecycleView_Landroid_view_View_);
			return cb_recycleView_Landroid_view_View_;
		}

		static void n_RecycleView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! does not block null: a Java null view reaches RecycleView as null.
			__this.RecycleView (view!);
		}

		public unsafe void RecycleView (global::Android.Views.View? view)
		{
			if (id_recycleView_Landroid_view_View_ == IntPtr.Zero)
				id_recycleView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "recycleView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : view.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_recycleView_Landroid_view_View_, __args);
		}

		static Delegate GetRequestView_IHandler ()
		{
			if (cb_requestView_I == null)
				cb_requestView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_RequestView_I);
			return cb_requestView_I;
		}

		static IntPtr n_RequestView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer __this = global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// p0 is forwarded unchanged, and the view returned by RequestView goes back to Java as
			// a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.RequestView (p0));
		}

		public unsafe global::Android.Views.View? RequestView (int p0)
		{
			if (id_requestView_I == IntPtr.Zero)
				id_requestView_I = JNIEnv.GetMethodID (class_ref, "requestView", "(I)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As with CreateNewView, TransferLocalRef makes the returned View wrapper owner of the
			// local reference from requestView.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_requestView_I, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
