// Replacement of the DevExpress Scheduler's FrameTimeViewLoader, written from what the bindings call:
// requests wait in a queue, and each frame creates as many of the queued views as the frame's time allows,
// each through its container and handed to its bindView, then posts the next frame while requests remain.
// It calls no container while it holds its lock, so that a container may call the loader back.
package com.devexpress.scheduler.providers;

import android.view.Choreographer;
import com.devexpress.scheduler.panels.ManagedLayoutViewGroup;
import com.devexpress.scheduler.viewInfos.Recyclable;
import java.util.ArrayDeque;
import java.util.ArrayList;
import java.util.List;

public class FrameTimeViewLoader extends Recyclable implements ViewLoader, Choreographer.FrameCallback {
    private static final long FRAME_NANOS = 16_000_000L;
    private final ArrayDeque<FVLQueuedView> queue = new ArrayDeque<>();
    private boolean framePosted;

    public static class FVLQueuedView {
        public ViewProviderContainer viewProviderContainer;
        public int logicalIndex;

        public FVLQueuedView(ViewProviderContainer viewProviderContainer, int logicalIndex) {
            this.viewProviderContainer = viewProviderContainer;
            this.logicalIndex = logicalIndex;
        }
    }

    @Override
    public synchronized void requestNewView(ViewProviderContainer viewProviderContainer, int logicalIndex) {
        queue.add(new FVLQueuedView(viewProviderContainer, logicalIndex));
        postFrame();
    }

    @Override
    public void cancelRequestedViews(ManagedLayoutViewGroup viewGroup) {
        List<FVLQueuedView> queued;
        synchronized (this) {
            queued = new ArrayList<>(queue);
        }
        for (FVLQueuedView request : queued) {
            if (request.viewProviderContainer.getOwnerPanel() == viewGroup) {
                synchronized (this) {
                    queue.remove(request);
                }
            }
        }
    }

    @Override
    public synchronized void recycle() {
        queue.clear();
    }

    @Override
    public void doFrame(long frameTimeNanos) {
        synchronized (this) {
            framePosted = false;
        }
        do {
            FVLQueuedView request;
            synchronized (this) {
                request = queue.poll();
            }
            if (request == null)
                return;
            ViewProviderContainer container = request.viewProviderContainer;
            container.bindView(container.createNewView(request.logicalIndex, container.getOwnerPanel().getContext()));
        } while (System.nanoTime() - frameTimeNanos < FRAME_NANOS);
        synchronized (this) {
            if (!queue.isEmpty())
                postFrame();
        }
    }

    // Called holding the lock.
    private void postFrame() {
        if (!framePosted) {
            framePosted = true;
            Choreographer.getInstance().postFrameCallback(this);
        }
    }
}
