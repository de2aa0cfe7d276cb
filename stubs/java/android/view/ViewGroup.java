// Stand-in for Android's android.view.ViewGroup: a view that holds views.
package android.view;

import android.content.Context;

public class ViewGroup extends View {
    public ViewGroup(Context context) {
        super(context);
    }
}
