package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.bluetooth.BluetoothDevice;
import android.content.Context;

import io.runtime.mcumgr.McuMgrCallback;
import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.ble.McuMgrBleTransport;
import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.managers.DefaultManager;
import io.runtime.mcumgr.response.McuMgrResponse;

/** Resets the device. The ...Advertisement methods are the callbacks a subclass overrides. */
public class AndroidDeviceResetter {
    private final Context context;
    private final BluetoothDevice bluetoothDevice;
    private McuMgrTransport transport;
    private volatile EAndroidDeviceResetterState state = EAndroidDeviceResetterState.NONE;
    private volatile String lastFatalErrorMessage = "";

    public AndroidDeviceResetter(Context context, BluetoothDevice bluetoothDevice) {
        this.context = context;
        this.bluetoothDevice = bluetoothDevice;
    }

    public void beginReset() {
        lastFatalErrorMessage = "";
        setState(EAndroidDeviceResetterState.IDLE);
        if (transport == null) {
            transport = new McuMgrBleTransport(context, bluetoothDevice);
        }
        setState(EAndroidDeviceResetterState.RESETTING);
        new DefaultManager(transport).reset(new McuMgrCallback<McuMgrResponse>() {
            @Override
            public void onResponse(McuMgrResponse response) {
                logMessageAdvertisement("Reset complete", "resetter", "INFO");
                setState(EAndroidDeviceResetterState.COMPLETE);
            }

            @Override
            public void onError(McuMgrException error) {
                lastFatalErrorMessage = "Reset failed: " + error.getMessage();
                logMessageAdvertisement(lastFatalErrorMessage, "resetter", "ERROR");
                fatalErrorOccurredAdvertisement(lastFatalErrorMessage);
                setState(EAndroidDeviceResetterState.FAILED);
            }
        });
    }

    public EAndroidDeviceResetterState getState() {
        return state;
    }

    public String getLastFatalErrorMessage() {
        return lastFatalErrorMessage;
    }

    public void disconnect() {
        if (transport != null) {
            transport.release();
        }
    }

    protected void onCleared() {
        disconnect();
        transport = null;
    }

    private void setState(EAndroidDeviceResetterState newState) {
        EAndroidDeviceResetterState oldState = state;
        state = newState;
        stateChangedAdvertisement(oldState, newState);
    }

    public void stateChangedAdvertisement(EAndroidDeviceResetterState oldState, EAndroidDeviceResetterState currentState) {
    }

    public void fatalErrorOccurredAdvertisement(String errorMessage) {
    }

    public void logMessageAdvertisement(String message, String category, String level) {
    }
}
