// Replacement of the DevExpress Scheduler's TextElementViewInfo, written from what the bindings call:
// the view info of an appointment's text.
package com.devexpress.scheduler.viewInfos;

public class TextElementViewInfo {
}
