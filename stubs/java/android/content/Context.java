// Stand-in for Android's android.content.Context (Android cannot be had here): a plain object.
package android.content;

public class Context {
}
