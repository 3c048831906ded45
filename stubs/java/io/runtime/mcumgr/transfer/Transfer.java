// Stand-in for the McuMgr library's transfers (the library cannot be had here): data moves in
// chunks on a worker thread, and can be paused, resumed and cancelled between chunks.
package io.runtime.mcumgr.transfer;

public class Transfer implements TransferController {
    public static final int CHUNK_SIZE = 128;
    /** The time a chunk takes over the air. */
    private static final long CHUNK_MILLIS = 2;

    private boolean paused;
    private boolean canceled;

    @Override
    public synchronized void pause() {
        paused = true;
    }

    @Override
    public synchronized void resume() {
        paused = false;
        notifyAll();
    }

    @Override
    public synchronized void cancel() {
        canceled = true;
        notifyAll();
    }

    /** Waits for the next chunk's air time, then while paused; false once cancelled. */
    public synchronized boolean proceed() {
        try {
            if (!canceled) {
                wait(CHUNK_MILLIS);
            }
            while (paused && !canceled) {
                wait();
            }
        } catch (InterruptedException e) {
            canceled = true;
        }
        return !canceled;
    }
}
