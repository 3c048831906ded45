package no.zalrevel.mcumgr_zalrevel_wrapper;

import android.bluetooth.BluetoothDevice;
import android.content.Context;

import java.util.function.Function;

import io.runtime.mcumgr.McuMgrTransport;
import io.runtime.mcumgr.ble.McuMgrBleTransport;
import io.runtime.mcumgr.transfer.TransferController;

/** What the file uploader and downloader share: the transport, and pausing, resuming and cancelling the transfer. */
abstract class FileTransfer<S extends Enum<S>> {
    private final Context context;
    private final BluetoothDevice bluetoothDevice;
    private final S transferring;
    private final S paused;
    private final S cancelling;
    private McuMgrTransport transport;
    TransferController controller;
    volatile S state;
    volatile String lastFatalErrorMessage = "";
    String remoteFilePath;
    long startTime;

    FileTransfer(Context context, BluetoothDevice bluetoothDevice, S none, S transferring, S paused, S cancelling) {
        this.context = context;
        this.bluetoothDevice = bluetoothDevice;
        this.state = none;
        this.transferring = transferring;
        this.paused = paused;
        this.cancelling = cancelling;
    }

    boolean isInProgress() {
        return state == transferring || state == paused || state == cancelling;
    }

    /** Begins a transfer of the path (already checked) through the controller that start returns. */
    void begin(String remoteFilePath, S idle, Function<McuMgrTransport, TransferController> start) {
        this.remoteFilePath = remoteFilePath;
        lastFatalErrorMessage = "";
        setState(idle);
        if (transport == null) {
            transport = new McuMgrBleTransport(context, bluetoothDevice);
        }
        startTime = System.currentTimeMillis();
        setState(transferring);
        controller = start.apply(transport);
    }

    public synchronized void pause() {
        if (state == transferring) {
            controller.pause();
            setState(paused);
        }
    }

    public synchronized void resume() {
        if (state == paused) {
            setState(transferring);
            controller.resume();
        }
    }

    public synchronized void cancel() {
        if (state == transferring || state == paused) {
            setState(cancelling);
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

    synchronized void setState(S newState) {
        S oldState = state;
        state = newState;
        advertiseStateChange(oldState, newState);
        if ((oldState == transferring) != (newState == transferring)) {
            busyStateChangedAdvertisement(newState == transferring);
        }
    }

    abstract void advertiseStateChange(S oldState, S newState);

    public void busyStateChangedAdvertisement(boolean busyNotIdle) {
    }

    public void cancelledAdvertisement() {
    }
}
