// Stand-in for the McuMgr library's UploadCallback (the library cannot be had here).
package io.runtime.mcumgr.transfer;

import io.runtime.mcumgr.exception.McuMgrException;

public interface UploadCallback {
    void onUploadProgressChanged(int current, int total, long timestamp);

    void onUploadFailed(McuMgrException error);

    void onUploadCanceled();

    void onUploadCompleted();
}
