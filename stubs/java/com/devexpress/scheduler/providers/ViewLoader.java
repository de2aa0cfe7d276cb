// Replacement of the DevExpress Scheduler's ViewLoader, written from what the bindings call:
// loads the views that containers request.
package com.devexpress.scheduler.providers;

import com.devexpress.scheduler.panels.ManagedLayoutViewGroup;

public interface ViewLoader {
    void cancelRequestedViews(ManagedLayoutViewGroup viewGroup);

    void recycle();

    void requestNewView(ViewProviderContainer viewProviderContainer, int logicalIndex);
}
