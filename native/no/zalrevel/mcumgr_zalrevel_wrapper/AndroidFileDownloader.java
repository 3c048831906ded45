package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.bluetooth.BluetoothDevice;
import android.content.Context;

import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.managers.FsManager;
import io.runtime.mcumgr.transfer.DownloadCallback;

/** Downloads a file from the device. The ...Advertisement methods are the callbacks a subclass overrides. */
public class AndroidFileDownloader extends FileTransfer<EAndroidFileDownloaderState> {
    public AndroidFileDownloader(Context context, BluetoothDevice bluetoothDevice) {
        super(context, bluetoothDevice, EAndroidFileDownloaderState.NONE, EAndroidFileDownloaderState.DOWNLOADING, EAndroidFileDownloaderState.PAUSED, EAndroidFileDownloaderState.CANCELLING);
    }

    public EAndroidFileDownloaderVerdict beginDownload(String remoteFilePath) {
        if (isInProgress()) {
            logMessageAdvertisement("Another download is already in progress", "file-downloader", "WARN", remoteFilePath);
            return EAndroidFileDownloaderVerdict.FAILED__DOWNLOAD_ALREADY_IN_PROGRESS;
        }
        if (!Paths.isValidRemoteFilePath(remoteFilePath)) {
            logMessageAdvertisement("The remote file path must be absolute and name a file", "file-downloader", "ERROR", remoteFilePath);
            return EAndroidFileDownloaderVerdict.FAILED__INVALID_SETTINGS;
        }
        begin(remoteFilePath, EAndroidFileDownloaderState.IDLE, transport -> new FsManager(transport).fileDownload(remoteFilePath, new DownloadCallback() {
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
        }));
        return EAndroidFileDownloaderVerdict.SUCCESS;
    }

    @Override
    void advertiseStateChange(EAndroidFileDownloaderState oldState, EAndroidFileDownloaderState newState) {
        stateChangedAdvertisement(oldState, newState);
    }

    /** Advertises a state change of the download in progress. */
    public void stateChangedAdvertisement(EAndroidFileDownloaderState oldState, EAndroidFileDownloaderState newState) {
        stateChangedAdvertisement(remoteFilePath, oldState, newState);
    }

    public void stateChangedAdvertisement(String resource, EAndroidFileDownloaderState oldState, EAndroidFileDownloaderState newState) {
    }

    public void fileDownloadProgressPercentageAndDataThroughputChangedAdvertisement(int progressPercentage, float averageThroughput) {
    }

    public void downloadCompletedAdvertisement(String resource, byte[] data) {
    }

    public void fatalErrorOccurredAdvertisement(String resource, String errorMessage) {
    }

    public void logMessageAdvertisement(String message, String category, String level, String resource) {
    }
}
