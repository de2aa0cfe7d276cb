// The library's example: an appointment's view info set and read back from its Java object, then three
// views made by a FrameTimeViewLoader through a container of the app's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using DevExpress.Android.Scheduler.Panels;
using DevExpress.Android.Scheduler.Providers;
using DevExpress.Android.Scheduler.ViewInfos;
using DevExpress.Android.Scheduler.ViewInfos.Appointments;

var text = new TextElementViewInfo ();
// unchecked is needed because 0xFF2E7D32 is a uint above int.MaxValue; the cast keeps the bits and
// gives a negative int, which the X8 format below prints back as FF2E7D32.
var appointment = new AppointmentViewInfo {
	StatusColor = unchecked ((int) 0xFF2E7D32),
	StatusWidth = 4,
	ImagesTintColor = unchecked ((int) 0xFFFFFFFF),
	ShowRecurrenceImage = true,
	ShowChangedRecurrenceImage = false,
	ShowReminderImage = true,
	TextElementInfo = text,
};
Console.WriteLine ($"StatusColor #{appointment.StatusColor:X8}, StatusWidth {appointment.StatusWidth}, ImagesTintColor #{appointment.ImagesTintColor:X8}");
Console.WriteLine ($"ShowRecurrenceImage {appointment.ShowRecurrenceImage}, ShowChangedRecurrenceImage {appointment.ShowChangedRecurrenceImage}, ShowReminderImage {appointment.ShowReminderImage}");
// This prints True only when the getter returns this same managed instance, not just another
// wrapper of the same Java object.
Console.WriteLine ($"TextElementInfo is the one set: {ReferenceEquals (text, appointment.TextElementInfo)}");

var loader = new FrameTimeViewLoader ();
var container = new Container { OwnerPanel = new ManagedLayoutViewGroup (Application.Context) };
for (int logicalIndex = 1; logicalIndex <= 3; logicalIndex++)
	loader.RequestNewView (container, logicalIndex);
// Exits with 1 if fewer than three BindView calls signal AllBound within ten seconds; the
// top-level return value becomes the process exit code.
if (!container.AllBound.Wait (TimeSpan.FromSeconds (10))) {
	Console.WriteLine ("The views were not all bound.");
	return 1;
}
Console.WriteLine ("All three views are bound.");
return 0;

// Makes a plain view for each logical index; the loader calls it on its frame thread.
class Container : Java.Lang.Object, IViewProviderContainer {
	/// <summary>
	/// CreateNewView fills this and BindView reads it, so BindView throws for any view that has no
	/// entry here.
	/// </summary>
	readonly Dictionary<View, int> logicalIndexes = new ();
	/// <summary>
	/// Each BindView signals once; a fourth signal would throw, because the count cannot go below
	/// zero.
	/// </summary>
	public readonly CountdownEvent AllBound = new (3);

	public ManagedLayoutViewGroup? OwnerPanel { get; set; }
	public IList ViewInfos => Array.Empty<object> ();
	public IViewLoader? ViewLoader => null;

	public View? CreateNewView (int logicalIndex, Context? context)
	{
		var view = new View (context);
		logicalIndexes [view] = logicalIndex;
		Console.WriteLine ($"Created the view of logical index {logicalIndex}, in the app's context: {ReferenceEquals (context, Application.Context)}");
		return view;
	}

	public void BindView (View? view)
	{
		Console.WriteLine ($"Bound the view of logical index {logicalIndexes [view!]}");
		AllBound.Signal ();
	}

	/// <summary>
	/// The remaining members answer with nothing: stub color 0, no view to reuse, and recycling
	/// does nothing.
	/// </summary>
	public int GetStubColor (int logicalIndex) => 0;
	public void Recycle () {}
	public void RecycleView (View? view) {}
	public View? RequestView (int logicalIndex) => null;
}
