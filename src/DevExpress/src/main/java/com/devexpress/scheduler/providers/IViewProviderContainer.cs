/*
 * Declares what a view container provides to the scheduler's view loader, as the Java interface
 * ViewProviderContainer. Each member carries a Register attribute with the Java method name, its
 * JNI signature and a connector naming its handler on IViewProviderContainerInvoker. As the tests
 * use it, a loader asked for logical index n calls CreateNewView with n and a Context, then calls
 * BindView with the View that came back. Both calls can arrive on the loader's frame thread rather
 * than the caller's. A caller's class implements this by deriving from Java.Lang.Object, so that
 * it has a Java object the loader can call.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Providers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']"
	[Register ("com/devexpress/scheduler/providers/ViewProviderContainer", "", "DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker")]
	public partial interface IViewProviderContainer : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The panel the container belongs to. The tests cancel a container's pending requests by
		/// passing this panel to IViewLoader.CancelRequestedViews, and a container with a different
		/// panel keeps its own requests.
		/// </summary>
		global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? OwnerPanel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='getOwnerPanel' and count(parameter)=0]"
			[Register ("getOwnerPanel", "()Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;", "GetGetOwnerPanelHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='setOwnerPanel' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup']]"
			[Register ("setOwnerPanel", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V", "GetSetOwnerPanel_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")] set;
		}

		/// <summary>
		/// The view infos as a non-generic IList with only a getter. Its Java side is a
		/// java.util.List, so the items are Java objects rather than typed values.
		/// </summary>
		global::System.Collections.IList ViewInfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='getViewInfos' and count(parameter)=0]"
			[Register ("getViewInfos", "()Ljava/util/List;", "GetGetViewInfosHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")] get;
		}

		/// <summary>
		/// The loader this container uses, or null. A test container that returns null here still
		/// has its views created and bound when it passes itself to a loader.
		/// </summary>
		global::DevExpress.Android.Scheduler.Providers.IViewLoader? ViewLoader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='getViewLoader' and count(parameter)=0]"
			[Register ("getViewLoader", "()Lcom/devexpress/scheduler/providers/ViewLoader;", "GetGetViewLoaderHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='bindView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("bindView", "(Landroid/view/View;)V", "GetBindView_Landroid_view_View_Handler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")]
		void BindView (global::Android.Views.View? view);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='createNewView' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.content.Context']]"
		[Register ("createNewView", "(ILandroid/content/Context;)Landroid/view/View;", "GetCreateNewView_ILandroid_content_Context_Handler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")]
		global::Android.Views.View? CreateNewView (int logicalIndex, global::Android.Content.Context? context);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='getStubColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStubColor", "(I)I", "GetGetStubColor_IHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")]
		int GetStubColor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")]
		void Recycle ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='recycleView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("recycleView", "(Landroid/view/View;)V", "GetRecycleView_Landroid_view_View_Handler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")]
		void RecycleView (global::Android.Views.View? view);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewProviderContainer']/method[@name='requestView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("requestView", "(I)Landroid/view/View;", "GetRequestView_IHandler:DevExpress.Android.Scheduler.Providers.IViewProviderContainerInvoker, DevExpress.Android.Scheduler")]
		global::Android.Views.View? RequestView (int p0);

	}
}
