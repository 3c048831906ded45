// Stand-in for the McuMgr library's McuMgrManager (the library cannot be had here): the base of
// the managers, sending each request to the device behind the transport.
package io.runtime.mcumgr;

import io.runtime.mcumgr.ble.McuMgrBleTransport;
import io.runtime.mcumgr.ble.SimulatedDevice;
import io.runtime.mcumgr.exception.McuMgrException;
import io.runtime.mcumgr.response.McuMgrResponse;

public abstract class McuMgrManager {
    protected final SimulatedDevice device;

    protected McuMgrManager(McuMgrTransport transport) {
        device = ((McuMgrBleTransport) transport).getDevice();
    }

    public interface Request {
        void run() throws McuMgrException;
    }

    /** Runs the request on a worker thread, where the answer arrives as a BLE answer would. */
    protected void send(Request request, McuMgrCallback<McuMgrResponse> callback) {
        worker(() -> {
            try {
                request.run();
            } catch (McuMgrException e) {
                callback.onError(e);
                return;
            }
            callback.onResponse(new McuMgrResponse());
        });
    }

    public static void worker(Runnable work) {
        Thread thread = new Thread(work, "mcumgr");
        thread.setDaemon(true);
        thread.start();
    }
}
