/*
 * Lets C# code read and change the display settings of a Java appointment view-info object through
 * JNI. Seven properties map their getter and setter onto the matching Java getX and setX methods
 * through one shared JniPeerMembers table: an image tint color, three image-visibility flags, a
 * status color and width, and a text element. Each accessor also has a cached handler delegate and
 * a static n_ callback, so when Java calls getX or setX on an object whose C# subclass overrides
 * the property, the override answers. Ints and bools cross as plain JNI values; the text element
 * crosses as an object reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.ViewInfos.Appointments {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']"
	[global::Android.Runtime.Register ("com/devexpress/scheduler/viewInfos/appointments/AppointmentViewInfo", DoNotGenerateAcw=true)]
	public partial class AppointmentViewInfo : global::DevExpress.Android.Scheduler.ViewInfos.ItemViewInfo {
		/// <summary>
		/// Handle of this class's own Java class; the new modifier hides a same-named member from
		/// the base chain, so each level reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every method lookup below goes through this level's member table rather than through
		/// ItemViewInfo's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper level. A C# subclass that does not
		/// override them keeps these values, so they name AppointmentViewInfo rather than the
		/// subclass.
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
		/// Wraps a Java object that already exists, such as one returned from a Java getter;
		/// transfer says whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected AppointmentViewInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances and subclasses: it binds the Java class name to this managed
		/// type and caches method IDs keyed by the "name.signature" strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/scheduler/viewInfos/appointments/AppointmentViewInfo", typeof (global::DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/constructor[@name='AppointmentViewInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AppointmentViewInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is binding an existing Java instance to this
			// object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When GetType() is AppointmentViewInfo, the first call builds the Java object and
				// the second does nothing. For a C# subclass, the first call only allocates an
				// object of the subclass's Java class, and the second runs the Java no-argument
				// constructor on it.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Built on first request and kept in a static field, so one delegate serves every
		/// registration and stays reachable while Java may call it.
		/// </summary>
		static Delegate? cb_getImagesTintColor;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given as the third argument of the Register attribute on the
		/// ImagesTintColor getter; renaming this method or that string alone breaks the link.
		/// </summary>
		static Delegate GetGetImagesTintColorHandler ()
		{
			if (cb_getImagesTintColor == null)
				cb_getImagesTintColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetImagesTintColor);
			return cb_getImagesTintColor;
		}

		/// <summary>
		/// Runs when Java calls getImagesTintColor on an object whose C# subclass overrides
		/// ImagesTintColor. The this-handle is only borrowed (DoNotTransfer), and the override's
		/// int goes back to Java as is.
		/// </summary>
		static int n_GetImagesTintColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ImagesTintColor;
		}
#pragma warning restore 0169

		static Delegate? cb_setImagesTintColor_I;
#pragma warning disable 0169
		static Delegate GetSetImagesTintColor_IHandler ()
		{
			if (cb_setImagesTintColor_I == null)
				cb_setImagesTintColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetImagesTintColor_I);
			return cb_setImagesTintColor_I;
		}

		/// <summary>
		/// The int from Java is assigned to the virtual property, so a C# override of the setter
		/// sees every Java-side setImagesTintColor call on such an object.
		/// </summary>
		static void n_SetImagesTintColor_I (IntPtr jnienv, IntPtr native__this, int tintColor)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ImagesTintColor = tintColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='getImagesTintColor' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='setImagesTintColor' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int ImagesTintColor {
			// "()I" is the JNI signature: no arguments, int result. The third argument names the
			// handler getter above.
			[Register ("getImagesTintColor", "()I", "GetGetImagesTintColorHandler")]
			get {
				const string __id = "getImagesTintColor.()I";
				// Dispatch is virtual only when this object's type is AppointmentViewInfo itself;
				// for a subclass, Java getImagesTintColor is called non-virtually. For example, an
				// override that returns base.ImagesTintColor gets Java's value directly instead of
				// re-entering n_GetImagesTintColor and itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setImagesTintColor", "(I)V", "GetSetImagesTintColor_IHandler")]
			set {
				const string __id = "setImagesTintColor.(I)V";
				// One argument slot on the stack. No try/finally or KeepAlive is needed because an
				// int holds no managed object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Each of the three flag properties has its own cached delegate field, so no handler is
		/// shared between them.
		/// </summary>
		static Delegate? cb_getShowChangedRecurrenceImage;
#pragma warning disable 0169
		static Delegate GetGetShowChangedRecurrenceImageHandler ()
		{
			if (cb_getShowChangedRecurrenceImage == null)
				cb_getShowChangedRecurrenceImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowChangedRecurrenceImage);
			return cb_getShowChangedRecurrenceImage;
		}

		/// <summary>
		/// Java's boolean result leaves as a C# bool. The peer is borrowed, not owned, for the
		/// length of the call.
		/// </summary>
		static bool n_GetShowChangedRecurrenceImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowChangedRecurrenceImage;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowChangedRecurrenceImage_Z;
#pragma warning disable 0169
		static Delegate GetSetShowChangedRecurrenceImage_ZHandler ()
		{
			if (cb_setShowChangedRecurrenceImage_Z == null)
				cb_setShowChangedRecurrenceImage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowChangedRecurrenceImage_Z);
			return cb_setShowChangedRecurrenceImage_Z;
		}

		/// <summary>
		/// Assigns the flag from Java to the virtual property, so a subclass overriding the setter
		/// can act on the value before or instead of calling base.
		/// </summary>
		static void n_SetShowChangedRecurrenceImage_Z (IntPtr jnienv, IntPtr native__this, bool showChangedRecurrenceImage)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowChangedRecurrenceImage = showChangedRecurrenceImage;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='getShowChangedRecurrenceImage' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='setShowChangedRecurrenceImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool ShowChangedRecurrenceImage {
			// "()Z" means no arguments and a boolean result; "(Z)V" below means one boolean
			// argument and no result.
			[Register ("getShowChangedRecurrenceImage", "()Z", "GetGetShowChangedRecurrenceImageHandler")]
			get {
				const string __id = "getShowChangedRecurrenceImage.()Z";
				// InvokeVirtualBooleanMethod turns the JNI boolean into a C# bool; a subclass
				// instance reaches the Java getter non-virtually, as with ImagesTintColor.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setShowChangedRecurrenceImage", "(Z)V", "GetSetShowChangedRecurrenceImage_ZHandler")]
			set {
				const string __id = "setShowChangedRecurrenceImage.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getShowRecurrenceImage;
#pragma warning disable 0169
		static Delegate GetGetShowRecurrenceImageHandler ()
		{
			if (cb_getShowRecurrenceImage == null)
				cb_getShowRecurrenceImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowRecurrenceImage);
			return cb_getShowRecurrenceImage;
		}

		/// <summary>
		/// Runs for Java calls to getShowRecurrenceImage on an object whose subclass overrides the
		/// property, returning the override's flag.
		/// </summary>
		static bool n_GetShowRecurrenceImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowRecurrenceImage;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowRecurrenceImage_Z;
#pragma warning disable 0169
		static Delegate GetSetShowRecurrenceImage_ZHandler ()
		{
			if (cb_setShowRecurrenceImage_Z == null)
				cb_setShowRecurrenceImage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowRecurrenceImage_Z);
			return cb_setShowRecurrenceImage_Z;
		}

		static void n_SetShowRecurrenceImage_Z (IntPtr jnienv, IntPtr native__this, bool showRecurrenceImage)
		{
			// Passes Java's flag into the virtual setter; the handle is borrowed, so nothing is
			// released here.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowRecurrenceImage = showRecurrenceImage;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='getShowRecurrenceImage' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='setShowRecurrenceImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool ShowRecurrenceImage {
			// ShowRecurrenceImage is separate from ShowChangedRecurrenceImage. Each flag maps to
			// its own Java getter and setter, so setting one through this wrapper does not touch
			// the other.
			[Register ("getShowRecurrenceImage", "()Z", "GetGetShowRecurrenceImageHandler")]
			get {
				const string __id = "getShowRecurrenceImage.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setShowRecurrenceImage", "(Z)V", "GetSetShowRecurrenceImage_ZHandler")]
			set {
				const string __id = "setShowRecurrenceImage.(Z)V";
				// The bool fills the single argument slot; with no object involved, there is
				// nothing to keep alive after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getShowReminderImage;
#pragma warning disable 0169
		static Delegate GetGetShowReminderImageHandler ()
		{
			if (cb_getShowReminderImage == null)
				cb_getShowReminderImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShowReminderImage);
			return cb_getShowReminderImage;
		}

		/// <summary>
		/// Returns the reminder flag from a C# override to the Java caller.
		/// </summary>
		static bool n_GetShowReminderImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowReminderImage;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowReminderImage_Z;
#pragma warning disable 0169
		static Delegate GetSetShowReminderImage_ZHandler ()
		{
			if (cb_setShowReminderImage_Z == null)
				cb_setShowReminderImage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowReminderImage_Z);
			return cb_setShowReminderImage_Z;
		}

		static void n_SetShowReminderImage_Z (IntPtr jnienv, IntPtr native__this, bool showReminderImage)
		{
			// The peer lookup does not take ownership of the Java this-reference; the Java caller
			// still owns it.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowReminderImage = showReminderImage;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='getShowReminderImage' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='setShowReminderImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool ShowReminderImage {
			[Register ("getShowReminderImage", "()Z", "GetGetShowReminderImageHandler")]
			get {
				const string __id = "getShowReminderImage.()Z";
				// For a plain AppointmentViewInfo this is a virtual Java call; for a subclass it
				// goes straight to the Java implementation of getShowReminderImage.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setShowReminderImage", "(Z)V", "GetSetShowReminderImage_ZHandler")]
			set {
				const string __id = "setShowReminderImage.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getStatusColor;
#pragma warning disable 0169
		static Delegate GetGetStatusColorHandler ()
		{
			if (cb_getStatusColor == null)
				cb_getStatusColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusColor);
			return cb_getStatusColor;
		}

		/// <summary>
		/// Hands the override's int back to Java unchanged; nothing is converted or range-checked
		/// on the way.
		/// </summary>
		static int n_GetStatusColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusColor;
		}
#pragma warning restore 0169

		static Delegate? cb_setStatusColor_I;
#pragma warning disable 0169
		static Delegate GetSetStatusColor_IHandler ()
		{
			if (cb_setStatusColor_I == null)
				cb_setStatusColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStatusColor_I);
			return cb_setStatusColor_I;
		}

		static void n_SetStatusColor_I (IntPtr jnienv, IntPtr native__this, int statusColor)
		{
			// The int from Java goes to the virtual StatusColor setter as it arrived.
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StatusColor = statusColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='getStatusColor' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='setStatusColor' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int StatusColor {
			[Register ("getStatusColor", "()I", "GetGetStatusColorHandler")]
			get {
				const string __id = "getStatusColor.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setStatusColor", "(I)V", "GetSetStatusColor_IHandler")]
			set {
				const string __id = "setStatusColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value is passed as a plain int with no range check in this wrapper; for
				// example, 0 or -1 reaches setStatusColor as is.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getStatusWidth;
#pragma warning disable 0169
		static Delegate GetGetStatusWidthHandler ()
		{
			if (cb_getStatusWidth == null)
				cb_getStatusWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusWidth);
			return cb_getStatusWidth;
		}

		/// <summary>
		/// Runs for Java calls to getStatusWidth on an object whose C# subclass overrides
		/// StatusWidth.
		/// </summary>
		static int n_GetStatusWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_setStatusWidth_I;
#pragma warning disable 0169
		static Delegate GetSetStatusWidth_IHandler ()
		{
			if (cb_setStatusWidth_I == null)
				cb_setStatusWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStatusWidth_I);
			return cb_setStatusWidth_I;
		}

		static void n_SetStatusWidth_I (IntPtr jnienv, IntPtr native__this, int statusWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's width reaches the virtual setter unchanged, including zero or negative
			// values.
			__this.StatusWidth = statusWidth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='getStatusWidth' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='setStatusWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int StatusWidth {
			[Register ("getStatusWidth", "()I", "GetGetStatusWidthHandler")]
			get {
				const string __id = "getStatusWidth.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setStatusWidth", "(I)V", "GetSetStatusWidth_IHandler")]
			set {
				const string __id = "setStatusWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Widths are not checked here: a negative or zero value is sent to setStatusWidth
				// unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getTextElementInfo;
#pragma warning disable 0169
		/// <summary>
		/// Unlike the int and bool handlers, this callback returns an object handle, so its
		/// delegate shape has a pointer result.
		/// </summary>
		static Delegate GetGetTextElementInfoHandler ()
		{
			if (cb_getTextElementInfo == null)
				cb_getTextElementInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextElementInfo);
			return cb_getTextElementInfo;
		}

		static IntPtr n_GetTextElementInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference as the return value; a null
			// property yields a null reference.
			return JNIEnv.ToLocalJniHandle (__this.TextElementInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_setTextElementInfo_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_;
#pragma warning disable 0169
		static Delegate GetSetTextElementInfo_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_Handler ()
		{
			if (cb_setTextElementInfo_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_ == null)
				cb_setTextElementInfo_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextElementInfo_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_);
			return cb_setTextElementInfo_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_;
		}

		static void n_SetTextElementInfo_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textElementInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.Appointments.AppointmentViewInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming reference is only borrowed. GetObject finds the existing wrapper or
			// creates one, and a null Java reference becomes null, which is then assigned as is.
			var textElementInfo = global::Java.Lang.Object.GetObject<DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo> (native_textElementInfo, JniHandleOwnership.DoNotTransfer);
			__this.TextElementInfo = textElementInfo;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='getTextElementInfo' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.viewInfos.appointments']/class[@name='AppointmentViewInfo']/method[@name='setTextElementInfo' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.viewInfos.TextElementViewInfo']]"
		public virtual unsafe global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo TextElementInfo {
			// The signature names the Java result type, so the cached method ID is for
			// getTextElementInfo returning a TextElementViewInfo.
			[Register ("getTextElementInfo", "()Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;", "GetGetTextElementInfoHandler")]
			get {
				const string __id = "getTextElementInfo.()Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;";
				// Returns a local reference the caller owns. TransferLocalRef on the next line
				// hands it to the wrapper that GetObject finds or creates, so it is released
				// there. The ! only silences the nullable warning; it performs no check.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Android.Scheduler.ViewInfos.TextElementViewInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setTextElementInfo", "(Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)V", "GetSetTextElementInfo_Lcom_devexpress_scheduler_viewInfos_TextElementViewInfo_Handler")]
			set {
				const string __id = "setTextElementInfo.(Lcom/devexpress/scheduler/viewInfos/TextElementViewInfo;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference, so assigning null from C#
					// calls setTextElementInfo with null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle went to Java, so value must stay reachable until the
					// call returns; without this it could be finalized mid-call.
					GC.KeepAlive (value);
				}
			}
		}

	}
}
