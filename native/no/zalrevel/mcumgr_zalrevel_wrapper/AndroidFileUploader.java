package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.bluetooth.BluetoothDevice;
import android.content.Context;

import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.ble.McuMgrBleTransport;
import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.managers.FsManager;
import io.runtime.mcumgr.transfer.TransferController;
import io.runtime.mcumgr.transfer.UploadCallback;

/** Uploads a file to the device. The ...Advertisement methods are the callbacks a subclass overrides. */
public class AndroidFileUploader {
    private final Context context;
    private final BluetoothDevice bluetoothDevice;
    private McuMgrTransport transport;
    private TransferController controller;
    private volatile EAndroidFileUploaderState state = EAndroidFileUploaderState.NONE;
    private volatile String lastFatalErrorMessage = "";
    private String remoteFilePath;
    private long startTime;

    public AndroidFileUploader(Context context, BluetoothDevice bluetoothDevice) {
        this.context = context;
        this.bluetoothDevice = bluetoothDevice;
    }

    public EAndroidFileUploaderVerdict beginUpload(String remoteFilePath, byte[] data) {
        if (state == EAndroidFileUploaderState.UPLOADING || state == EAndroidFileUploaderState.PAUSED || state == EAndroidFileUploaderState.CANCELLING) {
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
        this.remoteFilePath = remoteFilePath;
        lastFatalErrorMessage = "";
        setState(EAndroidFileUploaderState.IDLE);
        if (transport == null) {
            transport = new McuMgrBleTransport(context, bluetoothDevice);
        }
        startTime = System.currentTimeMillis();
        setState(EAndroidFileUploaderState.UPLOADING);
        controller = new FsManager(transport).fileUpload(remoteFilePath, data, new UploadCallback() {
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
        });
        return EAndroidFileUploaderVerdict.SUCCESS;
    }

    public void pause() {
        if (state == EAndroidFileUploaderState.UPLOADING) {
            controller.pause();
            setState(EAndroidFileUploaderState.PAUSED);
        }
    }

    public void resume() {
        if (state == EAndroidFileUploaderState.PAUSED) {
            setState(EAndroidFileUploaderState.UPLOADING);
            controller.resume();
        }
    }

    public void cancel() {
        if (state == EAndroidFileUploaderState.UPLOADING || state == EAndroidFileUploaderState.PAUSED) {
            setState(EAndroidFileUploaderState.CANCELLING);
            controller.cancel();
        }
    }

    public void disconnect() {
        if (transport != null) {
            transport.release();
        }
    }

    public String getLastFatalErrorMessage() {
        return lastFatalErrorMessage;
    }

    private synchronized void setState(EAndroidFileUploaderState newState) {
        EAndroidFileUploaderState oldState = state;
        state = newState;
        stateChangedAdvertisement(remoteFilePath, oldState, newState);
        if ((oldState == EAndroidFileUploaderState.UPLOADING) != (newState == EAndroidFileUploaderState.UPLOADING)) {
            busyStateChangedAdvertisement(newState == EAndroidFileUploaderState.UPLOADING);
        }
    }

    public void stateChangedAdvertisement(String remoteFilePath, EAndroidFileUploaderState oldState, EAndroidFileUploaderState newState) {
    }

    public void busyStateChangedAdvertisement(boolean busyNotIdle) {
    }

    public void fileUploadProgressPercentageAndDataThroughputChangedAdvertisement(int progressPercentage, float averageThroughput) {
    }

    public void uploadCompletedAdvertisement(String remoteFilePath) {
    }

    public void cancelledAdvertisement() {
    }

    public void fatalErrorOccurredAdvertisement(String remoteFilePath, String errorMessage) {
    }

    public void logMessageAdvertisement(String remoteFilePath, String message, String category, String level) {
    }
}
