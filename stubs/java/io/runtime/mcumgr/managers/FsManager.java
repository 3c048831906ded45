// Stand-in for the McuMgr library's FsManager (the library cannot be had here): files move to and
// from the device in chunks.
package io.runtime.mcumgr.managers;

import java.util.Arrays;

import io.runtime.mcumgr.McuMgrManager;
import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.transfer.DownloadCallback;
import io.runtime.mcumgr.transfer.Transfer;
import io.runtime.mcumgr.transfer.TransferController;
import io.runtime.mcumgr.transfer.UploadCallback;

public class FsManager extends McuMgrManager {
    public FsManager(McuMgrTransport transport) {
        super(transport);
    }

    public TransferController fileUpload(String name, byte[] data, UploadCallback callback) {
        Transfer transfer = new Transfer();
        worker(() -> {
            for (int offset = 0; offset < data.length || offset == 0; offset += Transfer.CHUNK_SIZE) {
                if (!transfer.proceed()) {
                    callback.onUploadCanceled();
                    return;
                }
                int end = Math.min(data.length, offset + Transfer.CHUNK_SIZE);
                device.writeFile(name, offset, Arrays.copyOfRange(data, offset, end), data.length);
                callback.onUploadProgressChanged(end, data.length, System.currentTimeMillis());
                if (end == data.length) {
                    break;
                }
            }
            callback.onUploadCompleted();
        });
        return transfer;
    }

    public TransferController fileDownload(String name, DownloadCallback callback) {
        Transfer transfer = new Transfer();
        worker(() -> {
            byte[] file;
            try {
                file = device.readFile(name);
            } catch (McuMgrException e) {
                callback.onDownloadFailed(e);
                return;
            }
            for (int offset = 0; offset < file.length || offset == 0; offset += Transfer.CHUNK_SIZE) {
                if (!transfer.proceed()) {
                    callback.onDownloadCanceled();
                    return;
                }
                int end = Math.min(file.length, offset + Transfer.CHUNK_SIZE);
                callback.onDownloadProgressChanged(end, file.length, System.currentTimeMillis());
                if (end == file.length) {
                    break;
                }
            }
            callback.onDownloadCompleted(file);
        });
        return transfer;
    }
}
