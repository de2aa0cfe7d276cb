// Replacement of the DevExpress Scheduler's AppointmentViewInfo, written from what the bindings call:
// how an appointment is drawn.
package com.devexpress.scheduler.viewInfos.appointments;

import com.devexpress.scheduler.viewInfos.ItemViewInfo;
import com.devexpress.scheduler.viewInfos.TextElementViewInfo;

public class AppointmentViewInfo extends ItemViewInfo {
    private int statusColor;
    private int statusWidth;
    private int imagesTintColor;
    private boolean showRecurrenceImage;
    private boolean showChangedRecurrenceImage;
    private boolean showReminderImage;
    private TextElementViewInfo textElementInfo;

    public int getStatusColor() {
        return statusColor;
    }

    public void setStatusColor(int statusColor) {
        this.statusColor = statusColor;
    }

    public int getStatusWidth() {
        return statusWidth;
    }

    public void setStatusWidth(int statusWidth) {
        this.statusWidth = statusWidth;
    }

    public int getImagesTintColor() {
        return imagesTintColor;
    }

    public void setImagesTintColor(int tintColor) {
        this.imagesTintColor = tintColor;
    }

    public boolean getShowRecurrenceImage() {
        return showRecurrenceImage;
    }

    public void setShowRecurrenceImage(boolean showRecurrenceImage) {
        this.showRecurrenceImage = showRecurrenceImage;
    }

    public boolean getShowChangedRecurrenceImage() {
        return showChangedRecurrenceImage;
    }

    public void setShowChangedRecurrenceImage(boolean showChangedRecurrenceImage) {
        this.showChangedRecurrenceImage = showChangedRecurrenceImage;
    }

    public boolean getShowReminderImage() {
        return showReminderImage;
    }

    public void setShowReminderImage(boolean showReminderImage) {
        this.showReminderImage = showReminderImage;
    }

    public TextElementViewInfo getTextElementInfo() {
        return textElementInfo;
    }

    public void setTextElementInfo(TextElementViewInfo textElementInfo) {
        this.textElementInfo = textElementInfo;
    }
}
