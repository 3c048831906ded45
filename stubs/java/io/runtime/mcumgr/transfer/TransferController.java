// Stand-in for the McuMgr library's TransferController (the library cannot be had here).
package io.runtime.mcumgr.transfer;

public interface TransferController {
    void pause();

    void resume();

    void cancel();
}
