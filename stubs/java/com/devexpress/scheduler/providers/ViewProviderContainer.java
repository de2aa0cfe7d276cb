// Replacement of the DevExpress Scheduler's ViewProviderContainer, written from what the bindings call:
// makes and binds the views of a panel.
package com.devexpress.scheduler.providers;

import android.content.Context;
import android.view.View;
import com.devexpress.scheduler.panels.ManagedLayoutViewGroup;
import java.util.List;

public interface ViewProviderContainer {
    ManagedLayoutViewGroup getOwnerPanel();

    void setOwnerPanel(ManagedLayoutViewGroup ownerPanel);

    List<?> getViewInfos();

    ViewLoader getViewLoader();

    void bindView(View view);

    View createNewView(int logicalIndex, Context context);

    int getStubColor(int logicalIndex);

    void recycle();

    void recycleView(View view);

    View requestView(int logicalIndex);
}
