/*
 * Tests FrameTimeViewLoader. Requested views must be created in request order and bound, a cancel
 * must drop only the given panel's queued requests, and Recycle must drop every queued request. It
 * also checks that FVLQueuedView keeps its two values. Creation is asynchronous, so each test
 * waits for binding before asserting. The cancel and recycle tests make their calls from inside
 * the first CreateNewView, so the later requests are sure to be still queued.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using DevExpress.Android.Scheduler.Panels;
using DevExpress.Android.Scheduler.Providers;
using Xunit;

namespace DevExpress.Android.Scheduler.Tests;

public class FrameTimeViewLoaderTests {
	/// <summary>
	/// xUnit makes a new instance of the test class for each test, so each test has its own loader.
	/// </summary>
	readonly FrameTimeViewLoader loader = new FrameTimeViewLoader ();

	[Fact]
	public void RequestedViewsAreCreatedInOrderWithThePanelsContextAndBound ()
	{
		var container = new RecordingContainer ();

		foreach (int index in new [] { 1, 2, 3 })
			loader.RequestNewView (container, index);

		container.WaitForBound (3);
		Assert.Equal (new [] { 1, 2, 3 }, container.CreatedIndexes);
		// Application.Context is also the context each RecordingContainer's panel is made with.
		Assert.All (container.Created, created => Assert.Same (Application.Context, created.Context));
		Assert.Equal (container.Created.Select (created => created.View), container.Bound);
	}

	[Fact]
	public void CancelDropsTheRequestsOfThatPanelOnly ()
	{
		var kept = new RecordingContainer ();
		var cancelled = new RecordingContainer ();
		// On the frame thread, while view 0 is made: the requests after it are all still queued.
		kept.OnCreate = index => {
			if (index != 0)
				return;
			loader.RequestNewView (kept, 1);
			loader.RequestNewView (cancelled, 2);
			loader.RequestNewView (kept, 3);
			// Each RecordingContainer has its own panel, so only request 2 matches, and kept still
			// gets 1 and 3.
			loader.CancelRequestedViews (cancelled.OwnerPanel);
		};

		loader.RequestNewView (kept, 0);

		kept.WaitForBound (3);
		Assert.Equal (new [] { 0, 1, 3 }, kept.CreatedIndexes);
		Assert.Empty (cancelled.CreatedIndexes);
	}

	[Fact]
	public void RecycleDropsEveryRequest ()
	{
		var container = new RecordingContainer ();
		container.OnCreate = index => {
			if (index != 0)
				return;
			loader.RequestNewView (container, 1);
			loader.RequestNewView (container, 2);
			((IViewLoader) loader).Recycle ();
			// This is queued after Recycle, so it survives: views 0 and 3 are made, hence the wait
			// for two bound views.
			loader.RequestNewView (container, 3);
		};

		loader.RequestNewView (container, 0);

		container.WaitForBound (2);
		Assert.Equal (new [] { 0, 3 }, container.CreatedIndexes);
	}

	[Fact]
	public void AQueuedViewHoldsItsContainerAndLogicalIndex ()
	{
		var container = new RecordingContainer ();
		var other = new RecordingContainer ();

		var queued = new FrameTimeViewLoader.FVLQueuedView (container, 4);
		Assert.Same (container, queued.ViewProviderContainer);
		Assert.Equal (4, queued.LogicalIndex);

		queued.ViewProviderContainer = other;
		queued.LogicalIndex = 7;
		Assert.Same (other, queued.ViewProviderContainer);
		Assert.Equal (7, queued.LogicalIndex);
	}
}

// A caller's container on its own panel: it records the views that the loader has it create and bind, and
// may call the loader back from CreateNewView, which runs on the frame thread.
class RecordingContainer : Java.Lang.Object, IViewProviderContainer {
	/// <summary>
	/// Written on the frame thread and read by the test, so writes and CreatedIndexes take lock
	/// (this).
	/// </summary>
	public readonly List<(int Index, View View, Context? Context)> Created = new ();
	public readonly List<View> Bound = new ();
	public Action<int>? OnCreate;

	public ManagedLayoutViewGroup? OwnerPanel { get; set; } = new ManagedLayoutViewGroup (Application.Context);
	public IList ViewInfos => Array.Empty<object> ();
	public IViewLoader? ViewLoader => null;

	public int[] CreatedIndexes {
		get { lock (this) return Created.Select (created => created.Index).ToArray (); }
	}

	public View? CreateNewView (int logicalIndex, Context? context)
	{
		// Runs before the view is made, so a callback queues its requests while this index is
		// still being served.
		OnCreate?.Invoke (logicalIndex);
		var view = new View (context);
		lock (this)
			Created.Add ((logicalIndex, view, context));
		return view;
	}

	public void BindView (View? view)
	{
		lock (this)
			Bound.Add (view!);
	}

	public void WaitForBound (int count) =>
		Assert.True (SpinWait.SpinUntil (() => { lock (this) return Bound.Count >= count; }, TimeSpan.FromSeconds (10)), "the views were not bound in time");

	public int GetStubColor (int logicalIndex) => 0;
	public void Recycle () {}
	public void RecycleView (View? view) {}
	public View? RequestView (int logicalIndex) => null;
}
