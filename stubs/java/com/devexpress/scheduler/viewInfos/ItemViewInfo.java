// Replacement of the DevExpress Scheduler's ItemViewInfo, written from what the bindings call:
// the base of the items' view infos.
package com.devexpress.scheduler.viewInfos;

public class ItemViewInfo {
}
