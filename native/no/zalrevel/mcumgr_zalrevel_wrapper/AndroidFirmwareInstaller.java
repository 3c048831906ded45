package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.bluetooth.BluetoothDevice;
import android.content.Context;
import android.util.Pair;

import java.util.Collections;
import java.util.List;

import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.ble.McuMgrBleTransport;
import io.runtime.mcumgr.dfu.FirmwareUpgradeCallback;
import io.runtime.mcumgr.dfu.FirmwareUpgradeManager;
import io.runtime.mcumgr.exception.McuMgrException;

/**
 * Installs firmware (one image, or a zip package of images) on the device. The ...Advertisement
 * methods are the callbacks a subclass overrides.
 */
public class AndroidFirmwareInstaller {
    private final Context context;
    private final BluetoothDevice bluetoothDevice;
    private McuMgrTransport transport;
    private FirmwareUpgradeManager manager;
    private volatile EAndroidFirmwareInstallationState state = EAndroidFirmwareInstallationState.NONE;
    private volatile String lastFatalErrorMessage = "";
    private long uploadStartTime;
    private int lastBytesSent;
    private EAndroidFirmwareInstallationState pausedState;

    public AndroidFirmwareInstaller(Context context, BluetoothDevice bluetoothDevice) {
        this.context = context;
        this.bluetoothDevice = bluetoothDevice;
    }

    public EAndroidFirmwareInstallationVerdict beginInstallation(byte[] data, EAndroidFirmwareInstallationMode mode, boolean eraseSettings, int estimatedSwapTimeInMilliseconds, int windowCapacity, int memoryAlignment) {
        if (isBusy(state) || state == EAndroidFirmwareInstallationState.PAUSED) {
            logMessageAdvertisement("Another installation is already in progress", "firmware-installer", "WARN");
            return EAndroidFirmwareInstallationVerdict.FAILED__INSTALLATION_ALREADY_IN_PROGRESS;
        }
        lastFatalErrorMessage = "";
        setState(EAndroidFirmwareInstallationState.IDLE);
        if (mode == null || estimatedSwapTimeInMilliseconds < 0 || windowCapacity < 1 || memoryAlignment < 1) {
            emitFatalError(EAndroidFirmwareInstallerFatalErrorType.INVALID_SETTINGS, "Invalid settings: a mode is needed, the swap time may not be negative, and window capacity and memory alignment must be at least 1");
            return EAndroidFirmwareInstallationVerdict.FAILED__INVALID_SETTINGS;
        }
        if (data == null || data.length == 0) {
            emitFatalError(EAndroidFirmwareInstallerFatalErrorType.INVALID_FIRMWARE, "There is no firmware to install");
            return EAndroidFirmwareInstallationVerdict.FAILED__INVALID_DATA_FILE;
        }
        List<Pair<Integer, byte[]>> images;
        try {
            images = isZip(data) ? new ZipPackage(data).getBinaries() : Collections.singletonList(new Pair<>(0, data));
        } catch (Exception e) {
            emitFatalError(EAndroidFirmwareInstallerFatalErrorType.INVALID_FIRMWARE, "Invalid firmware package: " + e.getMessage());
            return EAndroidFirmwareInstallationVerdict.FAILED__INVALID_DATA_FILE;
        }
        try {
            if (transport == null) {
                transport = new McuMgrBleTransport(context, bluetoothDevice);
            }
            manager = new FirmwareUpgradeManager(transport, new Callback());
            manager.setMode(FirmwareUpgradeManager.Mode.valueOf(mode.name()));
            manager.setEstimatedSwapTime(estimatedSwapTimeInMilliseconds);
            manager.setWindowUploadCapacity(windowCapacity);
            manager.setMemoryAlignment(memoryAlignment);
            setState(EAndroidFirmwareInstallationState.VALIDATING);
            manager.start(images, eraseSettings);
        } catch (McuMgrException e) {
            emitFatalError(EAndroidFirmwareInstallerFatalErrorType.INVALID_FIRMWARE, "Invalid firmware: " + e.getMessage());
            return EAndroidFirmwareInstallationVerdict.FAILED__INVALID_DATA_FILE;
        } catch (RuntimeException e) {
            emitFatalError(EAndroidFirmwareInstallerFatalErrorType.DEPLOYMENT_FAILED, "The installation could not start: " + e);
            return EAndroidFirmwareInstallationVerdict.FAILED__DEPLOYMENT_ERROR;
        }
        return EAndroidFirmwareInstallationVerdict.SUCCESS;
    }

    private static boolean isZip(byte[] data) {
        return data.length >= 4 && data[0] == 'P' && data[1] == 'K' && data[2] == 3 && data[3] == 4;
    }

    private final class Callback implements FirmwareUpgradeCallback {
        @Override
        public void onStateChanged(FirmwareUpgradeManager.State prevState, FirmwareUpgradeManager.State newState) {
            switch (newState) {
                case VALIDATE:
                    setState(EAndroidFirmwareInstallationState.VALIDATING);
                    break;
                case UPLOAD:
                    uploadStartTime = System.currentTimeMillis();
                    lastBytesSent = 0;
                    setState(EAndroidFirmwareInstallationState.UPLOADING);
                    break;
                case TEST:
                    setState(EAndroidFirmwareInstallationState.TESTING);
                    break;
                case RESET:
                    setState(EAndroidFirmwareInstallationState.RESETTING);
                    break;
                case CONFIRM:
                    setState(EAndroidFirmwareInstallationState.CONFIRMING);
                    break;
                default:
                    break;
            }
        }

        @Override
        public void onUploadProgressChanged(int bytesSent, int imageSize, long timestamp) {
            if (bytesSent < lastBytesSent) {
                // The next image of a package: its throughput is measured from its own start.
                uploadStartTime = timestamp;
            }
            lastBytesSent = bytesSent;
            firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement(Paths.percentage(bytesSent, imageSize), Paths.throughput(bytesSent, uploadStartTime, timestamp));
        }

        @Override
        public void onUpgradeCompleted() {
            logMessageAdvertisement("Installation complete", "firmware-installer", "INFO");
            setState(EAndroidFirmwareInstallationState.COMPLETE);
        }

        @Override
        public void onUpgradeFailed(FirmwareUpgradeManager.State failedState, McuMgrException error) {
            EAndroidFirmwareInstallerFatalErrorType type = failedState == FirmwareUpgradeManager.State.UPLOAD
                    ? EAndroidFirmwareInstallerFatalErrorType.FIRMWARE_UPLOADING_ERRORED_OUT
                    : failedState == FirmwareUpgradeManager.State.RESET
                    ? EAndroidFirmwareInstallerFatalErrorType.FIRMWARE_IMAGE_SWAP_TIMEOUT
                    : EAndroidFirmwareInstallerFatalErrorType.GENERIC;
            emitFatalError(type, "Installation failed: " + error.getMessage());
        }

        @Override
        public void onUpgradeCanceled(FirmwareUpgradeManager.State canceledState) {
            cancelledAdvertisement();
            setState(EAndroidFirmwareInstallationState.CANCELLED);
        }
    }

    public synchronized void pause() {
        if (isBusy(state) && state != EAndroidFirmwareInstallationState.CANCELLING) {
            manager.pause();
            pausedState = state;
            setState(EAndroidFirmwareInstallationState.PAUSED);
        }
    }

    public synchronized void resume() {
        if (state == EAndroidFirmwareInstallationState.PAUSED) {
            setState(pausedState);
            manager.resume();
        }
    }

    public synchronized void cancel() {
        if (isBusy(state) || state == EAndroidFirmwareInstallationState.PAUSED) {
            setState(EAndroidFirmwareInstallationState.CANCELLING);
            manager.cancel();
        }
    }

    public void disconnect() {
        if (transport != null) {
            transport.release();
        }
    }

    protected void onCleared() {
        cancel();
        disconnect();
        transport = null;
    }

    public String getLastFatalErrorMessage() {
        return lastFatalErrorMessage;
    }

    /** Keeps the message, advertises the error with the state it happened in, and moves to ERROR. */
    public void emitFatalError(EAndroidFirmwareInstallerFatalErrorType fatalErrorType, String errorMessage) {
        lastFatalErrorMessage = errorMessage;
        logMessageAdvertisement(errorMessage, "firmware-installer", "ERROR");
        fatalErrorOccurredAdvertisement(state, fatalErrorType, errorMessage);
        setState(EAndroidFirmwareInstallationState.ERROR);
    }

    private static boolean isBusy(EAndroidFirmwareInstallationState state) {
        switch (state) {
            case VALIDATING:
            case UPLOADING:
            case TESTING:
            case RESETTING:
            case CONFIRMING:
            case CANCELLING:
                return true;
            default:
                return false;
        }
    }

    private synchronized void setState(EAndroidFirmwareInstallationState newState) {
        EAndroidFirmwareInstallationState oldState = state;
        if (oldState == newState) {
            return;
        }
        state = newState;
        stateChangedAdvertisement(oldState, newState);
        if (isBusy(oldState) != isBusy(newState)) {
            busyStateChangedAdvertisement(isBusy(newState));
        }
    }

    public void stateChangedAdvertisement(EAndroidFirmwareInstallationState oldState, EAndroidFirmwareInstallationState currentState) {
    }

    public void busyStateChangedAdvertisement(boolean busyNotIdle) {
    }

    public void firmwareUploadProgressPercentageAndDataThroughputChangedAdvertisement(int progressPercentage, float averageThroughput) {
    }

    public void cancelledAdvertisement() {
    }

    public void fatalErrorOccurredAdvertisement(EAndroidFirmwareInstallationState state, EAndroidFirmwareInstallerFatalErrorType fatalErrorType, String errorMessage) {
    }

    public void logMessageAdvertisement(String message, String category, String level) {
    }
}
