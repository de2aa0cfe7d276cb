/*
 * Tests that values set on an AppointmentViewInfo read back unchanged, and that its Java object
 * cannot be taken as an IViewLoader.
 */
using System;
using Android.Runtime;
using DevExpress.Android.Scheduler.Providers;
using DevExpress.Android.Scheduler.ViewInfos;
using DevExpress.Android.Scheduler.ViewInfos.Appointments;
using Xunit;

namespace DevExpress.Android.Scheduler.Tests;

public class AppointmentViewInfoTests {
	[Fact]
	public void TheJavaObjectKeepsWhatIsSetOnTheAppointment ()
	{
		var text = new TextElementViewInfo ();
		var appointment = new AppointmentViewInfo {
			StatusColor = 0x7F3366CC,
			StatusWidth = 6,
			ImagesTintColor = 0x00FF00,
			ShowRecurrenceImage = true,
			ShowReminderImage = true,
			TextElementInfo = text,
		};

		Assert.Equal ((0x7F3366CC, 6, 0x00FF00), (appointment.StatusColor, appointment.StatusWidth, appointment.ImagesTintColor));
		// ShowChangedRecurrenceImage was not set in the initializer, so false is its starting
		// value.
		Assert.Equal ((true, false, true), (appointment.ShowRecurrenceImage, appointment.ShowChangedRecurrenceImage, appointment.ShowReminderImage));
		// Same, not Equal: the property must give back the very object that was set.
		Assert.Same (text, appointment.TextElementInfo);

		appointment.ShowRecurrenceImage = false;
		appointment.ShowChangedRecurrenceImage = true;
		appointment.ShowReminderImage = false;
		Assert.Equal ((false, true, false), (appointment.ShowRecurrenceImage, appointment.ShowChangedRecurrenceImage, appointment.ShowReminderImage));
	}

	[Fact]
	public void TheViewLoaderInvokerRefusesAnAppointment ()
	{
		var appointment = new AppointmentViewInfo ();

		// DoNotTransfer leaves the appointment's handle its own. GetObject finds a live peer that
		// is not an IViewLoader, so it goes on to the interface's invoker, which is expected to
		// throw.
		var error = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IViewLoader> (appointment.Handle, JniHandleOwnership.DoNotTransfer));
		Assert.Contains ("'com.devexpress.scheduler.viewInfos.appointments.AppointmentViewInfo'", error.Message);
	}
}
