// Stand-in for Android's android.content.Context: the app's context, that views are made in.
package android.content;

public class Context {
}
