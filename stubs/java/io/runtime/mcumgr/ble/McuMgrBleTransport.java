// Stand-in for the McuMgr library's BLE transport (the library and the BLE link cannot be had
// here): it reaches the simulated device of the Bluetooth address.
package io.runtime.mcumgr.ble;

import android.bluetooth.BluetoothDevice;
import android.content.Context;

import io.runtime.mcumgr.McuMgrTransport;

public class McuMgrBleTransport implements McuMgrTransport {
    private final SimulatedDevice device;

    public McuMgrBleTransport(Context context, BluetoothDevice device) {
        this.device = SimulatedDevice.of(device.getAddress());
    }

    public SimulatedDevice getDevice() {
        return device;
    }

    /** Nothing is held open to the simulated device, so there is nothing to release. */
    @Override
    public void release() {
    }
}
