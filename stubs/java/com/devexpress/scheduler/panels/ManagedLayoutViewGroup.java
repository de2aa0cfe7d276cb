// Replacement of the DevExpress Scheduler's ManagedLayoutViewGroup, written from what the bindings call:
// the panel that owns view containers.
package com.devexpress.scheduler.panels;

import android.content.Context;
import android.view.ViewGroup;

public class ManagedLayoutViewGroup extends ViewGroup {
    public ManagedLayoutViewGroup(Context context) {
        super(context);
    }
}
