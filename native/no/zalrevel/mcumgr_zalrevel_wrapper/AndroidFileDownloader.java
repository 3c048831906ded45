package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.bluetooth.BluetoothDevice;
import android.content.Context;

import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.ble.McuMgrBleTransport;
import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.managers.FsManager;
import io.runtime.mcumgr.transfer.DownloadCallback;
import io.runtime.mcumgr.transfer.TransferController;

/** Downloads a file from the device. The ...Advertisement methods are the callbacks a subclass overrides. */
public class AndroidFileDownloader {
    private final Context context;
    private final BluetoothDevice bluetoothDevice;
    private McuMgrTransport transport;
    private TransferController controller;
    private volatile EAndroidFileDownloaderState state = EAndroidFileDownloaderState.NONE;
    private volatile String lastFatalErrorMessage = "";
    private String remoteFilePath;
    private long startTime;

    public AndroidFileDownloader(Context context, BluetoothDevice bluetoothDevice) {
        this.context = context;
        this.bluetoothDevice = bluetoothDevice;
    }

    public EAndroidFileDownloaderVerdict beginDownload(String remoteFilePath) {
        if (state == EAndroidFileDownloaderState.DOWNLOADING || state == EAndroidFileDownloaderState.PAUSED || state == EAndroidFileDownloaderState.CANCELLING) {
            logMessageAdvertisement("Another download is already in progress", "file-downloader", "WARN", remoteFilePath);
            return EAndroidFileDownloaderVerdict.FAILED__DOWNLOAD_ALREADY_IN_PROGRESS;
        }
        if (!Paths.isValidRemoteFilePath(remoteFilePath)) {
            logMessageAdvertisement("The remote file path must be absolute and name a file", "file-downloader", "ERROR", remoteFilePath);
            return EAndroidFileDownloaderVerdict.FAILED__INVALID_SETTINGS;
        }
        this.remoteFilePath = remoteFilePath;
        lastFatalErrorMessage = "";
        setState(EAndroidFileDownloaderState.IDLE);
        if (transport == null) {
            transport = new McuMgrBleTransport(context, bluetoothDevice);
        }
        startTime = System.currentTimeMillis();
        setState(EAndroidFileDownloaderState.DOWNLOADING);
        controller = new FsManager(transport).fileDownload(remoteFilePath, new DownloadCallback() {
            @Override
            public void onDownloadProgressChanged(int current, int total, long timestamp) {
                fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement(Paths.percentage(current, total), Paths.throughput(current, startTime, timestamp));
            }

            @Override
            public void onDownloadFailed(McuMgrException error) {
                lastFatalErrorMessage = "Download failed: " + error.getMessage();
                logMessageAdvertisement(lastFatalErrorMessage, "file-downloader", "ERROR", remoteFilePath);
                fatalErrorOccurredAdvertisement(remoteFilePath, lastFatalErrorMessage);
                setState(EAndroidFileDownloaderState.ERROR);
            }

            @Override
            public void onDownloadCanceled() {
                setState(EAndroidFileDownloaderState.CANCELLED);
                cancelledAdvertisement();
            }

            @Override
            public void onDownloadCompleted(byte[] data) {
                downloadCompletedAdvertisement(remoteFilePath, data);
                setState(EAndroidFileDownloaderState.COMPLETE);
            }
        });
        return EAndroidFileDownloaderVerdict.SUCCESS;
    }

    public void pause() {
        if (state == EAndroidFileDownloaderState.DOWNLOADING) {
            controller.pause();
            setState(EAndroidFileDownloaderState.PAUSED);
        }
    }

    public void resume() {
        if (state == EAndroidFileDownloaderState.PAUSED) {
            setState(EAndroidFileDownloaderState.DOWNLOADING);
            controller.resume();
        }
    }

    public void cancel() {
        if (state == EAndroidFileDownloaderState.DOWNLOADING || state == EAndroidFileDownloaderState.PAUSED) {
            setState(EAndroidFileDownloaderState.CANCELLING);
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

    private synchronized void setState(EAndroidFileDownloaderState newState) {
        EAndroidFileDownloaderState oldState = state;
        state = newState;
        stateChangedAdvertisement(oldState, newState);
        if ((oldState == EAndroidFileDownloaderState.DOWNLOADING) != (newState == EAndroidFileDownloaderState.DOWNLOADING)) {
            busyStateChangedAdvertisement(newState == EAndroidFileDownloaderState.DOWNLOADING);
        }
    }

    /** Advertises a state change of the download in progress. */
    public void stateChangedAdvertisement(EAndroidFileDownloaderState oldState, EAndroidFileDownloaderState newState) {
        stateChangedAdvertisement(remoteFilePath, oldState, newState);
    }

    public void stateChangedAdvertisement(String resource, EAndroidFileDownloaderState oldState, EAndroidFileDownloaderState newState) {
    }

    public void busyStateChangedAdvertisement(boolean busyNotIdle) {
    }

    public void fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement(int progressPercentage, float averageThroughput) {
    }

    public void downloadCompletedAdvertisement(String resource, byte[] data) {
    }

    public void cancelledAdvertisement() {
    }

    public void fatalErrorOccurredAdvertisement(String resource, String errorMessage) {
    }

    public void logMessageAdvertisement(String message, String category, String level, String resource) {
    }
}
