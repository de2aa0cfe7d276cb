using System;
using System.Collections;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using DevExpress.Android.Scheduler.Panels;
using DevExpress.Android.Scheduler.Providers;

var loader = new FrameTimeViewLoader ();
var done = new CountdownEvent (3);
var container = new Container (done) { OwnerPanel = new ManagedLayoutViewGroup (Application.Context) };
for (int i = 1; i <= 3; i++)
	loader.RequestNewView (container, i);
Console.WriteLine (done.Wait (5000));

class Container (CountdownEvent done) : Java.Lang.Object, IViewProviderContainer {
	public ManagedLayoutViewGroup? OwnerPanel { get; set; }
	public IList ViewInfos => Array.Empty<object> ();
	public IViewLoader? ViewLoader => null;
	public View? CreateNewView (int logicalIndex, Context? context) { Console.WriteLine ($"create {logicalIndex} {ReferenceEquals (context, Application.Context)} {Environment.CurrentManagedThreadId}"); return new View (context); }
	public void BindView (View? view) { Console.WriteLine ($"bind {view}"); done.Signal (); }
	public int GetStubColor (int logicalIndex) => 0;
	public void Recycle () {}
	public void RecycleView (View? view) {}
	public View? RequestView (int logicalIndex) => null;
}
