// Replacement of the DevExpress Scheduler's Recyclable, written from what the bindings call:
// something that can drop what it holds.
package com.devexpress.scheduler.viewInfos;

public class Recyclable {
    public void recycle() {
    }
}
