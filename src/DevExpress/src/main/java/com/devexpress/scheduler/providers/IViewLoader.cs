using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Scheduler.Providers {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewLoader']"
	[Register ("com/devexpress/scheduler/providers/ViewLoader", "", "DevExpress.Android.Scheduler.Providers.IViewLoaderInvoker")]
	public partial interface IViewLoader : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewLoader']/method[@name='cancelRequestedViews' and count(parameter)=1 and parameter[1][@type='com.devexpress.scheduler.panels.ManagedLayoutViewGroup']]"
		[Register ("cancelRequestedViews", "(Lcom/devexpress/scheduler/panels/ManagedLayoutViewGroup;)V", "GetCancelRequestedViews_Lcom_devexpress_scheduler_panels_ManagedLayoutViewGroup_Handler:DevExpress.Android.Scheduler.Providers.IViewLoaderInvoker, DevExpress.Android.Scheduler")]
		void CancelRequestedViews (global::DevExpress.Android.Scheduler.Panels.ManagedLayoutViewGroup? viewGroup);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewLoader']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler:DevExpress.Android.Scheduler.Providers.IViewLoaderInvoker, DevExpress.Android.Scheduler")]
		void Recycle ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.scheduler.providers']/interface[@name='ViewLoader']/method[@name='requestNewView' and count(parameter)=2 and parameter[1][@type='com.devexpress.scheduler.providers.ViewProviderContainer'] and parameter[2][@type='int']]"
		[Register ("requestNewView", "(Lcom/devexpress/scheduler/providers/ViewProviderContainer;I)V", "GetRequestNewView_Lcom_devexpress_scheduler_providers_ViewProviderContainer_IHandler:DevExpress.Android.Scheduler.Providers.IViewLoaderInvoker, DevExpress.Android.Scheduler")]
		void RequestNewView (global::DevExpress.Android.Scheduler.Providers.IViewProviderContainer? viewProviderContainer, int logicalIndex);

	}
}
