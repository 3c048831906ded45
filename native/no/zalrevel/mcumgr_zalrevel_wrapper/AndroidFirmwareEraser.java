package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.bluetooth.BluetoothDevice;
import android.content.Context;

import io.runtime.mcumgr.McuMgrCallback;
import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.ble.McuMgrBleTransport;
import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.managers.ImageManager;
import io.runtime.mcumgr.response.McuMgrResponse;

/** Erases an image slot of the device. The ...Advertisement methods are the callbacks a subclass overrides. */
public class AndroidFirmwareEraser {
    private final Context context;
    private final BluetoothDevice bluetoothDevice;
    private McuMgrTransport transport;
    private volatile EAndroidFirmwareEraserState state = EAndroidFirmwareEraserState.NONE;
    private volatile String lastFatalErrorMessage = "";

    public AndroidFirmwareEraser(Context context, BluetoothDevice bluetoothDevice) {
        this.context = context;
        this.bluetoothDevice = bluetoothDevice;
    }

    public void beginErasure(int imageIndex) {
        lastFatalErrorMessage = "";
        setState(EAndroidFirmwareEraserState.IDLE);
        if (transport == null) {
            transport = new McuMgrBleTransport(context, bluetoothDevice);
        }
        setState(EAndroidFirmwareEraserState.ERASING);
        new ImageManager(transport).erase(imageIndex, new McuMgrCallback<McuMgrResponse>() {
            @Override
            public void onResponse(McuMgrResponse response) {
                logMessageAdvertisement("Erased image " + imageIndex, "firmware-eraser", "INFO");
                setState(EAndroidFirmwareEraserState.COMPLETE);
            }

            @Override
            public void onError(McuMgrException error) {
                lastFatalErrorMessage = "Erasing image " + imageIndex + " failed: " + error.getMessage();
                logMessageAdvertisement(lastFatalErrorMessage, "firmware-eraser", "ERROR");
                fatalErrorOccurredAdvertisement(lastFatalErrorMessage);
                setState(EAndroidFirmwareEraserState.FAILED);
            }
        });
    }

    public String getLastFatalErrorMessage() {
        return lastFatalErrorMessage;
    }

    public void disconnect() {
        if (transport != null) {
            transport.release();
        }
    }

    private void setState(EAndroidFirmwareEraserState newState) {
        EAndroidFirmwareEraserState oldState = state;
        state = newState;
        stateChangedAdvertisement(oldState, newState);
        if ((oldState == EAndroidFirmwareEraserState.ERASING) != (newState == EAndroidFirmwareEraserState.ERASING)) {
            busyStateChangedAdvertisement(newState == EAndroidFirmwareEraserState.ERASING);
        }
    }

    public void stateChangedAdvertisement(EAndroidFirmwareEraserState oldState, EAndroidFirmwareEraserState currentState) {
    }

    public void busyStateChangedAdvertisement(boolean busyNotIdle) {
    }

    public void fatalErrorOccurredAdvertisement(String errorMessage) {
    }

    public void logMessageAdvertisement(String message, String category, String level) {
    }
}
