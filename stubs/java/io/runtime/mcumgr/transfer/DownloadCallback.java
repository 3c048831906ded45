// Stand-in for the McuMgr library's DownloadCallback (the library cannot be had here).
package io.runtime.mcumgr.transfer;

import io.runtime.mcumgr.exception.McuMgrException;

public interface DownloadCallback {
    void onDownloadProgressChanged(int current, int total, long timestamp);

    void onDownloadFailed(McuMgrException error);

    void onDownloadCanceled();

    void onDownloadCompleted(byte[] data);
}
