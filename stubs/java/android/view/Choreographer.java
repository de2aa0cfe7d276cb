// Stand-in for Android's android.view.Choreographer: one daemon frame thread runs the callbacks posted
// for the next frame, once a frame (about every 16 ms), with the frame's start time.
package android.view;

import java.util.ArrayList;
import java.util.List;

public final class Choreographer {
    public interface FrameCallback {
        void doFrame(long frameTimeNanos);
    }

    private static final long FRAME_NANOS = 16_000_000L;
    private static final Choreographer INSTANCE = new Choreographer();
    private final List<FrameCallback> callbacks = new ArrayList<>();

    private Choreographer() {
        Thread frames = new Thread(this::runFrames, "frames");
        frames.setDaemon(true);
        frames.start();
    }

    public static Choreographer getInstance() {
        return INSTANCE;
    }

    public synchronized void postFrameCallback(FrameCallback callback) {
        callbacks.add(callback);
    }

    private void runFrames() {
        while (true) {
            long frameTimeNanos = System.nanoTime();
            List<FrameCallback> due;
            synchronized (this) {
                due = new ArrayList<>(callbacks);
                callbacks.clear();
            }
            for (FrameCallback callback : due) {
                try {
                    callback.doFrame(frameTimeNanos);
                } catch (RuntimeException e) {
                    e.printStackTrace();
                }
            }
            long rest = frameTimeNanos + FRAME_NANOS - System.nanoTime();
            if (rest > 0) {
                try {
                    Thread.sleep(rest / 1_000_000, (int) (rest % 1_000_000));
                } catch (InterruptedException e) {
                    return;
                }
            }
        }
    }
}
