// Stand-in for Android's android.bluetooth.BluetoothDevice (Android cannot be had here): a device
// known by its address.
package android.bluetooth;

public class BluetoothDevice {
    private final String address;

    public BluetoothDevice(String address) {
        this.address = address;
    }

    public String getAddress() {
        return address;
    }
}
