package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.bluetooth.BluetoothDevice;
import android.content.Context;

import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.managers.FsManager;
import io.runtime.mcumgr.transfer.UploadCallback;

/** Uploads a file to the device. The ...Advertisement methods are the callbacks a subclass overrides. */
public class AndroidFileUploader extends FileTransfer<EAndroidFileUploaderState> {
    public AndroidFileUploader(Context context, BluetoothDevice bluetoothDevice) {
        super(context, bluetoothDevice, EAndroidFileUploaderState.NONE, EAndroidFileUploaderState.UPLOADING, EAndroidFileUploaderState.PAUSED, EAndroidFileUploaderState.CANCELLING);
    }

    public EAndroidFileUploaderVerdict beginUpload(String remoteFilePath, byte[] data) {
        if (isInProgress()) {
            logMessageAdvertisement(remoteFilePath, "Another upload is already in progress", "file-uploader", "WARN");
            return EAndroidFileUploaderVerdict.FAILED__OTHER_UPLOAD_ALREADY_IN_PROGRESS;
        }
        if (!Paths.isValidRemoteFilePath(remoteFilePath)) {
            logMessageAdvertisement(remoteFilePath, "The remote file path must be absolute and name a file", "file-uploader", "ERROR");
            return EAndroidFileUploaderVerdict.FAILED__INVALID_SETTINGS;
        }
        if (data == null) {
            logMessageAdvertisement(remoteFilePath, "There is no data to upload", "file-uploader", "ERROR");
            return EAndroidFileUploaderVerdict.FAILED__INVALID_DATA;
        }
        begin(remoteFilePath, EAndroidFileUploaderState.IDLE, transport -> new FsManager(transport).fileUpload(remoteFilePath, data, new UploadCallback() {
            @Override
            public void onUploadProgressChanged(int current, int total, long timestamp) {
                fileUploadProgressPercentageAndDataThroughputChangedAdvertisement(Paths.percentage(current, total), Paths.throughput(current, startTime, timestamp));
            }

            @Override
            public void onUploadFailed(McuMgrException error) {
                lastFatalErrorMessage = "Upload failed: " + error.getMessage();
                logMessageAdvertisement(remoteFilePath, lastFatalErrorMessage, "file-uploader", "ERROR");
                fatalErrorOccurredAdvertisement(remoteFilePath, lastFatalErrorMessage);
                setState(EAndroidFileUploaderState.ERROR);
            }

            @Override
            public void onUploadCanceled() {
                setState(EAndroidFileUploaderState.CANCELLED);
                cancelledAdvertisement();
            }

            @Override
            public void onUploadCompleted() {
                uploadCompletedAdvertisement(remoteFilePath);
                setState(EAndroidFileUploaderState.COMPLETE);
            }
        }));
        return EAndroidFileUploaderVerdict.SUCCESS;
    }

    @Override
    void advertiseStateChange(EAndroidFileUploaderState oldState, EAndroidFileUploaderState newState) {
        stateChangedAdvertisement(remoteFilePath, oldState, newState);
    }

    public void stateChangedAdvertisement(String remoteFilePath, EAndroidFileUploaderState oldState, EAndroidFileUploaderState newState) {
    }

    public void fileUploadProgressPercentageAndDataThroughputChangedAdvertisement(int progressPercentage, float averageThroughput) {
    }

    public void uploadCompletedAdvertisement(String remoteFilePath) {
    }

    public void fatalErrorOccurredAdvertisement(String remoteFilePath, String errorMessage) {
    }

    public void logMessageAdvertisement(String remoteFilePath, String message, String category, String level) {
    }
}
